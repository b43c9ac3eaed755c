using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class AdeudosAlumnosTests
    {
        private static frmrepadealu Abre()
        {
            DatosReportesPagos.Limpia();
            // Only R18B01-03 are active (status 1); R18B04, with status 0, must not be listed.
            // R18B02 has an incomplete payment of 300.
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (18011, '2B', '2B-18', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 18011)",
                "insert into horarios (idhorarios, descripcion) values (18011, 'MATUTINO 18'), (18012, 'VESPERTINO 18')",
                "insert into centros_horarios (idtbCentros, idhorarios) values (1, 18011), (1, 18012)",
                "insert into carreras (idcarreras, descripcion) values (18011, 'PRIMARIA 18')",
                "insert into planes (idplanes, descripcion) values (18011, 'PLAN 18')",
                "insert into empleados (idempleados, nombre, apaterno, amaterno) values (18011, 'LUISA', 'MAESTRA', 'TITULAR')",
                "insert into asignaciones (idtbCentros, idgrupos, idempleados, titular) values (1, 18011, 18011, 'S')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, adeudos, status, idtbcentros, idgrupos, idhorarios, idcarreras, idplanes, madre_telefono_casa, mes_ini, anio_ini) values " +
                "('R18B01', 'ALFA', 'A', 'ANA', 0, 1, 1, 18011, 18011, 18011, 18011, '8110001', 8, 2025), " +
                "('R18B02', 'BETA', 'B', 'BETO', -1, 1, 1, 18011, 18011, 18011, 18011, '8110002', 9, 2025), " +
                "('R18B03', 'GAMA', 'C', 'CARLA', -4, 1, 1, 18011, 18011, 18011, 18011, '8110003', 8, 2025), " +
                "('R18B04', 'DELTA', 'D', 'DORA', -2, 0, 1, 18011, 18011, 18011, 18011, '8110004', 8, 2025)",
                "insert into pagos_incompletos (clave, serie, importe) values ('R18B02', '', 300)");
            return DatosReportesPagos.Abre(() => frmrepadealu.GetChildInstance(), "m_frmrepadealu");
        }

        [Fact]
        public void ImprimeLosAdeudosDelGrupoYHorario()
        {
            var forma = Abre();
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "2B-18");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txthor"), "MATUTINO 18");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("GRUPO : 2B-18", texto);
            Assert.Contains("PROFESOR : LUISA MAESTRA TITULAR", texto);
            // 8/2025 comes from mes_ini and anio_ini.
            Assert.Matches(@"R18B01 +ALFA A ANA +0 +8110001 +8/2025 +PRIMARIA 18", texto);
            Assert.Matches(@"R18B02 +BETA B BETO +-1 +0 +8110002", texto);   // with its incomplete payment: -1 + 1
            Assert.Matches(@"R18B03 +GAMA C CARLA +-4 +8110003", texto);
            Assert.DoesNotContain("R18B04", texto);                          // not active
            Assert.Contains("TOTAL DE ALUMNOS : 3", texto);
            // The counts use the stored adeudos: 0 for ANA, -1 for BETO despite the 0 shown, and
            // -4 for CARLA. That puts one each in none, one and more than three.
            Assert.Contains("SIN ADEUDOS : 1", texto);
            Assert.Contains("UN ADEUDO : 1", texto);
            Assert.Contains("DOS ADEUDOS : 0", texto);
            Assert.Contains("MAS DE TRES : 1", texto);
        }

        [Fact]
        public void PideGrupoYHorarioYAvisaSiNoHayAlumnos()
        {
            var forma = Abre();
            // The first click, with no group chosen, only asks for the group.
            Entorno.Clic(forma, "cmdimp");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "2B-18");
            // No student has VESPERTINO 18, so the second click warns instead of printing.
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txthor"), "VESPERTINO 18");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Por favor introduzca el grupo"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe alumnos en el grupo: 2B-18"));
            Assert.Null(Entorno.Vista());
        }
    }
}
