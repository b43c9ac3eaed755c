// Stand-in for Stimulsoft Reports' printing and export (Stimulsoft.Base.Drawing, Stimulsoft.Report.Export):
// the rendered text goes to the printer page by page through System.Drawing.Printing, or to a file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace Stimulsoft.Base.Drawing
{
    internal class StiPaginasDeTexto
    {
        private readonly List<string> lineas;
        private int siguiente;

        public StiPaginasDeTexto(List<string> lineas)
        {
            this.lineas = lineas;
        }

        // In points, as the DevExpress stand-in prints: a character takes 6 pt (10 pt Courier), or less so that
        // the longest line fits the printable width whole; the font is measured to that width whatever the
        // graphics does with font sizes, and lines are laid out and drawn 2 characters apart.
        public void ImprimirPagina(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Point;
            int largo = 1;
            foreach (string linea in lineas)
                largo = Math.Max(largo, linea.Length);
            float ancho = Math.Min(6f, e.MarginBounds.Width * 0.72f / largo), medido;
            using (var prueba = new Font(FontFamily.GenericMonospace, 10f))
                medido = e.Graphics.MeasureString(new string('M', 100), prueba, 100000, StringFormat.GenericTypographic).Width;
            using (var letra = new Font(FontFamily.GenericMonospace, medido > 0 ? 1000f * ancho / medido : 10f))
            {
                float y = e.MarginBounds.Top * 0.72f;
                while (siguiente < lineas.Count && y + 2 * ancho <= e.MarginBounds.Bottom * 0.72f)
                {
                    e.Graphics.DrawString(lineas[siguiente], letra, Brushes.Black, e.MarginBounds.Left * 0.72f, y, StringFormat.GenericTypographic);
                    y += 2 * ancho;
                    siguiente++;
                }
            }
            e.HasMorePages = siguiente < lineas.Count;
        }
    }
}

namespace Stimulsoft.Report.Export
{
    internal static class StiTextExport
    {
        public static void Escribir(string texto, string archivo)
        {
            File.WriteAllText(archivo, texto, new UTF8Encoding(false));
        }
    }
}

namespace Stimulsoft.Report.Units
{
    // frmEmpleados imports this namespace but uses nothing of it
    internal static class StiEspacioImportado
    {
    }
}
