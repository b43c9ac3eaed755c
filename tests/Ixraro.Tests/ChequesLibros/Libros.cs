using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.ChequesLibros
{
    // Test rows of the book screens (ids 16000-16099, centro 1 as the menu has it) and the screens' static instance.
    public static class Libros
    {
        // The program runs with LANG=es_MX.UTF-8: the screens read the menu's dd/MM/yyyy dates in that culture
        // (set on the test's thread: the culture flows into what Entorno.UI runs); at the end the thread gets its own back.
        static System.Globalization.CultureInfo cultura;

        /// <summary>
        /// The first call saves the thread's own culture and sets es-MX; fin = true gives the saved
        /// one back. Call with fin only at the end.
        /// </summary>
        public static void Limpia(bool fin = false)
        {
            // Saved only while still null, so later calls, made after es-MX is already set, never
            // overwrite the culture to give back.
            if (cultura == null)
                cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = fin ? cultura : new System.Globalization.CultureInfo("es-MX");
            Entorno.Limpia();
            // Rows that name a book go first, then the books, then the tipo they share, so nothing
            // is left pointing at a deleted row.
            Entorno.Ejecuta(
                "delete from movimiento_libros where idlibros between 16000 and 16099",
                "delete from inventarios_libros where idlibros between 16000 and 16099",
                "delete from libros_centros where idlibros between 16000 and 16099",
                "delete from libros where idlibros between 16000 and 16099",
                "delete from tipo where idtipo = 16000");
        }

        // A book with its stock and price at a centro (1 unless said).
        public static void Libro(int id, string nombre, int existencia, decimal precio, int centro = 1)
        {
            // replace lets every book of a test share the one tipo 16000 row; the book rows are
            // plain inserts, so each id is used once per test.
            Entorno.Ejecuta(
                "replace into tipo (idtipo, descripcion) values (16000, 'LIBRO DE PRUEBA')",
                $"insert into libros (idlibros, descripcion, idtipo) values ({id}, '{nombre}', 16000)",
                $"insert into libros_centros (idlibros, idtbCentros, precio, existencia) values ({id}, {centro}, {precio}, {existencia})");
        }

        // The inventory of a month as frminvlbs fixes it.
        public static void Inventario(int id, DateTime mes, int existencia, int inventario, int centro = 1)
        {
            // diferencia is inventario minus existencia: existencia 13 and inventario 12 give -1,
            // as the report test expects.
            Entorno.Ejecuta($"insert into inventarios_libros (idlibros, idtbCentros, mes, anio, fecha, existencia, inventario, diferencia, last_update) " +
                $"values ({id}, {centro}, {mes.Month}, {mes.Year}, now(), {existencia}, {inventario}, {inventario - existencia}, now())");
        }

        public static int Existencia(int id, int centro = 1)
        {
            return Convert.ToInt32(Entorno.Valor($"select existencia from libros_centros where idtbCentros = {centro} and idlibros = {id}"));
        }

        // Closes a screen and forgets its GetChildInstance() copy.
        public static void Cierra(Form forma, string estatica)
        {
            Entorno.Cierra(forma);
            // The field is static, so the target is null; clearing it makes the next
            // GetChildInstance() build a new form.
            forma.GetType().GetField(estatica, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        // Focuses the grid row whose column has the value.
        public static void Enfoca(DevExpress.XtraGrid.Views.Grid.GridView vista, string columna, object valor)
        {
            Entorno.UI(() =>
            {
                // Compared as strings, so an int id matches whatever numeric or text type the grid
                // column holds.
                for (int i = 0; i < vista.RowCount; i++)
                    if (Convert.ToString(vista.GetRowCellValue(i, columna)) == Convert.ToString(valor))
                    {
                        vista.FocusedRowHandle = i;
                        return;
                    }
                // A missing row fails the test instead of leaving the focus on some other row.
                throw new Exception("no row with " + columna + " = " + valor);
            });
        }

        // The text of the last report preview the screen opened (the XtraReports stand-in's window); closes the previews.
        public static string Vista()
        {
            return Entorno.UI(() =>
            {
                string texto = null;
                // Copied first: closing a form removes it from OpenForms while the loop runs over
                // it.
                foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f.Text.StartsWith("Vista previa"))
                    {
                        // Every preview overwrites texto, so the last one in OpenForms order wins;
                        // the result is null when no preview is open.
                        texto = f.Controls.Find("txtPaginas", true)[0].Text;
                        f.Close();
                    }
                return texto;
            });
        }
    }
}
