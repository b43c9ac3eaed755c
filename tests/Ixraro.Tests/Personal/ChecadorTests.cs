using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Ixraro.Controladmon;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // frmChecador: the time clock. At opening it makes today's emp_checar rows from the schedules; an
    // employee types the number (or puts the finger when the centro has a reader) and Aceptar records the punch.
    public class ChecadorTests : Personal
    {
        /// <summary>
        /// Opens the clock and waits 1.5 s so that the punch time has been set before any number is
        /// typed.
        /// </summary>
        private static frmChecador Abre()
        {
            var forma = Entorno.Abre(() => frmChecador.GetChildInstance());
            Thread.Sleep(1500); // the clock's first tick gives the time of the punch
            return forma;
        }

        /// <summary>
        /// The lookup runs on Enter in the KeyPress handler. The number is set first, then '\r' is
        /// passed to that handler.
        /// </summary>
        private static void Teclea(frmChecador forma, string clave)
        {
            Entorno.UI(() => Entorno.Campo<TextBox>(forma, "txtEntrada_clave").Text = clave);
            Entorno.Llama(forma, "txtEntrada_clave_KeyPress", forma, new KeyPressEventArgs('\r'));
        }

        private static string Texto(frmChecador forma, string etiqueta)
        {
            return Entorno.UI(() => Entorno.Campo<Label>(forma, etiqueta).Text);
        }

        [Fact]
        public void Checa_entrada_con_la_clave()
        {
            // The morning shift runs from 00:01 to 23:59, so today always has a schedule during
            // the run and a punch after 00:01 counts as late.
            Horario(15020, "00:01:00", "23:59:00", "00:00:00", "00:00:00");
            Empleado(15020, "LUIS", "CHECADOR", 15020);
            var forma = Abre();
            // Opening the form already created today's row, with a zero entry time, before any
            // punch.
            Assert.Equal("00:00:00", Entorno.Valor("select cast(ent_mat as char) from emp_checar where idempleados=15020 and fecha=curdate()"));
            Teclea(forma, "15020");
            Assert.Equal("LUIS CHECADOR PERSONAL", Texto(forma, "lblNombre_emp"));
            Assert.Equal("00:01", Texto(forma, "lblEnt_matH"));
            Entorno.Clic(forma, "btnAceptar");
            DataRow r = Entorno.Consulta("select cast(ent_mat as char) e, cast(sal_mat as char) s, time_to_sec(ret_ent_mat) ret from emp_checar where idempleados=15020 and fecha=curdate()").Rows[0];
            // The entry time is taken from the clock, so it is compared to now with a two-minute
            // margin.
            Assert.True(Math.Abs((TimeSpan.Parse(r["e"].ToString()) - DateTime.Now.TimeOfDay).TotalMinutes) < 2);
            Assert.Equal("00:00:00", r["s"]);
            Assert.True(Convert.ToInt32(r["ret"]) > 0); // late: minutes after 00:01
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Checa_con_la_huella_cuando_el_centro_tiene_lector()
        {
            Horario(15021, "00:01:00", "23:59:00", "00:00:00", "00:00:00");
            Empleado(15021, "MARTA", "CHECADOR", 15021, ",huella=unhex('0F15')");
            Entorno.Ejecuta("update tbCentros set lector=1 where idtbCentros=1");
            // the finger, by hand: a file dropped in the reader's folder (setting DPFP_CARPETA)
            string carpeta = Path.Combine(Path.GetTempPath(), "huella15021"), dedo = Path.Combine(carpeta, "dedo");
            // Set before the form opens and cleared in finally, so the other tests see no reader
            // folder.
            Environment.SetEnvironmentVariable("DPFP_CARPETA", carpeta);
            try
            {
                var forma = Abre();
                Directory.CreateDirectory(carpeta);
                File.WriteAllBytes(dedo, new byte[] { 0x0F, 0x15 });
                // Waits up to 100 × 100 ms = 10 s for the file to be read and matched.
                for (int i = 0; i < 100 && Texto(forma, "lblNombre_emp") == ""; i++)
                    Thread.Sleep(100);
                Assert.Equal("MARTA CHECADOR PERSONAL", Texto(forma, "lblNombre_emp"));
                // The file is consumed once it is read, so the same finger is not matched again.
                Assert.False(File.Exists(dedo));
                Entorno.Clic(forma, "btnAceptar");
                Assert.NotEqual("00:00:00", Entorno.Valor("select cast(ent_mat as char) from emp_checar where idempleados=15021 and fecha=curdate()"));
                Entorno.Cierra(forma);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DPFP_CARPETA", null);
                if (Directory.Exists(carpeta))
                    Directory.Delete(carpeta, true);
                // Sets lector back to 0 so the other tests of centro 1 punch by number.
                Entorno.Ejecuta("update tbCentros set lector=0 where idtbCentros=1");
            }
        }

        [Fact]
        public void Rechaza_clave_desconocida_inactivo_y_dia_sin_horario()
        {
            Horario(15022, "00:01:00", "23:59:00", "00:00:00", "00:00:00");
            Empleado(15022, "PEDRO", "CHECADOR", 15022, ",status=2");
            // Schedule 15023 is never created, so ROSA has no schedule for today.
            Empleado(15023, "ROSA", "CHECADOR", 15023);
            var forma = Abre();
            Teclea(forma, "15999");
            Assert.Equal("NO ENCONTRADO", Texto(forma, "lblNombre_emp"));
            Teclea(forma, "15022");
            Assert.Equal("EMPLEADO NO ACTIVO", Texto(forma, "lblMensajes"));
            Teclea(forma, "15023");
            Assert.Equal("HOY NO TRABAJA", Texto(forma, "lblMensajes"));
            // After a rejection Aceptar stays hidden, so no punch can be recorded.
            Assert.False(Entorno.UI(() => Entorno.Campo<Control>(forma, "btnAceptar").Visible));
            Entorno.Cierra(forma);
        }
    }
}
