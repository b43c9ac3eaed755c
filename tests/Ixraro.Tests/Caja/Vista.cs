using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Caja
{
    // The text of the report previews the screens opened (the XtraReports stand-in shows its pages in a
    // window "Vista previa - ..." with a TextBox txtPaginas); closes them.
    public static class Vista
    {
        // The program runs with LANG=es_MX (dd/MM/yyyy dates, as nFecha). The culture flows from the test's
        // thread into the screens' UI thread with each Entorno.UI call, so it is set on the test's thread.
        public static System.Globalization.CultureInfo Cultura(System.Globalization.CultureInfo cultura)
        {
            var antes = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            return antes;
        }

        public static string Texto()
        {
            return Entorno.UI(() =>
            {
                string texto = "";
                // Closing a form removes it from Application.OpenForms, so the loop runs over a
                // copy.
                foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Text.StartsWith("Vista previa"))
                        continue;
                    // The text of every open preview is joined together, and each preview is
                    // closed so the next call sees only new reports.
                    texto += f.Controls["txtPaginas"].Text;
                    f.Close();
                }
                return texto;
            });
        }

        /// <summary>
        /// FormCollection is not generic, and this gives the List constructor an
        /// IEnumerable&lt;Form&gt;.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Form> Cast(this FormCollection formas)
        {
            foreach (Form f in formas)
                yield return f;
        }
    }
}
