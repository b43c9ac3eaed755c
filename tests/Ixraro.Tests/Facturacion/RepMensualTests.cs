using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Procesos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Facturacion
{
    // frmRepMensual: el archivo mensual del SAT con las facturas (I) y notas de credito (E) del centro y mes.
    public class RepMensualTests : Facturas
    {
        // Agosto del ano en curso: un mes de un digito, que el nombre del archivo lleva en dos (08).
        private readonly string anio = DateTime.Now.Year.ToString();

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test: it updates
        /// centro 14000 and gives user 1 access to it.
        /// </summary>
        public RepMensualTests()
        {
            Entorno.Ejecuta(
                "update tbCentros set ultima_actualizacion = now() where idtbCentros = 14000",
                "replace into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 14000, 1)");
        }

        // Contesta el dialogo de carpeta con la carpeta de la prueba.
        private void EligeCarpeta(Form forma)
        {
            // The folder dialog blocks the UI thread. The answer therefore comes from a timer
            // created on that thread. It ticks inside the dialog's own loop every 200 ms and stops
            // once the dialog is found.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The dialog's form is matched only by its type name. The FolderBrowserDialog
                // behind it is read from that form's fields so SelectedPath can be set before
                // closing with OK.
                var dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("DialogForm") || f.GetType().FullName.Contains("FolderBrowser"));
                if (dlg == null) return;
                t.Stop();
                var dialogo = dlg.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Select(f => f.GetValue(dlg)).OfType<FolderBrowserDialog>().FirstOrDefault();
                dialogo.SelectedPath = carpeta;
                dlg.DialogResult = DialogResult.OK;
            };
            t.Start();
        }

        private frmRepMensual Abre()
        {
            var forma = Abre(() => frmRepMensual.GetChildInstance());
            // Month 8 matches the August rows the tests insert and the "08" in the file name.
            EnUI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbMes").SelectedItem = "8");
            return forma;
        }

        [Fact]
        public void Escribe_el_archivo_del_mes_con_facturas_y_notas_de_credito()
        {
            Entorno.Ejecuta(
                "insert into facturas (idtbCentros, serie_fac, folio_fac, noaprobacion, anioaprobacion, rfc, fecha_fac, fecha_cierre, importe_total, tipo_fac, cancelado) values " +
                "(14000, 'F14', 14001, '14', '2017', 'XAXX010101000', '" + anio + "-08-15', '" + anio + "-08-15 10:00:00', 2500.50, 'C', ''), " +
                "(14000, 'F14', 14002, '14', '2017', 'PESL100101AB1', '" + anio + "-08-16', '" + anio + "-08-16 11:00:00', 1500, 'T', 'C')",
                "insert into notas_credito (idtbCentros, serie_nota, folio_nota, noaprobacion, anioaprobacion, rfc, fecha_nota, fecha_cierre, importe_total) values " +
                "(14000, 'N14', 14501, '14', '2017', 'PESL100101AB1', '" + anio + "-08-20', '" + anio + "-08-20 09:00:00', 200)");
            var forma = Abre();
            EnUI(() => EligeCarpeta(forma));

            Clic(forma, "btnProcesar");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Archivo generado correctamente"));
            // The file name is "1", then Rfc, then the two-digit month, then the four-digit year,
            // then ".txt".
            string[] lineas = File.ReadAllLines(carpeta + "\\1" + Rfc + "08" + anio + ".txt");
            Assert.Equal(new[]
            {
                "|XAXX010101000|F14|14001|201714|15/08/" + anio + " 10:00:00|2500.50||1|I||||",
                "|PESL100101AB1|F14|14002|201714|16/08/" + anio + " 11:00:00|1500.00||0|I||||",
                "|PESL100101AB1|N14|14501|201714|20/08/" + anio + " 09:00:00|200.00||1|E||||"
            }, lineas);
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Sin_facturas_en_el_mes_no_escribe_archivo()
        {
            var forma = Abre();

            Clic(forma, "btnProcesar");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe informacion para generar el reporte en facturas"));
            // With no rows in the month, only the message is expected and no file may exist.
            Assert.False(File.Exists(carpeta + "\\1" + Rfc + "08" + anio + ".txt"));
            Entorno.Cierra(forma);
        }
    }
}
