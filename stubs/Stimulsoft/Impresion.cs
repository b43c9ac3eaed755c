// Stand-in for Stimulsoft Reports' printing and export (Stimulsoft.Base.Drawing, Stimulsoft.Report.Export):
// the rendered text goes to the printer page by page through System.Drawing.Printing, or to a file.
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

        public void ImprimirPagina(object sender, PrintPageEventArgs e)
        {
            using (var letra = new Font(FontFamily.GenericMonospace, 10f))
            {
                float alto = letra.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                while (siguiente < lineas.Count && y + alto <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lineas[siguiente], letra, Brushes.Black, e.MarginBounds.Left, y);
                    y += alto;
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
