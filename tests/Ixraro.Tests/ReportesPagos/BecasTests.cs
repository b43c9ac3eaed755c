using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class BecasTests
    {
        /// <summary>
        /// Builds the data anew on each call. opcion goes to GbRadioButtom: 1 for tuition only, 3
        /// for everything.
        /// </summary>
        private static string Imprime(int opcion)
        {
            DatosReportesPagos.Limpia();
            string ciclo = Entorno.Menu().nidCiclo_esc;
            // R18H01 has a 500 tuition discount (des_col); R18H02 has only a 1000 enrolment
            // discount (des_ins). So only R18H01 fits option 1.
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion) values (18071, '1H18', '1H-18')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, adeudos, idtbcentros, idgrupos, padre_apaterno, padre_nombre, madre_apaterno, madre_nombre) values " +
                "('R18H01', 'BECADO', 'SEP', 'ANA', 0, 1, 18071, 'BECADO', 'PEDRO', 'SEP', 'MARIA'), ('R18H02', 'CON', 'DESCUENTO', 'BETO', -1, 1, 18071, 'CON', 'JUAN', 'DESCUENTO', 'LUZ')",
                "insert into descuentos (clave, idtbcentros, idciclo_escolar, idtipo, des_col, importe_col, des_ins, importe_ins) values " +
                "('R18H01', 1, " + ciclo + ", 71, 'S', 500, 'N', 0), ('R18H02', 1, " + ciclo + ", 72, 'N', 0, 'S', 1000)");
            var forma = DatosReportesPagos.Abre(() => formularioReporteDeBecas.GetChildInstance(), "m_frmRepRelojChec");
            Entorno.UI(() => Entorno.Campo<RadioGroup>(forma, "GbRadioButtom").EditValue = opcion);
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);
            return texto;
        }

        [Fact]
        public void SoloColegiaturasListaLosBecadosConSuDescuento()
        {
            string texto = Imprime(1);

            Assert.Contains("PLANTEL :  PLANTEL CENTRO", texto);
            // The closing text follows the discount's idtipo: 71 here, 72 for R18H02.
            Assert.Matches(@"R18H01 +0 +BECADO SEP ANA +BECADO +PEDRO +SEP +MARIA +1H-18 +500\.00 +ALUMNO BECADO POR LA SEP", texto);
            Assert.DoesNotContain("R18H02", texto);
        }

        [Fact]
        public void TodasLasBecasYDescuentos()
        {
            string texto = Imprime(3);

            Assert.Contains("R18H01", texto);
            Assert.Matches(@"R18H02 +-1 +CON DESCUENTO BETO .*1H-18 +1000\.00 +ALUMNO CON DESCUENTO AUTORIZADO", texto);
        }
    }
}
