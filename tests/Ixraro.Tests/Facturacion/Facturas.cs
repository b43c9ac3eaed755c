using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixraro.Tests.LibExpress;
using Ixraro.Tests.LibPAC;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Facturacion
{
    // Lo comun de las pruebas de facturacion: un centro propio (14000) con su CSD de prueba (openssl, CsdPrueba)
    // en cfd/cfd_notas, su serie de caja y de facturas; el PAC sustituto (PacLocal); las fechas en dd/MM (es-MX)
    // como las lee el programa. El menu trabaja con el centro 14000 mientras dura la prueba.
    public abstract class Facturas : IDisposable
    {
        /// <summary>
        /// These ids and series are fixed. Borra removes them both before and after each test.
        /// </summary>
        public const string Centro = "14000";
        public const string Rfc = "EPR150101AB1";
        /// <summary>
        /// The same key must encode password_key here and decode it in the program. The constructor
        /// exports it for that.
        /// </summary>
        public static readonly string Llave = Environment.GetEnvironmentVariable("IXRARO_LLAVE_CFD") ?? "ixraro-cfd";
        /// <summary>
        /// Each test gets its own folder, used as path_cfd, so PDFs and XMLs of parallel or earlier
        /// runs do not mix.
        /// </summary>
        protected readonly string carpeta = Path.Combine(Path.GetTempPath(), "cfd14_" + Guid.NewGuid().ToString("N"));

        protected Facturas()
        {
            PacLocal.Asegura();
            Environment.SetEnvironmentVariable("IXRARO_LLAVE_CFD", Llave);
            Directory.CreateDirectory(carpeta);
            // Rows left by an interrupted run would clash with the fixed ids.
            Borra();
            Entorno.Ejecuta(
                "insert into localidades (idlocalidades, pais, estado, municipio, colonia, codigo_postal) values (14000, 'MEXICO', 'NUEVO LEON', 'MONTERREY', 'CENTRO', '64000')",
                "insert into tbCentros (idtbCentros, Centro, empresa, rfc_empresa, domicilio_empresa, numeroexterior, idlocalidades, serie, serie_fac, folio_fac, serie_notas, folio_notas) " +
                "values (14000, 'CENTRO 14', 'ESCUELA DE PRUEBA SC', '" + Rfc + "', 'AV. UNO', '10', 14000, 'T14', 'F14', 14001, 'N14', 14501)",
                "insert into nom_catalogos (idtbcentros, c_RegimenFiscal) values (14000, '603')",
                "insert into cajas (idcajas, idtbcentros, serie, serie_cie) values (14000, 14000, 'T14', 'K14')",
                "insert into cfd (idcfd, idtbcentros, path_cfd, password_key, folio_ini, folio_fin, noAprobacion, anio_aprobacion, cer_, key_) values (14000, 14000, '" +
                carpeta + "', encode('" + CsdPrueba.Contrasena + "', '" + Llave + "'), 1, 99999, '14', '2017', " + Hex(CsdPrueba.Cer) + ", " + Hex(CsdPrueba.Key) + ")",
                "insert into cfd_notas (idcfd_notas, idtbcentros, path_cfd, password_key, folio_ini, folio_fin, noAprobacion, anio_aprobacion) values (14000, 14000, '" +
                carpeta + "', encode('" + CsdPrueba.Contrasena + "', '" + Llave + "'), 1, 99999, '14', '2017')");
            var menu = Entorno.Menu();
            // The screens read the menu's current centre, so it has to point at 14000 before any
            // form opens.
            Entorno.UI(() => { menu.nidtbCentros = Centro; });
            Entorno.Limpia();
        }

        // Corre en el hilo de las pantallas con las fechas en dd/MM (la cultura no pasa de una llamada a otra).
        protected static void EnUI(Action accion)
        {
            Entorno.UI(() =>
            {
                // The culture is set on each call, not once.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
                accion();
                // Lets queued messages and events raised by the action run before the test checks
                // anything.
                Application.DoEvents();
            });
        }

        protected static T Abre<T>(Func<T> crea) where T : Form
        {
            var menu = Entorno.Menu();
            T forma = null;
            EnUI(() =>
            {
                forma = crea();
                // Forms reach the main menu through a field or property with one of these names.
                // It is set before Show so Load handlers can use it.
                foreach (string campo in new[] { "objFrmmain", "herpad" })
                {
                    var f = typeof(T).GetField(campo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    var p = typeof(T).GetProperty(campo, BindingFlags.Instance | BindingFlags.Public);
                    if (f != null && f.FieldType == typeof(frmPrincipalmenu))
                        f.SetValue(forma, menu);
                    else if (p != null && p.PropertyType == typeof(frmPrincipalmenu))
                        p.SetValue(forma, menu);
                }
                forma.Show();
            });
            return forma;
        }

        protected static void Llama(object forma, string metodo)
        {
            // Private event handlers are called with the form as sender. An unknown name makes
            // GetMethod return null and the call throw.
            EnUI(() => forma.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(forma, new object[] { forma, EventArgs.Empty }));
        }

        protected static void Clic(object forma, string boton)
        {
            var b = Entorno.Campo<Control>(forma, boton);
            // Raises Click through the protected OnClick. This works for any Control, DevExpress
            // buttons included, without mouse input.
            EnUI(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty }));
        }

        public void Dispose()
        {
            Entorno.UI(() =>
            {
                // Print previews left open by the screens would be picked up by VistaPrevia in the
                // next test.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("Vista previa")).ToList())
                    f.Close();
                // Puts the menu back on centre "1" for other test classes.
                Entorno.Menu().nidtbCentros = "1";
            });
            Borra();
            // A file still held open must not fail the test. The leftover is ignored.
            try { Directory.Delete(carpeta, true); } catch { }
            // Also deletes temp files whose names start with the folder's name.
            foreach (var f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(carpeta) + "*"))
                File.Delete(f);
        }

        private static void Borra()
        {
            Entorno.Ejecuta(
                "delete from localidades where idlocalidades between 14000 and 14999",
                "delete from tbCentros where idtbCentros = 14000",
                "delete from usuarios_centros where idtbCentros = 14000",
                "delete from nom_catalogos where idtbcentros = 14000",
                "delete from cajas where idcajas = 14000",
                "delete from cfd where idcfd = 14000",
                "delete from cfd_notas where idcfd_notas = 14000",
                "delete from cfdi where idcfdi = 14000",
                "delete from detalle_pagos where idpagos between 14000 and 14999",
                "delete from pagos where idpagos between 14000 and 14999",
                "delete from facturas where idtbCentros = 14000 or serie in ('T14', 'K14')",
                "delete from facturacomplementoCFDI where idtbCentros = 14000",
                "delete from notas_credito where idtbCentros = 14000",
                "delete from alumnos where idalumnos between 14000 and 14999",
                "delete from cfdi33_catsat where idcfdi33_catsat between 14000 and 14999",
                "delete from revoe where idrevoe between 14000 and 14999");
        }

        // Un certificado que vencio en 2021 (openssl ca con fechas dadas), para la revision de vigencia.
        protected static byte[] CertificadoVencido()
        {
            // A separate temp folder, because openssl ca writes its database, serial and
            // certificates into the working directory.
            var dir = Path.Combine(Path.GetTempPath(), "cfd14_vencido_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // openssl ca needs an existing index file and a serial to start from.
                File.WriteAllText(Path.Combine(dir, "index.txt"), "");
                File.WriteAllText(Path.Combine(dir, "serial"), "01\n");
                File.WriteAllText(Path.Combine(dir, "ca.cnf"),
                    "[ca]\ndefault_ca = c\n[c]\ndatabase = index.txt\nnew_certs_dir = .\nserial = serial\ndefault_md = sha256\npolicy = p\n" +
                    "[p]\nO = supplied\n[req]\ndistinguished_name = dn\nprompt = no\n[dn]\nO = ESCUELA DE PRUEBA SC\n");
                foreach (var argumentos in new[]
                {
                    "req -new -newkey rsa:2048 -nodes -config ca.cnf -keyout k.pem -out r.csr",
                    "ca -batch -config ca.cnf -selfsign -keyfile k.pem -in r.csr -startdate 20200101000000Z -enddate 20210101000000Z -out c.pem",
                    "x509 -in c.pem -outform DER -out c.cer"
                })
                    using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", argumentos)
                        { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true }))
                    {
                        // Stderr is drained before waiting so a full pipe cannot block the child.
                        p.StandardError.ReadToEnd();
                        p.WaitForExit();
                    }
                // If openssl failed, c.cer is missing and this throws. The finally still removes
                // the folder.
                return File.ReadAllBytes(Path.Combine(dir, "c.cer"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        protected static string Hex(byte[] datos)
        {
            // Builds a SQL hex literal, e.g. bytes 0A FF give X'0AFF'.
            return "X'" + BitConverter.ToString(datos).Replace("-", "") + "'";
        }

        // Un ticket de caja de hoy (serie T14) con una linea de detalle.
        protected static void Pago(int idpagos, int folio, int idtipo, decimal importe, string cancelado = "")
        {
            // Invariant culture keeps a dot as decimal separator in the SQL, e.g. 1500.50,
            // whatever the thread culture.
            string imp = importe.ToString(CultureInfo.InvariantCulture);
            Entorno.Ejecuta(
                "insert into pagos (idpagos, idtbcentros, serie, folio, fecha, importe_total, procesado, cancelado) values (" +
                idpagos + ", 14000, 'T14', " + folio + ", now(), " + imp + ", 'N', '" + cancelado + "')",
                "insert into detalle_pagos (idtbcentros, folio, serie, idpagos, idtipo, importe) values (14000, " + folio + ", 'T14', " + idpagos + ", " + idtipo + ", " + imp + ")");
        }

        // El texto de la vista previa que dejo abierta la pantalla (la factura impresa).
        protected static string VistaPrevia()
        {
            return Entorno.UI(() =>
            {
                // The most recent preview wins. Null if none is open, and the Find throws if the
                // form has no txtPaginas.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Text.StartsWith("Vista previa"));
                return f == null ? null : f.Controls.Find("txtPaginas", true)[0].Text;
            });
        }
    }
}
