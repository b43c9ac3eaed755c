using System.Text.RegularExpressions;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Group 17051 (2°A, primaria), schedule 17051: E17051 and '*' E17052 of this cycle, E17054 coming from
    // group 17059 of the previous cycle (cambio_ciclo); E17053 is in another schedule.
    public class ListaasistenciasTests
    {
        /// <summary>
        /// LUZ's surname starts with '*'. Filter 1 lists her first, and filter 2 leaves her out.
        /// JUAN is in group 17059 of cycle 1 and only shows through cambio_ciclo 17059 -&gt; 17051.
        /// SOL is in schedule 17052, so she stays out of the morning list.
        /// </summary>
        public ListaasistenciasTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, vigente) values (17051, '2°A', '2° A E17 LISTA', 5, 1), (17059, '1°A', '1° A E17', 5, 0)",
                "insert into centros_grupos (idtbCentros, idgrupos, idcarreras) values (1, 17051, 3)",
                "insert into horarios (idhorarios, descripcion) values (17051, 'E17 LISTA MAT'), (17052, 'E17 LISTA VESP')",
                "insert into centros_horarios (idtbCentros, idhorarios) values (1, 17051), (1, 17052)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos, idhorarios, idciclo_escolar) values " +
                "('E17051', 'ROSA', 'AAA', 'E17', 1, 1, 17051, 17051, 2), ('E17052', 'LUZ', '*ZZ', 'E17', 1, 1, 17051, 17051, 2), " +
                "('E17053', 'SOL', 'AAC', 'E17', 1, 1, 17051, 17052, 2), ('E17054', 'JUAN', 'AAB', 'E17', 1, 1, 17059, 17051, 1)",
                "insert into cambio_ciclo (idtbcentros, idgrupos_act, idgrupos_nvo) values (1, 17059, 17051)");
        }

        private static string Imprime(string horario, int filtro)
        {
            var forma = Entorno.Abre(() => frmListaasistencias.GetChildInstance());
            // The group combo holds the group descripcion, not the grupo code.
            Escolar.Elige(forma, "txtgru", "2° A E17 LISTA");
            Escolar.Elige(forma, "txthor", horario);
            // 1 lists every student and 2 lists only actives, per the tests below.
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.RadioGroup>(forma, "GbRadioButtom").EditValue = filtro);
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Entorno.Clic(forma, "cmdsal");
            return vista;
        }

        [Fact]
        public void Lista_los_alumnos_del_grupo_y_horario_y_los_que_pasan_del_ciclo_anterior_en_33_renglones()
        {
            string vista = Imprime("E17 LISTA MAT", 1);

            Assert.Matches(@"GRADO:\s+2°\s+GRUPO:\s+A", vista);
            Assert.Matches(@"NIVEL:\s+PRIMARIA", vista);
            // '*' sorts before letters, which puts '*ZZ' ahead of AAA and AAB.
            Assert.Matches(@"1\s+E17052\s+\*ZZ E17 LUZ", vista);
            Assert.Matches(@"2\s+E17051\s+AAA E17 ROSA", vista);
            Assert.Matches(@"3\s+E17054\s+AAB E17 JUAN", vista);
            // The list is padded with numbered blank rows up to exactly 33 and never reaches 34.
            Assert.Matches(@"\n\s*33\s*\r?\n", vista);
            Assert.DoesNotMatch(@"\n\s*34\s", vista);
            Assert.DoesNotContain("E17053", vista);
        }

        [Fact]
        public void Solo_activos_deja_fuera_los_apellidos_con_asterisco_y_un_horario_sin_alumnos_avisa()
        {
            string vista = Imprime("E17 LISTA MAT", 2);
            Assert.Contains("E17051", vista);
            Assert.DoesNotContain("E17052", vista);

            // Moving SOL to the morning leaves the afternoon schedule empty. The screen then warns
            // and opens no preview.
            Entorno.Ejecuta("update alumnos set idhorarios = 17051 where clave = 'E17053'");
            Assert.Null(Imprime("E17 LISTA VESP", 1));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Alumnos en el grupo"));
        }
    }
}
