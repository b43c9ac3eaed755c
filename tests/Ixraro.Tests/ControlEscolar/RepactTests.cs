using System.Linq;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Level 17061: groups E17A and E17B, schedules E17 MAT and E17 VESP; E17061 (scholarship) and E17062 in
    // E17A morning, E17063 in E17B afternoon, E17064 in E17B morning; E17065, of the previous cycle, moves to
    // another level (cambio_ciclo).
    public class RepactTests
    {
        /// <summary>
        /// E17 MAT: E17A has E17061 and E17062, and E17B has E17064, giving 3 of 4 = 75%. E17 VESP:
        /// E17063 in E17B, giving 1 = 25%. E17061's descuento of type 55 makes one scholarship.
        /// E17065, of cycle 1, counts only as moving to another level. It still adds to the 1500
        /// amount line: 61, 62, 64 and 65 make 4.
        /// </summary>
        public RepactTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into carreras (idcarreras, descripcion, clave_carrera, vigente) values (17061, 'E17 NIVEL', 'E17', 1)",
                "insert into centros_carreras (idtbCentros, idcarreras) values (1, 17061)",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo) values (17061, 'E17A', 'E17A', 5), (17062, 'E17B', 'E17B', 5), (17069, 'E17Z', 'E17Z', 5)",
                "insert into horarios (idhorarios, descripcion) values (17061, 'E17 MAT'), (17062, 'E17 VESP')",
                "insert into centros_horarios (idtbCentros, idhorarios) values (1, 17061), (1, 17062)",
                "insert into alumnos (clave, nombre, STATUS, idtbcentros, idgrupos, idhorarios, idcarreras, idciclo_escolar, idtipo, importe) values " +
                "('E17061', 'A', 1, 1, 17061, 17061, 17061, 2, 5, 1500), ('E17062', 'B', 1, 1, 17061, 17061, 17061, 2, 5, 1500), " +
                "('E17063', 'C', 1, 1, 17062, 17062, 17061, 2, 5, 1800), ('E17064', 'D', 1, 1, 17062, 17061, 17061, 2, 5, 1500), " +
                "('E17065', 'E', 1, 1, 17069, 17061, 17061, 1, 5, 1500)",
                "insert into cambio_ciclo (idtbcentros, idgrupos_act, idgrupos_nvo, idcarreras_nvo) values (1, 17069, 17062, 17062)",
                "insert into descuentos (clave, idciclo_escolar, idtipo) values ('E17061', 2, 55)");
        }

        [Fact]
        public void Cuenta_los_activos_de_cada_grupo_por_horario_con_total_y_porcentaje_del_nivel()
        {
            var forma = Entorno.Abre(() => frmrepact.GetChildInstance());
            Escolar.Elige(forma, "cmbCurso", "E17 NIVEL");
            Entorno.Clic(forma, "cmdimp");
            string[] vista = Entorno.Vista().Split('\n');
            Entorno.Clic(forma, "cmdsal");
            // Frees the static instance so a later test opens a fresh screen.
            Escolar.Olvida(typeof(frmrepact));

            Assert.Matches(@"HORARIOS\s+E17A\s+E17B\s+E17Z\s+TOT\.\s+POR\.", vista.First(l => l.Contains("HORARIOS")));
            // [.,] accepts either decimal separator of the current culture.
            Assert.Matches(@"E17 MAT\s+2\s+1\s+3\s+75[.,]00%", vista.First(l => l.Contains("E17 MAT")));
            Assert.Matches(@"E17 VESP\s+1\s+1\s+25[.,]00%", vista.First(l => l.Contains("E17 VESP")));
            Assert.Matches(@"BECADOS:\s+1\s+A OTRO NIVEL:\s+1", vista.First(l => l.Contains("BECADOS")));
            Assert.Contains(vista, l => l.Contains("TIPO 5   IMPORTE 1500.00   ALUMNOS 4"));
            Assert.Contains(vista, l => l.Contains("TIPO 5   IMPORTE 1800.00   ALUMNOS 1"));
        }
    }
}
