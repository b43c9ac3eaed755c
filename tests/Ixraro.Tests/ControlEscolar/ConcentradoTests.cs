using System;
using System.Linq;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Grade summaries of bimester 1: primaria group 17071 (Spanish subjects ESP and MAT, absences 999) and
    // SEP group 17081 (formative fields LEN and SAB); students E17071, E17072 and E17081.
    public class ConcentradoTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so this wipes the 17xxx rows and reseeds before
        /// every test. Subject 999 is in the official order at position 3, and its grade 2 for
        /// E17071 is what prints under INA. STATUS 3 marks the SEP fields. Processed grades ('S')
        /// print as closed; unprocessed ones ('N') print as in process.
        /// </summary>
        public ConcentradoTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, grado, vigente) values (17071, '1A', 'E17 1A CONC', 5, 1, 1), (17081, '2B', 'E17 2B SEP', 6, 2, 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 17071), (1, 17081)",
                "insert into empleados (idempleados, nombre, apaterno, amaterno) values (17071, 'ANA', 'RUIZ', 'SOTO')",
                "insert into asignaciones (idtbCentros, idgrupos, idempleados) values (1, 17071, 17071), (1, 17081, 17071)",
                "insert into materias_internas (idmaterias, materia, nombre, nombre2, idtipo, STATUS) values " +
                "(17071, 'ESPANOL', 'ESP', 'E17', 45, 1), (17072, 'MATEMATICAS', 'MAT', 'E17', 45, 1), (17081, 'LENGUAJES', 'LEN', 'E17', 45, 3), (17082, 'SABERES', 'SAB', 'E17', 45, 3)",
                "insert into materias_int_ofic (idtbcentros, idciclo_escolar, idcarreras, grado, idmaterias_int, orden_ofic) values " +
                "(1, 2, 17071, 1, 17071, 1), (1, 2, 17071, 1, 17072, 2), (1, 2, 17071, 1, 999, 3), (1, 2, 17081, 2, 17081, 1), (1, 2, 17081, 2, 17082, 2)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos, idcarreras, idciclo_escolar) values " +
                "('E17071', 'ROSA', 'AAA', 'E17', 1, 1, 17071, 17071, 2), ('E17072', 'JUAN', 'AAB', 'E17', 1, 1, 17071, 17071, 2), ('E17081', 'LUZ', 'AAC', 'E17', 1, 1, 17081, 17081, 2)",
                "insert into calificaciones (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias, idgrupos, calificacion, procesada) values " +
                "('E17071', 1, 2, 1, 17071, 17071, 9, 'S'), ('E17071', 1, 2, 1, 17072, 17071, 8, 'S'), ('E17071', 1, 2, 1, 999, 17071, 2, 'S'), " +
                "('E17072', 1, 2, 1, 17071, 17071, 10, 'S'), ('E17072', 1, 2, 1, 17072, 17071, 7.5, 'S'), " +
                "('E17081', 1, 2, 1, 17081, 17081, 6, 'N'), ('E17081', 1, 2, 1, 17082, 17081, 8.5, 'N')");
        }

        /// <summary>
        /// Picks group, bimester and optionally area, prints, and takes the preview text before
        /// leaving with cmdsal. It returns null when the screen showed no preview.
        /// </summary>
        private static string Imprime<T>(Func<T> abre, string grupo, string bimestre, string area) where T : System.Windows.Forms.Form
        {
            var forma = Entorno.Abre(abre);
            Escolar.Elige(forma, "cmbGrupo", grupo);
            Escolar.Elige(forma, "cmbBimestre", bimestre);
            if (area != null) Escolar.Elige(forma, "cmbEspanol", area);
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Entorno.Clic(forma, "cmdsal");
            return vista;
        }

        /// <summary>
        /// One 'E' row in calificaciones_conc is recorded per print of bimester 1 of a group. A
        /// second print in the same test would make it 2.
        /// </summary>
        private static int Impresiones(int grupo)
        {
            return Convert.ToInt32(Entorno.Valor("select count(*) from calificaciones_conc where idgrupos = " + grupo + " and bimestre = 1 and tipo = 'E'"));
        }

        [Fact]
        public void Concentrado_de_espanol_lista_la_calificacion_de_cada_materia_y_las_inasistencias_y_registra_la_impresion()
        {
            // A null area leaves the area combo as the screen sets it.
            string vista = Imprime(() => frmConcentrado_Calif_f.GetChildInstance(), "E17 1A CONC", "1", null);   // the area shown at start: ESPAÑOL

            Assert.Contains("AREA : ESPAÑOL", vista);
            Assert.Contains("CAPTURA DE CALIFICACIONES CERRADA", vista);
            Assert.Contains("ANA RUIZ SOTO", vista);
            Assert.Matches(@"ESP\s+MAT\s+INA", vista);
            Assert.Matches(@"E17071\s+AAA E17 ROSA\s+9\.00\s+8\.00\s+2\r?\n", vista);
            // JUAN has no grade for 999, so the absence column may print blank or 0.
            Assert.Matches(@"E17072\s+AAB E17 JUAN\s+10\.00\s+7\.50\s+0?\r?\n", vista);
            Assert.Equal(1, Impresiones(17071));
            // The preview carries "(1)" together with the single recorded print.
            Assert.Contains("(1)", vista);
        }

        [Fact]
        public void Una_materia_dada_de_baja_con_calificacion_no_detiene_el_concentrado()
        {
            // CIV is inactive (STATUS 0) but sits fourth in the official order and has a grade.
            // The rows below still end right after INA, so no CIV value is printed and the report
            // is not stopped.
            Entorno.Ejecuta(
                "insert into materias_internas (idmaterias, materia, nombre, nombre2, idtipo, STATUS) values (17073, 'CIVISMO', 'CIV', 'E17', 45, 0)",
                "insert into materias_int_ofic (idtbcentros, idciclo_escolar, idcarreras, grado, idmaterias_int, orden_ofic) values (1, 2, 17071, 1, 17073, 4)",
                "insert into calificaciones (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias, idgrupos, calificacion, procesada) values ('E17071', 1, 2, 1, 17073, 17071, 5, 'S')");

            string vista = Imprime(() => frmConcentrado_Calif_f.GetChildInstance(), "E17 1A CONC", "1", null);

            Assert.Matches(@"E17071\s+AAA E17 ROSA\s+9\.00\s+8\.00\s+2\r?\n", vista);
            Assert.Matches(@"E17072\s+AAB E17 JUAN\s+10\.00\s+7\.50\s+0?\r?\n", vista);
        }

        [Fact]
        public void Concentrado_SEP_lista_los_campos_formativos_en_proceso()
        {
            string vista = Imprime(() => frmConcentrado_sep.GetChildInstance(), "E17 2B SEP", "1", null);

            Assert.Contains("CAMPOS FORMATIVOS DE LA SEP", vista);
            Assert.Contains("CAPTURA DE CALIFICACIONES EN PROCESO", vista);
            Assert.Matches(@"LEN\s+SAB", vista);
            Assert.Matches(@"E17081\s+AAC E17 LUZ\s+6\.00\s+8\.50", vista);
            Assert.Equal(1, Impresiones(17081));
        }

        [Fact]
        public void Bimestre_sin_calificaciones_avisa_y_no_registra_impresion()
        {
            // Bimester 2 has no grades, so neither screen opens a preview. Each screen warns once,
            // which gives the 2 counted below.
            Assert.Null(Imprime(() => frmConcentrado_Calif_f.GetChildInstance(), "E17 1A CONC", "2", "ESPAÑOL"));
            Assert.Null(Imprime(() => frmConcentrado_sep.GetChildInstance(), "E17 2B SEP", "2", null));

            Assert.Equal(2, Entorno.Mensajes.Count(m => m.Contains("No hay calificaciones del bimestre [2]")));
            Assert.Equal(0, Impresiones(17071) + Impresiones(17081));
        }
    }
}
