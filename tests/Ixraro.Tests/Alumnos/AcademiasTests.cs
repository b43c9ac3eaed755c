using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmAcademias: enrol an active student in academies, withdraw and enrol again.
    public class AcademiasTests : IDisposable
    {
        /// <summary>
        /// Cleaning on both construction and disposal keeps leftovers of a failed test from
        /// reaching the next one. Limpia only touches the C12 claves.
        /// </summary>
        public AcademiasTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); }

        private static void Alumno(frmAcademias forma, string clave)
        {
            // The screen loads the student when the field is left, not while typing, so the Leave
            // handler is called right after setting the text.
            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
        }

        private static void Enfoca(frmAcademias forma, string vista, string idacademias)
        {
            var v = Entorno.Campo<GridView>(forma, vista);
            // First throws when the academy is not in the view, so a missing academy fails here
            // rather than at a later assert.
            Entorno.UI(() => v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).First(i => v.GetRowCellValue(i, "idacademias").ToString() == idacademias));
        }

        private static DataTable Movimientos()
        {
            // Ordered by idmovimientos so the movement types are compared in the order they were
            // written.
            return Entorno.Consulta("select idcatalogo_movimientos from academias_movimientos where clave='0C12401' and idacademias=1 order by idmovimientos");
        }

        [Fact]
        public void Inscribir_quitar_y_volver_a_inscribir_en_una_academia()
        {
            Datos.Alumno("0C12401", "ACADEMIA", "ALUMNO");
            var forma = Entorno.Abre(() => frmAcademias.GetChildInstance());
            Alumno(forma, "0C12401");
            Assert.Equal("Activo", Entorno.UI(() => Entorno.Campo<System.Windows.Forms.Label>(forma, "lblstatus").Text));
            Enfoca(forma, "grdVAcademias_disp", "1");
            Entorno.Llama(forma, "btnDerecha_Click");
            Entorno.Llama(forma, "btnGuardar_Click");

            var a = Entorno.Consulta("select status, adeudos, mes_ultimo_pago, anio_ultimo_pago from academias_alumnos where clave='0C12401' and idacademias=1 and idciclo_escolar=2");
            Assert.Equal(1, Convert.ToInt32(a.Rows[0]["status"]));
            // A new enrolment counts as paid up to last month. Enrolling in March gives last paid
            // February and adeudos -1.
            Assert.Equal(-1, Convert.ToInt32(a.Rows[0]["adeudos"]));
            // AddMonths also moves the year back: in January the expected last payment is December
            // of the year before.
            var antes = DateTime.Today.AddMonths(-1);
            Assert.Equal(antes.Month, Convert.ToInt32(a.Rows[0]["mes_ultimo_pago"]));
            Assert.Equal(antes.Year, Convert.ToInt32(a.Rows[0]["anio_ultimo_pago"]));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Datos Guardos correctamente"));

            // Reloading the clave after saving rebuilds both grids from the database before the
            // next step.
            Alumno(forma, "0C12401");
            Enfoca(forma, "grdVAcademias_asig", "1");
            Entorno.Llama(forma, "btnIzquierda_Click");
            Entorno.Llama(forma, "btnGuardar_Click");
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select status from academias_alumnos where clave='0C12401' and idacademias=1")));

            Alumno(forma, "0C12401");
            Enfoca(forma, "grdVAcademias_disp", "1");
            Entorno.Llama(forma, "btnDerecha_Click");
            Entorno.Llama(forma, "btnGuardar_Click");
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select status from academias_alumnos where clave='0C12401' and idacademias=1")));
            // Each saved step writes one movement: enrol, withdraw, enrol again.
            Assert.Equal(new[] { 1, 2, 4 }, Movimientos().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
            Datos.Cierra(forma, "m_frmAcademias");
        }

        [Fact]
        public void Quitar_y_volver_a_asignar_antes_de_guardar_la_deja_inscrita()
        {
            Datos.Alumno("0C12401", "ACADEMIA", "REGRESA");
            var forma = Entorno.Abre(() => frmAcademias.GetChildInstance());
            Alumno(forma, "0C12401");
            Enfoca(forma, "grdVAcademias_disp", "1");
            Entorno.Llama(forma, "btnDerecha_Click");
            Entorno.Llama(forma, "btnGuardar_Click");

            Alumno(forma, "0C12401");
            Enfoca(forma, "grdVAcademias_asig", "1");
            Entorno.Llama(forma, "btnIzquierda_Click");
            Enfoca(forma, "grdVAcademias_disp", "1");
            Entorno.Llama(forma, "btnDerecha_Click");
            Entorno.Llama(forma, "btnGuardar_Click");
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select status from academias_alumnos where clave='0C12401' and idacademias=1")));
            // Withdrawing and reassigning before saving cancel out, so only the first save's
            // movement exists.
            Assert.Equal(new[] { 1 }, Movimientos().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
            Datos.Cierra(forma, "m_frmAcademias");
        }

        [Fact]
        public void Un_alumno_que_no_esta_activo_no_se_encuentra()
        {
            Datos.Alumno("0C12402", "ACADEMIA", "BAJA", status: 2);
            var forma = Entorno.Abre(() => frmAcademias.GetChildInstance());
            Alumno(forma, "0C12402");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El alumno no se encuentra"));
            // A student who is not active is not loaded at all, so the name label stays empty.
            Assert.Equal("", Entorno.UI(() => Entorno.Campo<System.Windows.Forms.Label>(forma, "lblnombre").Text));
            Datos.Cierra(forma, "m_frmAcademias");
        }
    }
}
