// Stand-in for MessagingToolkit.QRCode's Codec.Util namespace (imported by GenerarCFDI.cs):
// draws the module matrix that QRCoder computed as a bitmap, one square of scale x scale per module.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace MessagingToolkit.QRCode.Codec.Util
{
    public static class QRCodeUtility
    {
        public static Bitmap Dibujar(List<BitArray> modulos, int escala, Color frente, Color fondo)
        {
            if (escala < 1)
                escala = 1;
            int n = modulos.Count;
            var imagen = new Bitmap(n * escala, n * escala);
            using (Graphics g = Graphics.FromImage(imagen))
            using (var pincel = new SolidBrush(frente))
            {
                g.Clear(fondo);
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                        if (modulos[y][x])
                            g.FillRectangle(pincel, x * escala, y * escala, escala, escala);
            }
            return imagen;
        }
    }
}
