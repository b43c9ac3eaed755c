using System;
using System.Linq;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // The bimonthly report cards print only for the Anglo (2) and Internacional (3) centros, whose ids the code
    // fixes: the tests run the menu as centro 2 (the seed's, with its directors set) in bimester 2.
    // Preescolar group 17101 (KINDER 2°A): E171001 with English-program subject 17101 and Spanish-program 17102.
    // Secundaria group 17111: E171101 with subject 17111 of centro 2; subject 17112 belongs to centro 1's plan.
    public class CalificacionesBimTests : IDisposable
    {
        /// <summary>
        /// frmPrincipalmenu is shared by every test. Its centro and bimester are saved here and
        /// restored in Dispose so later tests see their own values.
        /// </summary>
        private readonly frmPrincipalmenu menu = Entorno.Menu();
        private readonly string centro, bimestre;

        public CalificacionesBimTests()
        {
            Escolar.Limpia();
            centro = menu.nidtbCentros;
            bimestre = menu.nBimestre;
            // The code fixes centros 2 and 3 as the ones with bimonthly report cards, so the menu
            // has to run as centro 2.
            menu.nidtbCentros = "2";
            menu.nBimestre = "2";
            Entorno.Ejecuta(
                "update tbCentros set director_primaria = 'DIRECTORA E17', director_secundaria = 'DIRECTOR SEC E17' where idtbCentros = 2",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, grado, vigente) values (17101, 'E17K', 'KINDER 2°A E17', 6, 2, 1), (17111, 'E17S', 'SECUNDARIA 1°B E17', 67, 1, 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (2, 17101), (2, 17111)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos, idcarreras, idciclo_escolar) values " +
                "('E171001', 'ROSA', 'AAA', 'E17', 1, 2, 17101, 17101, 2), ('E171101', 'LUIS', 'AAB', 'E17', 1, 2, 17111, 17111, 2)",
                "insert into inscripciones (clave, idciclo_escolar, idtbcentros) values ('E171001', 2, 2), ('E171101', 2, 2)",
                "insert into empleados (idempleados, nombre, apaterno, amaterno) values (17101, 'ANA', 'RUIZ', 'SOTO'), (17102, 'TOM', 'HILL', 'POE')",
                "insert into asignaciones (idtbCentros, idgrupos, idmaterias, idempleados) values (2, 17101, 0, 17101), (2, 17101, 60, 17102)",
                "insert into materias_internas (idmaterias, materia, idtipo, STATUS) values (17101, 'READING E17', 45, 1), (17102, 'ESPANOL E17', 46, 1), " +
                "(17111, 'ALGEBRA E17', 45, 1), (17112, 'OTRO CENTRO E17', 45, 1)",
                "insert into materias_int_ofic (idtbcentros, idciclo_escolar, idcarreras, grado, idmaterias_int, orden_ofic) values " +
                "(2, 2, 17101, 2, 17101, 1), (2, 2, 17101, 2, 17102, 2), (2, 2, 17111, 1, 17111, 1), (1, 2, 17111, 1, 17112, 2)",
                "insert into calificaciones (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias, idcarreras, idgrupos, calificacion, procesada) values " +
                "('E171001', 2, 2, 1, 17101, 17101, 17101, 9, 'S'), ('E171001', 2, 2, 2, 17101, 17101, 17101, 8, 'S'), ('E171001', 2, 2, 2, 17102, 17101, 17101, 7, 'S'), " +
                "('E171101', 2, 2, 2, 17111, 17111, 17111, 8, 'S')",
                "insert into materias_detalle (idmaterias, idrubros) values (17111, 6), (17111, 7), (17111, 8), (17112, 6)",
                "insert into calificaciones_detalle (clave, idtbcentros, idciclo_escolar, idgrupos, bimestre, idmaterias, idrubros, calificacion) values " +
                "('E171101', 2, 2, 17111, 2, 17111, 6, 8.5), ('E171101', 2, 2, 17111, 2, 17111, 7, 1), ('E171101', 2, 2, 17111, 2, 17111, 8, 3)");
        }

        public void Dispose()
        {
            menu.nidtbCentros = centro;
            menu.nBimestre = bimestre;
            // The directors set in the constructor are cleared so tests that read centro 2
            // afterwards do not see them.
            Entorno.Ejecuta("update tbCentros set director_primaria = '', director_secundaria = '' where idtbCentros = 2");
        }

        // Picks the group and the student and prints; returns the previews shown.
        private static string[] Imprime(string grupo, string clave)
        {
            var forma = Entorno.Abre(() => frmrepCalificaciones_bim.GetChildInstance());
            Escolar.Elige(forma, "txtgru", grupo);
            var gv = Entorno.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(forma, "gvAlumnos");
            Entorno.UI(() =>
            {
                for (int i = 0; i < gv.RowCount; i++)
                    if (gv.GetRowCellValue(i, "clave").ToString() == clave) gv.FocusedRowHandle = i;
            });
            Entorno.Clic(forma, "cmdimp");
            // Up to two previews are taken. Nulls are dropped, so the array length is the number
            // actually shown, which may be 0, 1 or 2.
            var vistas = new[] { Entorno.Vista(), Entorno.Vista() };
            Entorno.Clic(forma, "cmdsal");
            return vistas.Where(v => v != null).ToArray();
        }

        private static string Boletas(string clave)
        {
            return Convert.ToString(Entorno.Valor("select group_concat(tipo_boleta order by folio) from boletas_bimestrales where clave = '" + clave + "' and bimestre = 2"));
        }

        [Fact]
        public void Preescolar_imprime_la_boleta_en_espanol_y_la_de_ingles_con_folio()
        {
            string[] vistas = Imprime("KINDER 2°A E17", "E171001");

            Assert.Equal(2, vistas.Length);
            // Subject 17101 shows bimester 1 (9) then bimester 2 (8). The teacher asigned with
            // idmaterias 0 appears on this preview.
            Assert.Matches(@"READING E17\s+9\.00\s+8\.00", vistas[0]);
            Assert.Contains("ROSA AAA E17", vistas[0]);
            Assert.Contains("2do", vistas[0]);
            Assert.Contains("ANA RUIZ SOTO", vistas[0]);
            Assert.Contains("DIRECTORA E17", vistas[0]);
            // The second preview carries subject 17102 and the teacher assigned with idmaterias
            // 60.
            Assert.Matches(@"ESPANOL E17\s+7\.00", vistas[1]);
            Assert.Contains("TOM HILL POE", vistas[1]);
            // Ordered by folio, the Spanish card is numbered before the English one.
            Assert.Equal("es,en", Boletas("E171001"));
        }

        [Fact]
        public void Secundaria_lista_solo_las_materias_del_plantel_con_calificacion_tareas_e_inasistencias()
        {
            string[] vistas = Imprime("SECUNDARIA 1°B E17", "E171101");

            // The screen's messages go into the failure text to show why the preview is missing.
            Assert.True(vistas.Length == 1, string.Join("|", Entorno.Mensajes));
            // The values printed are the detail rubros 6, 7 and 8 (8.5, 1, 3), not the 8 stored in
            // calificaciones.
            Assert.Matches(@"ALGEBRA E17\s+8\.50\s+1\s+3", vistas[0]);
            // Subject 17112 is in centro 1's plan only, so it must not appear even though it has a
            // rubro.
            Assert.DoesNotContain("OTRO CENTRO E17", vistas[0]);
            Assert.Equal("sec", Boletas("E171101"));
        }

        [Fact]
        public void Calificaciones_en_proceso_no_se_imprimen()
        {
            // Marking bimester 2 as not processed must stop both previews and keep any folio from
            // being written.
            Entorno.Ejecuta("update calificaciones set procesada = 'N' where clave = 'E171001' and bimestre = 2");

            Assert.Empty(Imprime("KINDER 2°A E17", "E171001"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("en proceso de captura"));
            Assert.Equal("", Boletas("E171001"));
        }
    }
}
