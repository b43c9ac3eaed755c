using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Ixraro.Tests.Pantallas
{
    // The screens' tests: the menu as frmEntrando leaves it (local and central connections, centro 1,
    // today's date, the seed user ADMIN, the current cycle), and one UI thread on which every screen is
    // created and driven. Message boxes shown on that thread are recorded in Mensajes and answered with
    // Respuesta (OK/Yes by default). Needs MariaDB with 001_Ixraro/db loaded and a display (xvfb-run).
    public static class Entorno
    {
        /// <summary>
        /// Local and Central differ only in Database. Test rows are always written and read through
        /// Local.
        /// </summary>
        public const string Local = "Password=ixraro2026;User Id=ixraro;Host=127.0.0.1;Database=ixraro_local;Port=3306";
        public const string Central = "Password=ixraro2026;User Id=ixraro;Host=127.0.0.1;Database=ixraro_central;Port=3306";

        public static readonly List<string> Mensajes = new List<string>();
        /// <summary>
        /// ContestaMensajes reads this, and Limpia puts it back to Yes.
        /// </summary>
        public static DialogResult Respuesta = DialogResult.Yes;

        private static Control hilo;
        private static frmPrincipalmenu menu;
        private static readonly object candado = new object();

        // Runs on the UI thread; exceptions come back to the caller.
        public static void UI(Action accion)
        {
            lock (candado)
            {
                // The UI thread is made once, under the lock, and every later call marshals onto
                // it.
                if (hilo == null)
                {
                    var listo = new ManualResetEvent(false);
                    var t = new Thread(() =>
                    {
                        // The control's handle is created on the new thread so Invoke lands there.
                        // listo holds the caller until the handle exists, because Invoke needs it.
                        hilo = new Control();
                        hilo.CreateControl();
                        var contesta = new System.Windows.Forms.Timer { Interval = 200 };
                        contesta.Tick += (s, e) => ContestaMensajes();
                        contesta.Start();
                        listo.Set();
                        // Application.Run with no form keeps the message loop alive for the whole
                        // process.
                        Application.Run();
                    }) { IsBackground = true };
                    // STA is needed for Windows Forms dialogs.
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start();
                    listo.WaitOne();
                }
            }
            Exception error = null;
            // Invoke blocks until accion ends. Its exception is caught on the UI thread and
            // rethrown here with the original as the inner exception.
            hilo.Invoke(new MethodInvoker(() => { try { accion(); } catch (Exception ex) { error = ex; } }));
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static T UI<T>(Func<T> funcion)
        {
            T r = default(T);
            UI(() => { r = funcion(); });
            return r;
        }

        /// <summary>
        /// This runs every 200 ms on the UI thread. It also runs inside a modal message box's loop,
        /// which is what lets it answer the box.
        /// </summary>
        private static void ContestaMensajes()
        {
            // The list is copied first because closing a form changes Application.OpenForms during
            // the loop.
            foreach (Form f in new List<Form>(OpenForms()))
            {
                // The box is found by Mono's MessageBoxForm name and its private fields. If those
                // fields are missing, the text is recorded empty and the box is treated as
                // OK-only.
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible)
                    continue;
                var texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                lock (Mensajes)
                    Mensajes.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
                var botones = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                var tipo = botones != null ? (MessageBoxButtons)botones.GetValue(f) : MessageBoxButtons.OK;
                DialogResult r = Respuesta;
                // An OK-only box always gets OK and RetryCancel always gets Cancel. OKCancel gets
                // OK only when Respuesta is Yes, and any other box gets Respuesta as it is.
                if (tipo == MessageBoxButtons.OK) r = DialogResult.OK;
                else if (tipo == MessageBoxButtons.OKCancel) r = Respuesta == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel;
                else if (tipo == MessageBoxButtons.RetryCancel) r = DialogResult.Cancel;
                f.DialogResult = r;
                f.Close();
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        // The menu with the connections, centro, date, user and period set as at program start (not shown).
        public static frmPrincipalmenu Menu()
        {
            // The menu and its open connections are built once per process and shared by every
            // screen.
            if (menu != null)
                return menu;
            UI(() =>
            {
                var varEntorno = new clsGlobal();
                var local = new MySqlConnection(Local);
                var central = new MySqlConnection(Central);
                local.Open();
                central.Open();
                varEntorno.conexion_local = local;
                varEntorno.conexion_inter = central;
                varEntorno.conexion = local;
                var m = new frmPrincipalmenu();
                varEntorno.objFrmmain = m;
                m.varEntorno = varEntorno;
                m.genRfc = new claseRfc();
                m.nidtbCentros = "1";
                m.nFecha = DateTime.Today.ToString("dd/MM/yyyy");
                m.nHora = DateTime.Now.ToString("HH:mm:ss");
                m.nItem = "PLANTEL CENTRO";
                // Acceso sets the user the way the login does. Carga_periodo is private, so it is
                // called by reflection; a false result means there is no current cycle.
                if (!m.Acceso("ADMIN", "ixraro"))
                    throw new Exception("ADMIN/ixraro not accepted: is 001_Ixraro/db loaded?");
                if (!(bool)typeof(frmPrincipalmenu).GetMethod("Carga_periodo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, null))
                    throw new Exception("no current school cycle");
                menu = m;
            });
            return menu;
        }

        // Opens a screen as the menu does: objFrmmain (or herpad) set to the menu, then shown.
        public static T Abre<T>(Func<T> crea) where T : Form
        {
            var m = Menu();
            return UI(() =>
            {
                T forma = crea();
                // Only fields of type frmPrincipalmenu get the menu. A screen with neither field
                // opens without it.
                foreach (string campo in new[] { "objFrmmain", "herpad" })
                {
                    var f = typeof(T).GetField(campo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (f != null && f.FieldType == typeof(frmPrincipalmenu))
                        f.SetValue(forma, m);
                }
                forma.Show();
                // DoEvents lets the screen's load handlers run before the test goes on.
                Application.DoEvents();
                return forma;
            });
        }

        // The program loads its .mrt files from Application.StartupPath: the build puts them beside the tests,
        // and under the test host StartupPath is the host's folder, so they are copied there as an install would.
        public static void InstalaMrt(string archivo)
        {
            string origen = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(Entorno).Assembly.CodeBase).LocalPath), archivo);
            // The file is overwritten, so a rerun replaces an older copy.
            System.IO.File.Copy(origen, System.IO.Path.Combine(Application.StartupPath, archivo), true);
        }

        // A control or field of a screen by its name (private ones too).
        public static T Campo<T>(object forma, string nombre)
        {
            var f = forma.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f == null)
                throw new Exception(forma.GetType().Name + " has no field " + nombre);
            return (T)f.GetValue(forma);
        }

        // Calls a handler or method of a screen (private ones too) on the UI thread.
        public static object Llama(object forma, string metodo, params object[] args)
        {
            var m = forma.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null)
                throw new Exception(forma.GetType().Name + " has no method " + metodo);
            object r = null;
            UI(() =>
            {
                // A two-parameter method called with no args gets (forma, EventArgs.Empty), as an
                // event handler would. The handler's own exception is unwrapped from
                // TargetInvocationException.
                try { r = m.Invoke(forma, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { forma, EventArgs.Empty } : args); }
                catch (TargetInvocationException ex) { throw ex.InnerException; }
                Application.DoEvents();
            });
            return r;
        }

        // Clicks a button of a screen (PerformClick, or the Click event of a DevExpress SimpleButton).
        public static void Clic(object forma, string boton)
        {
            var b = Campo<Control>(forma, boton);
            UI(() =>
            {
                if (b is Button)
                    ((Button)b).PerformClick();
                else
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
                Application.DoEvents();
            });
        }

        // Types a value in a grid cell's editor and ends it with a key, as the user does (the key reaches the editor as a typed one).
        public static void Teclea(object forma, string grid, int renglon, string columna, string texto, Keys tecla)
        {
            // Controls[0] is taken as the grid's DataGridView.
            var celdas = (DataGridView)Campo<Control>(forma, grid).Controls[0];
            UI(() =>
            {
                celdas.CurrentCell = celdas.Rows[renglon].Cells[columna];
                // BeginEdit(true) selects the cell's text so the typed value replaces it.
                celdas.BeginEdit(true);
                celdas.EditingControl.Text = texto;
                // 0x100 is WM_KEYDOWN. Sent through PreProcessMessage, the editor handles it as a
                // typed key.
                var m = Message.Create(celdas.EditingControl.Handle, 0x100, (IntPtr)tecla, IntPtr.Zero);
                celdas.EditingControl.PreProcessMessage(ref m);
                Application.DoEvents();
            });
        }

        // The text of the report preview window that is open (the reports stand-in's "Vista previa"), which it then closes.
        public static string Vista()
        {
            return UI(() =>
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // Only the first "Vista previa" window is read and closed; null means none was
                    // open.
                    if (!f.Text.StartsWith("Vista previa"))
                        continue;
                    string texto = f.Controls.Find("txtPaginas", true)[0].Text;
                    f.Close();
                    return texto;
                }
                return null;
            });
        }

        public static void Cierra(Form forma)
        {
            UI(() => { forma.Close(); forma.Dispose(); });
        }

        /// <summary>
        /// Mensajes and Respuesta are static, so earlier tests' messages and answer stay until this
        /// runs.
        /// </summary>
        public static void Limpia()
        {
            lock (Mensajes)
                Mensajes.Clear();
            Respuesta = DialogResult.Yes;
        }

        // Test rows: written and read on a connection of the test's own.
        public static void Ejecuta(params string[] sqls)
        {
            // Each call opens and closes its own connection instead of using the menu's.
            using (var cn = new MySqlConnection(Local))
            {
                cn.Open();
                foreach (string sql in sqls)
                    using (var cmd = new MySqlCommand(sql, cn))
                        cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Consulta(string sql)
        {
            using (var cn = new MySqlConnection(Local))
            using (var da = new MySqlDataAdapter(sql, cn))
            {
                var t = new DataTable();
                da.Fill(t);
                return t;
            }
        }

        public static object Valor(string sql)
        {
            var t = Consulta(sql);
            // Returns null when there are no rows, and DBNull when the first cell is NULL.
            return t.Rows.Count > 0 ? t.Rows[0][0] : null;
        }
    }
}
