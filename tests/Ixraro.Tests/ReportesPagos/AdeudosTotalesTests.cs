using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class AdeudosTotalesTests
    {
        private static reporteAdeudosTotales Abre()
        {
            DatosReportesPagos.Limpia();
            string ciclo = Entorno.Menu().nidCiclo_esc;
            // PLAN VACIO 18 has a tipo but no plan, so no student belongs to it. R18A03, with
            // adeudos 0, is not a debtor.
            Entorno.Ejecuta(
                "insert into tipo (idtipo, descripcion, tabla) values (18001, 'PLAN PRUEBA 18', 'planes'), (18002, 'PLAN VACIO 18', 'planes')",
                "insert into planes (idplanes, descripcion, idtipo) values (18001, 'PLAN PRUEBA 18', 18001)",
                "insert into grupos (idgrupos, descripcion) values (18001, '1A-18')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, adeudos, status, idtbcentros, idgrupos, idplanes, importe, importe_recargo, importe_atrazo) values " +
                "('R18A01', 'UNO', 'DEBE', 'ANA', -1, 1, 1, 18001, 18001, 1000, 1100, 1050), " +
                "('R18A02', 'DOS', 'DEBE', 'BETO', -3, 1, 1, 18001, 18001, 1000, 1100, 1050), " +
                "('R18A03', 'TRES', 'ALCORRIENTE', 'CARLA', 0, 1, 1, 18001, 18001, 1000, 1100, 1050)",
                "insert into descuentos (clave, idciclo_escolar, des_col, importe_col) values ('R18A02', " + ciclo + ", 'S', 800)",
                "insert into pagos (idpagos, clave, descripcion, idciclo_escolar, importe_total, fecha) values (18001, 'R18A01', 'INSCRIPCION', " + ciclo + ", 500, curdate())");
            return DatosReportesPagos.Abre(() => reporteAdeudosTotales.GetChildInstance(), "m_frmListaAcademias");
        }

        [Fact]
        public void ListaLosDeudoresDelPlanConLoQueDeben()
        {
            var forma = Abre();
            frmPrincipalmenu.nDia_Recargo = 31;   // before the surcharge day: tuition, or the discount when there is one
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbFormapago"), "PLAN PRUEBA 18");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("PLANTEL :  PLANTEL CENTRO", texto);
            Assert.Contains("PLAN : PLAN PRUEBA 18", texto);
            Assert.Matches(@"R18A01 +UNO DEBE ANA .* -1 .*1A-18 .* 1,000\.00", texto);
            // R18A02's 800 discount is shown before the 2,900 it owes.
            Assert.Matches(@"R18A02 +DOS DEBE BETO .* -3 .*800\.00 +2,900\.00", texto);
            Assert.DoesNotContain("R18A03", texto);
            // 1,000 for R18A01 plus 2,900 for R18A02 gives 3,900.
            Assert.Matches(@"TOTALES .* 3,900\.00", texto);
            // The work table adeudos_temp must be gone once the report is printed.
            Assert.Null(Entorno.Valor("show tables like 'adeudos_temp'"));
        }

        [Fact]
        public void SinDeudoresLoAvisaYNoDejaLasTablasDeTrabajo()
        {
            var forma = Abre();
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbFormapago"), "PLAN VACIO 18");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No Existen alumnos que adeuden colegiaturas"));
            // Even when nobody owes, both work tables are dropped.
            Assert.Null(Entorno.Valor("show tables like 'pag_temp'"));
            Assert.Null(Entorno.Valor("show tables like 'adeudos_temp'"));
        }
    }
}
