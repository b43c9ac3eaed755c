using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    /// <summary>
    /// Group 17001 has two teachers: ANA with titular 'S', which prints SI, and LUIS with 'N',
    /// which prints NO.
    /// </summary>
    public class MaestrosAsignadosTests
    {
        public MaestrosAsignadosTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into empleados (idempleados, nombre, apaterno, amaterno, idtbCentros) values (17001, 'ANA', 'RUIZ', 'SOTO', 1), (17002, 'LUIS', 'PAZ', 'GIL', 1)",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo) values (17001, '3A', '3A PRIMARIA E17', 5)",
                "insert into asignaciones (idtbCentros, idgrupos, idhorarios, idempleados, titular) values (1, 17001, 1, 17001, 'S'), (1, 17001, 2, 17002, 'N')");
        }

        private static string Imprime(string nivel)
        {
            var forma = Entorno.Abre(() => formilarioReporteDeMaestrosAsignados.GetChildInstance());
            Escolar.Elige(forma, "cmbCarreras", nivel);
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Entorno.Clic(forma, "cmdsal");
            return vista;
        }

        [Fact]
        public void Imprime_los_maestros_de_cada_grupo_del_nivel_con_su_titular()
        {
            string vista = Imprime("PRIMARIA");

            Assert.Contains("REPORTE DE: PRIMARIA", vista);
            Assert.Matches(@"3A PRIMARIA E17\s+17001\s+RUIZ SOTO ANA\s+SI", vista);
            Assert.Matches(@"3A PRIMARIA E17\s+17002\s+PAZ GIL LUIS\s+NO", vista);
        }

        [Fact]
        public void Nivel_sin_asignaciones_avisa_y_no_imprime()
        {
            // Relies on the database having no assignments for this level.
            string vista = Imprime("SECUNDARIA POR MATERIAS");

            Assert.Null(vista);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("no se encontro registros"));
        }
    }
}
