/*
 * Builds a receipt as a list of text lines and prints it in Courier New 8 on a named printer, with
 * an optional header image on the first page. The Add methods only collect entries. PrintTicket
 * lays them out into lineas in a fixed order, checks the printer and starts printing. pr_PrintPage
 * then draws from lineas, using renglon as a cursor that survives between pages. The collected
 * lists are not cleared here, so calling PrintTicket again reprints the same entries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Ixraro
{
    /// <summary>
    /// Ticket para impresora normal (no matricial): las mismas lineas que Ticket, con la imagen
    /// de encabezado (logoTick.JPG), dibujadas con System.Drawing.Printing en la impresora indicada.
    /// </summary>
    public class Ticket_nor
    {
        #region local variables.
        private ArrayList headerLines = new ArrayList();
        private ArrayList subHeaderLines = new ArrayList();
        private ArrayList items = new ArrayList();
        private ArrayList totales = new ArrayList();
        private ArrayList footerLines = new ArrayList();
        private ArrayList lineas = new ArrayList();
        private int maxChar = 35;
        private int maxItem = 27;
        private Font printFont = new Font("Courier New", 8);
        private SolidBrush myBrush = new SolidBrush(Color.Black);
        private int renglon;
        #endregion

        public Image HeaderImage { get; set; }

        public void AddHeaderLine(string line) { headerLines.Add(line); }
        public void AddSubHeaderLine(string line) { subHeaderLines.Add(line); }

        public void AddItem(string cantidad, string item, decimal price)
        {
            // Items are kept in the string form that OrderItem produces, and PrintTicket reads
            // them back with the same class's GetItemName and GetItemPrice.
            OrderItem newItem = new OrderItem('?');
            items.Add(newItem.GenerateItem(cantidad, item, price));
        }

        public void AddTotal2(string name, decimal price)
        {
            OrderTotal ot = new OrderTotal('?');
            totales.Add(ot.GenerateTotal2(name, price));
        }

        public void AddFooterLine(string line) { footerLines.Add(line); }

        private string DottedLine() { return new string('=', maxChar); }

        /// <summary>
        /// Imprime el ticket en la impresora indicada (la de ipserver.sys).
        /// </summary>
        public void PrintTicket(string impresora)
        {
            // Starting from an empty list lets PrintTicket run more than once without duplicating
            // lines.
            lineas.Clear();
            foreach (string s in headerLines) lineas.Add(s);
            // Each subheader line is followed by its own 35-character rule of '=' signs.
            foreach (string s in subHeaderLines) { lineas.Add(s); lineas.Add(DottedLine()); }
            OrderItem oi = new OrderItem('?');
            lineas.Add("");
            lineas.Add("CUOTA POR                   IMPORTE");
            lineas.Add("");
            foreach (string s in items)
            {
                string nombre = oi.GetItemName(s);
                if (nombre.Length > maxItem) nombre = nombre.Substring(0, maxItem);
                // The name is cut to 27 characters and padded to 29, then the trimmed price text
                // is right-aligned in 8. For example, an 11-character name gets 18 spaces before
                // its price, giving a 37-character row.
                lineas.Add(nombre.PadRight(maxItem + 2, ' ') + order.decimales(oi.GetItemPrice(s)).Trim().PadLeft(8, ' '));
            }
            lineas.Add("");
            lineas.Add(DottedLine());
            OrderTotal ot = new OrderTotal('?');
            foreach (string s in totales)
            {
                string desc = ot.GetTotalName(s);
                // Total rows are 6 spaces, then the name cut or padded to exactly 15 characters, 5
                // spaces, and the amount text from GetTotalCantidad.
                lineas.Add("      " + (desc.Length > 15 ? desc.Substring(0, 15) : desc.PadRight(15, ' ')) + "     " + ot.GetTotalCantidad(s));
            }
            lineas.Add("");
            foreach (string s in footerLines) lineas.Add(s.Length > maxChar ? s.Substring(0, maxChar) : s);

            PrintDocument pr = new PrintDocument();
            pr.PrinterSettings.PrinterName = impresora;
            // An unknown printer name shows a message and returns before anything prints; the
            // lines already built in lineas are kept.
            if (!pr.PrinterSettings.IsValid)
            {
                MessageBox.Show("La impresora no esta instalada", "Error en la impresion", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            pr.DocumentName = "Ticket";
            // renglon must be reset before Print because pr_PrintPage both reads and advances it,
            // and its zero value also marks the first page.
            renglon = 0;
            pr.PrintPage += new PrintPageEventHandler(pr_PrintPage);
            pr.Print();
        }

        private void pr_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top, x = e.MarginBounds.Left;
            float alto = printFont.GetHeight(e.Graphics);
            if (renglon == 0 && HeaderImage != null)
            {
                // Width and height are each clamped on their own (at most 200 and 100), so a
                // larger image is drawn without keeping its proportions. The text then starts one
                // line height below the image.
                e.Graphics.DrawImage(HeaderImage, x, y, Math.Min(HeaderImage.Width, 200), Math.Min(HeaderImage.Height, 100));
                y += Math.Min(HeaderImage.Height, 100) + alto;
            }
            while (renglon < lineas.Count && y + alto <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString((string)lineas[renglon], printFont, myBrush, x, y, new StringFormat());
                y += alto;
                renglon++;
            }
            e.HasMorePages = renglon < lineas.Count;
        }
    }
}
