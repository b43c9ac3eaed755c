/*
 * Prints text line by line on the named printer in an 8-point monospace font, adding pages as
 * needed. CRLF pairs become LF before the split, so each entry is exactly one line. The index
 * siguiente, captured by the page handler, carries the next unprinted line from one page to the
 * next. The method returns true once Print returns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Ixraro
{
    /// <summary>
    /// Envia el texto de un ticket (Ticket.PrintTicket) a la impresora de tickets tal cual,
    /// renglon por renglon, en letra de ancho fijo.
    /// </summary>
    public class RawPrinterHelper
    {
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            string[] renglones = szString.Replace("\r\n", "\n").Split('\n');
            int siguiente = 0;
            Font letra = new Font(FontFamily.GenericMonospace, 8);
            PrintDocument documento = new PrintDocument();
            documento.PrinterSettings.PrinterName = szPrinterName;
            // StandardPrintController sends the job without showing the print-progress dialog.
            documento.PrintController = new StandardPrintController();
            documento.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                float y = e.MarginBounds.Top;
                float alto = letra.GetHeight(e.Graphics);
                while (siguiente < renglones.Length && y + alto <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(renglones[siguiente], letra, Brushes.Black, e.MarginBounds.Left, y);
                    y += alto;
                    siguiente++;
                }
                e.HasMorePages = siguiente < renglones.Length;
            };
            documento.Print();
            letra.Dispose();
            return true;
        }
    }
}
