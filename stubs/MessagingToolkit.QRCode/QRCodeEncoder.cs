// Stand-in for MessagingToolkit.QRCode's QRCodeEncoder (MessagingToolkit.QRCode.Codec), as
// GenerarCFDI.generarCBBC33 uses it: the settings it sets and Encode(text, encoding) returning the
// QR bitmap. The encoding itself is handed on to the QRCoder package.
using System.Drawing;
using System.Text;
using MessagingToolkit.QRCode.Codec.Util;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public int QRCodeScale { get; set; } = 4;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        public int QRCodeVersion { get; set; } = 7;
        public Color QRCodeBackgroundColor { get; set; } = Color.White;
        public Color QRCodeForegroundColor { get; set; } = Color.Black;

        public Bitmap Encode(string content, Encoding encoding)
        {
            QRCodeGenerator.ECCLevel nivel;
            switch (QRCodeErrorCorrect)
            {
                case ERROR_CORRECTION.L: nivel = QRCodeGenerator.ECCLevel.L; break;
                case ERROR_CORRECTION.Q: nivel = QRCodeGenerator.ECCLevel.Q; break;
                case ERROR_CORRECTION.H: nivel = QRCodeGenerator.ECCLevel.H; break;
                default: nivel = QRCodeGenerator.ECCLevel.M; break;
            }
            // QRCodeVersion 0 = the smallest version that holds the text
            int version = QRCodeVersion > 0 ? QRCodeVersion : -1;
            bool utf8 = encoding is UTF8Encoding;

            using (var generador = new QRCodeGenerator())
            using (QRCodeData datos = generador.CreateQrCode(content, nivel, utf8, false, QRCodeGenerator.EciMode.Default, version))
            {
                return QRCodeUtility.Dibujar(datos.ModuleMatrix, QRCodeScale, QRCodeForegroundColor, QRCodeBackgroundColor);
            }
        }
    }
}
