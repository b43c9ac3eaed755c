using System;
using DevExpress.XtraEditors;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmBaja_Activacion: process an authorised withdrawal, and reactivate a dropped student.
    public class BajasTests : IDisposable
    {
        public BajasTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); }

        private static frmBaja_Activacion Abre(string clave, int accion)
        {
            var forma = Entorno.Abre(() => frmBaja_Activacion.GetChildInstance());
            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbStatus").SelectedIndex = accion);   // 0 DAR DE BAJA, 1 ACTIVAR
            // Baja is processed on Aceptar. Activar only shows PnlIncripcion, which needs
            // btnAceptar_ins_Click.
            Entorno.Llama(forma, "btnAceptar_Click");
            return forma;
        }

        [Fact]
        public void Baja_autorizada_deja_al_alumno_de_baja_con_su_movimiento()
        {
            Datos.Alumno("0C12501", "BAJA", "AUTORIZADA");
            // The withdrawal needs an authorised, unprocessed row for the same centro and cycle.
            // Processing it turns procesado to 'S'.
            Entorno.Ejecuta("insert into bajas_autorizadas set clave='0C12501', idtbcentros=1, idciclo_escolar=2, autorizado='S', procesado='N'");
            int folio = Convert.ToInt32(Entorno.Valor("select folio_movimiento from tbCentros where idtbCentros=1"));
            var forma = Abre("0C12501", 0);

            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select status from alumnos where clave='0C12501'")));
            Assert.Equal("S", Entorno.Valor("select procesado from bajas_autorizadas where clave='0C12501'"));
            // The withdrawal movement (type 2) takes the centro's current folio.
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12501' and idcatalogo_movimientos=2 and folio=" + folio)));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("dado de Baja Correctamente"));
            Datos.Cierra(forma, "m_frmBaja_Activacion");
        }

        [Fact]
        public void Sin_autorizacion_no_hay_baja()
        {
            Datos.Alumno("0C12502", "BAJA", "SINAUTORIZAR");
            Entorno.Ejecuta("insert into bajas_autorizadas set clave='0C12502', idtbcentros=1, idciclo_escolar=2, autorizado='N', procesado='N'");
            var forma = Abre("0C12502", 0);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("NO se encuentra Autorizado"));
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select status from alumnos where clave='0C12502'")));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12502'")));
            Datos.Cierra(forma, "m_frmBaja_Activacion");
        }

        [Fact]
        public void Reactivar_un_alumno_de_baja_desde_el_mes_elegido()
        {
            // Dropped in cycle 1; reactivation moves the student to cycle 2.
            Datos.Alumno("0C12503", "BAJA", "REACTIVAR", status: 2, ciclo: 1);
            var forma = Abre("0C12503", 1);
            Assert.True(Entorno.UI(() => Entorno.Campo<GroupControl>(forma, "PnlIncripcion").Visible));
            // the months offered run from this one to the cycle's end; the first one after the new year (plan 2 starts in August, 11 payments)
            var hoy = DateTime.Today; var inicio = hoy.Month >= 8 ? new DateTime(hoy.Year + 1, 1, 1) : hoy; var antes = inicio.AddMonths(-1);
            // The index is the number of months from this one to inicio. In October it is 12 + 1 -
            // 10 = 3, for January; before August it is 0.
            Entorno.UI(() => Entorno.Campo<System.Windows.Forms.ComboBox>(forma, "cmbMes_inicio").SelectedIndex = (inicio.Year - hoy.Year) * 12 + inicio.Month - hoy.Month);
            Entorno.Llama(forma, "btnAceptar_ins_Click");

            var a = Entorno.Consulta("select status, idciclo_escolar, mes_ini, anio_ini, mes_ultimo_pago, anio_ultimo_pago, adeudos, pagos_realizados, pagos_pendientes from alumnos where clave='0C12503'").Rows[0];
            Assert.Equal(1, Convert.ToInt32(a["status"]));
            Assert.Equal(2, Convert.ToInt32(a["idciclo_escolar"]));
            Assert.Equal(inicio.Month, Convert.ToInt32(a["mes_ini"]));
            Assert.Equal(inicio.Year, Convert.ToInt32(a["anio_ini"]));
            Assert.Equal(antes.Month, Convert.ToInt32(a["mes_ultimo_pago"]));
            Assert.Equal(antes.Year, Convert.ToInt32(a["anio_ultimo_pago"]));
            // Measured from this month. In October with inicio in January the month before is
            // December: 12 - 10 = 2. Starting this March gives February: -1.
            Assert.Equal(antes.Year * 12 + antes.Month - hoy.Year * 12 - hoy.Month, Convert.ToInt32(a["adeudos"]));   // counts the year
            Assert.Equal(inicio.Month + 4, Convert.ToInt32(a["pagos_realizados"]));   // August to the month before (January: 5)
            Assert.Equal(7 - inicio.Month, Convert.ToInt32(a["pagos_pendientes"]));   // what Caja still charges (January: 6)
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12503' and idcatalogo_movimientos=4")));
            Datos.Cierra(forma, "m_frmBaja_Activacion");
        }

        [Fact]
        public void Solo_se_reactiva_a_un_alumno_de_baja()
        {
            // An active student is refused, and the enrolment panel stays hidden.
            Datos.Alumno("0C12504", "ACTIVO", "NOREACTIVAR");
            var forma = Abre("0C12504", 1);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("no se encuentra con estatus BAJA"));
            Assert.False(Entorno.UI(() => Entorno.Campo<GroupControl>(forma, "PnlIncripcion").Visible));
            Datos.Cierra(forma, "m_frmBaja_Activacion");
        }
    }
}
