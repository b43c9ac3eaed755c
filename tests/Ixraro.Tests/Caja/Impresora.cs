using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Ixraro.Tests.Caja
{
    // What the cups-pdf queue TICKETS (the printer named in ipserver.sys) received: the PDFs it writes
    // in ~/PDF after a moment, read back with pdftotext.
    public static class Impresora
    {
        public const string Nombre = "TICKETS";

        /// <summary>
        /// One second back, so a PDF stamped in the same second as the mark still counts as newer.
        /// </summary>
        public static DateTime Marca() { return DateTime.Now.AddSeconds(-1); }

        // The text of the PDFs printed since the mark that contain the given text (waits up to 20 s).
        public static string Recibido(DateTime desde, string contiene)
        {
            // Falls back to /root when HOME is unset.
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            // 40 tries at 500 ms is the 20 s wait.
            for (int i = 0; i < 40; i++)
            {
                if (Directory.Exists(dir))
                    foreach (var f in new DirectoryInfo(dir).GetFiles("*.pdf").Where(f => f.LastWriteTime >= desde).OrderBy(f => f.LastWriteTime))
                    {
                        string texto = Texto(f.FullName);
                        if (texto.Contains(contiene))
                            return texto;
                    }
                Thread.Sleep(500);
            }
            return "";
        }

        private static string Texto(string pdf)
        {
            // -layout keeps the columns, and "-" sends the text to standard output. If pdftotext
            // can't run, the file reads as no text, and Recibido ends up returning "" after the
            // full wait.
            try
            {
                var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string t = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return t;
            }
            catch (Exception) { return ""; }
        }
    }
}
