using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class DetallePagosTests
    {
        private static frmRepDetalle_Pagos Abre()
        {
            DatosReportesPagos.Limpia();
            string ciclo = Entorno.Menu().nidCiclo_esc;
            // Group 5E-18 holds an active student and one with status 3, while 6E-18 has no
            // students. R18E01 pays semana 9 twice (payments 18042 and 18043), which the report
            // prints as REP instead of a folio.
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (18041, '5E18', '5E-18', 1), (18042, '6E18', '6E-18', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 18041), (1, 18042)",
                "insert into alumnos (clave, apaterno, amaterno, nombre, status, adeudos, idtbcentros, idgrupos) values " +
                "('R18E01', 'ACTIVO', 'CON', 'RECIBOS', 1, -2, 1, 18041), ('R18E02', 'BAJA', 'CON', 'RECIBO', 3, 0, 1, 18041)",
                "insert into pagos (idpagos, clave, idtbCentros, fecha, cancelado, idciclo_escolar) values " +
                "(18041, 'R18E01', 1, '2026-08-05', 'N', " + ciclo + "), (18042, 'R18E01', 1, '2026-09-05', 'N', " + ciclo + "), " +
                "(18043, 'R18E01', 1, '2026-09-20', 'N', " + ciclo + "), (18044, 'R18E02', 1, '2026-08-06', 'N', " + ciclo + ")",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, semana, anio, serie, folio, importe) values " +
                "(18041, 1, 20, 0, 2026, 'A', 101, 2000), (18041, 1, 21, 8, 2026, 'A', 102, 1000), (18042, 1, 21, 9, 2026, 'A', 103, 1000), " +
                "(18043, 1, 21, 9, 2026, 'A', 104, 1000), (18043, 1, 58, 10, 2026, 'A', 105, 300), (18044, 1, 21, 8, 2026, 'B', 201, 1000)");
            return DatosReportesPagos.Abre(() => frmRepDetalle_Pagos.GetChildInstance(), "m_frmRepDetalle_Pagos");
        }

        [Fact]
        public void ReciboDeCadaMesDeLosActivosYRepetidos()
        {
            var forma = Abre();
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo"), "5E-18");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("GRUPO :  5E-18", texto);
            // enrolment A101, part-payment A105, August A102, September paid twice: REP
            Assert.Matches(@"R18E01 +ACTIVO CON RECIBOS +-2 A101 +A105 +A102 +REP", texto);
            // R18E02, with status 3, stays out while rdActivos keeps the value the screen gives
            // it.
            Assert.DoesNotContain("R18E02", texto);
        }

        [Fact]
        public void SinSoloActivosTraeLasBajasYAvisaSiElGrupoNoTienePagos()
        {
            var forma = Abre();
            // Clearing rdActivos brings in R18E02 with its only receipt, B201.
            Entorno.UI(() => Entorno.Campo<CheckBox>(forma, "rdActivos").Checked = false);
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo"), "5E-18");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            // The same screen is reused: 6E-18 has no students, so the second print must give the
            // empty-group message.
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo"), "6E-18");
            Entorno.Clic(forma, "btnImprimir");
            Entorno.Cierra(forma);

            Assert.Matches(@"R18E02 +BAJA CON RECIBO +0 +B201", texto);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Alumnos en el Grupo Seleccionado"));
        }
    }
}
