// Stand-in for DevExpress reporting (the printed document): pages of text lines that a plain window
// shows, that System.Drawing.Printing prints to the printer named, and that a small PDF writer writes
// (one PDF page per page, 6 pt Courier).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class Documento
    {
        private const float Puntos = 6f;
        private const float Renglon = DevExpress.XtraReports.UI.Contexto.PuntosLinea;

        public readonly List<List<string>> Paginas;
        private readonly float anchoPt, altoPt, izquierdaPt, arribaPt;
        private readonly string titulo;

        public Documento(List<List<string>> paginas, float anchoPt, float altoPt, float izquierdaPt, float arribaPt, string titulo)
        {
            Paginas = paginas;
            this.anchoPt = anchoPt; this.altoPt = altoPt;
            this.izquierdaPt = izquierdaPt; this.arribaPt = arribaPt;
            this.titulo = titulo;
        }

        public string Texto()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Paginas.Count; i++)
            {
                if (i > 0) sb.Append("\r\n---------------- ").Append(i + 1).Append(" / ").Append(Paginas.Count).Append(" ----------------\r\n");
                for (int n = 0; n < Paginas[i].Count; n++) sb.Append(Paginas[i][n]).Append("\r\n");
            }
            return sb.ToString();
        }

        // The preview: a window with the pages as text and a button that prints them.
        public void MostrarVista(bool modal)
        {
            // DevExpress's preview shows the drawn pages with zoom and export tools; this one is a
            // read-only text box with a print button and a close button.
            var forma = new Form { Text = "Vista previa - " + titulo, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var texto = new TextBox
            {
                Name = "txtPaginas", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = Texto()
            };
            var barra = new ToolStrip { Dock = DockStyle.Top };
            barra.Items.Add("Imprimir", null, (s, e) =>
            {
                using (var dlg = new PrintDialog())
                    if (dlg.ShowDialog(forma) == DialogResult.OK) Imprimir(dlg.PrinterSettings.PrinterName);
            });
            barra.Items.Add("Cerrar", null, (s, e) => forma.Close());
            forma.Controls.Add(texto);
            forma.Controls.Add(barra);
            if (modal) { forma.ShowDialog(); forma.Dispose(); }
            else forma.Show();
        }

        // Prints the pages through System.Drawing.Printing (to the default printer when none is named).
        public void Imprimir(string impresora)
        {
            using (var pd = new PrintDocument())
            {
                Font fuente = null;
                pd.DocumentName = titulo;
                if (!string.IsNullOrEmpty(impresora)) pd.PrinterSettings.PrinterName = impresora;
                pd.DefaultPageSettings.PaperSize = new PaperSize("Reporte", (int)(anchoPt / 72f * 100f), (int)(altoPt / 72f * 100f));
                int pagina = 0;
                pd.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    if (fuente == null)
                    {
                        // Sized so that a character takes its 3.6 pt whatever the graphics does with font sizes.
                        float medido;
                        using (var prueba = new Font(FontFamily.GenericMonospace, Puntos))
                            medido = e.Graphics.MeasureString(new string('M', 100), prueba, 100000, StringFormat.GenericTypographic).Width;
                        fuente = new Font(FontFamily.GenericMonospace, medido > 0 ? Puntos * 100f * DevExpress.XtraReports.UI.Contexto.PuntosCaracter / medido : Puntos);
                    }
                    float y = arribaPt;
                    foreach (string linea in Paginas[pagina])
                    {
                        e.Graphics.DrawString(linea, fuente, Brushes.Black, izquierdaPt, y, StringFormat.GenericTypographic);
                        y += Renglon;
                    }
                    pagina++;
                    e.HasMorePages = pagina < Paginas.Count;
                };
                pd.Print();
                fuente?.Dispose();
            }
        }

        // A minimal PDF: one page per page, its lines in Courier (WinAnsi).
        public void ExportarPdf(Stream destino)
        {
            // DevExpress's own PDF export keeps the report's fonts, lines and pictures; here each
            // page is plain 6 pt Courier text.
            var objetos = new List<byte[]>();
            Encoding latin = Encoding.GetEncoding(1252);
            int n = Paginas.Count;
            // 1 catalog, 2 pages, 3 font, then per page: page object and its content.
            var hijos = new StringBuilder();
            for (int i = 0; i < n; i++) hijos.Append(4 + 2 * i).Append(" 0 R ");
            objetos.Add(latin.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(latin.GetBytes("<< /Type /Pages /Kids [" + hijos + "] /Count " + n + " >>"));
            objetos.Add(latin.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
            string F(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);
            for (int i = 0; i < n; i++)
            {
                var c = new MemoryStream();
                void Escribir(string s) { byte[] b = latin.GetBytes(s); c.Write(b, 0, b.Length); }
                Escribir("BT /F1 " + F(Puntos) + " Tf " + F(Renglon) + " TL " + F(izquierdaPt) + " " + F(altoPt - arribaPt - Puntos) + " Td\n");
                foreach (string linea in Paginas[i])
                {
                    Escribir("(");
                    foreach (byte b in latin.GetBytes(linea))
                    {
                        if (b == '(' || b == ')' || b == '\\') { c.WriteByte((byte)'\\'); c.WriteByte(b); }
                        else if (b < 32 || b > 126) Escribir("\\" + Convert.ToString(b, 8).PadLeft(3, '0'));
                        else c.WriteByte(b);
                    }
                    Escribir(") Tj T*\n");
                }
                Escribir("ET\n");
                byte[] contenido = c.ToArray();
                objetos.Add(latin.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(anchoPt) + " " + F(altoPt) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>"));
                var flujo = new MemoryStream();
                byte[] cab = latin.GetBytes("<< /Length " + contenido.Length + " >>\nstream\n");
                flujo.Write(cab, 0, cab.Length);
                flujo.Write(contenido, 0, contenido.Length);
                byte[] fin = latin.GetBytes("\nendstream");
                flujo.Write(fin, 0, fin.Length);
                objetos.Add(flujo.ToArray());
            }
            var pdf = new MemoryStream();
            void Poner(string s) { byte[] b = latin.GetBytes(s); pdf.Write(b, 0, b.Length); }
            Poner("%PDF-1.4\n");
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(pdf.Position);
                Poner((i + 1) + " 0 obj\n");
                pdf.Write(objetos[i], 0, objetos[i].Length);
                Poner("\nendobj\n");
            }
            long xref = pdf.Position;
            Poner("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long p in posiciones) Poner(p.ToString("D10") + " 00000 n \n");
            Poner("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.Position = 0;
            pdf.CopyTo(destino);
        }
    }
}
