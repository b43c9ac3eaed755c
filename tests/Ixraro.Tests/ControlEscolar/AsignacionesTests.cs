using System;
using Ixraro.ControlEscolar;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Teachers 17011 (titular, tipo 42), 17012 (tipo 42) and 17013 (English, tipo 43); group 17011 with its
    // child group 17012 (parent_grupo), schedule 17011, both slots unassigned.
    public class AsignacionesTests
    {
        /// <summary>
        /// Both assignment rows start with teacher 0, so "0/0" from Docentes is the unassigned
        /// state.
        /// </summary>
        public AsignacionesTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into empleados (idempleados, nombre, apaterno, amaterno, idtbCentros) values (17011, 'ANA', 'RUIZ', 'SOTO', 1), (17012, 'EVA', 'LARA', 'MAS', 1), (17013, 'TOM', 'HILL', 'POE', 1)",
                "insert into docentes (idempleados, idtipo, STATUS) values (17011, 42, 1), (17012, 42, 1), (17013, 43, 1)",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, parent_grupo) values (17011, '1A E17', '1A', 4, 0), (17012, '1A E17 ING', '1A', 4, 17011)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 17011), (1, 17012)",
                "insert into horarios (idhorarios, descripcion, dia) values (17011, 'MATUTINO E17', 'LUNES A VIERNES')",
                "insert into centros_horarios (idtbCentros, idhorarios) values (1, 17011)",
                "insert into asignaciones (idtbCentros, idgrupos, idhorarios, idempleados) values (1, 17011, 17011, 0), (1, 17012, 17011, 0)");
        }

        // Focuses the teacher, opens the assignment panel and picks the group and schedule (null: none).
        private static frmAsignaciones Asigna(int docente, string grupo, string horario)
        {
            var forma = Entorno.Abre(() => frmAsignaciones.GetChildInstance());
            var gv = Entorno.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(forma, "gvDocentes");
            Entorno.UI(() =>
            {
                // The last matching row wins. If no row matches, the focus stays where it was and
                // the assignment goes to that teacher.
                for (int i = 0; i < gv.RowCount; i++)
                    if (Convert.ToInt32(gv.GetRowCellValue(i, "idempleados")) == docente) gv.FocusedRowHandle = i;
            });
            Entorno.Clic(forma, "btnAsignacion");
            if (grupo != null) Escolar.Elige(forma, "cmbGrupo", grupo);
            if (horario != null) Escolar.Elige(forma, "cmbHorario", horario);
            Entorno.Clic(forma, "btnAceptarasignacion");
            return forma;
        }

        private static string Docentes(int grupo)
        {
            // Returns "main/English" teacher ids of the group's row, e.g. "17011/17013".
            return Entorno.Valor("select concat(idempleados, '/', idempleados_ing) from asignaciones where idgrupos = " + grupo).ToString();
        }

        [Fact]
        public void Asigna_el_docente_y_su_docente_de_ingles_al_grupo_horario_y_a_su_grupo_hijo()
        {
            var forma = Asigna(17011, "1A E17", "MATUTINO E17");
            Entorno.Clic(forma, "btnSalir");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("realizada con exito"));
            Assert.Equal("17011/17013", Docentes(17011));
            // The child group 17012 (parent_grupo 17011) receives the same pair without being
            // chosen.
            Assert.Equal("17011/17013", Docentes(17012));
        }

        [Fact]
        public void Sin_grupo_no_asigna_y_un_horario_de_otro_docente_solo_se_reasigna_si_se_confirma()
        {
            var forma = Asigna(17011, null, null);
            Entorno.Clic(forma, "btnSalir");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El grupo es un dato indispensable"));
            Assert.Equal("0/0", Docentes(17011));

            // Both groups are handed to teacher 17012 so the second attempt meets a slot taken by
            // someone else.
            Entorno.Ejecuta("update asignaciones set idempleados = 17012 where idgrupos in (17011, 17012)");
            Entorno.Limpia();
            // Answers No to the reassignment question, so the row must keep 17012 and no English
            // teacher.
            Entorno.Respuesta = System.Windows.Forms.DialogResult.No;
            forma = Asigna(17011, "1A E17", "MATUTINO E17");
            Entorno.Clic(forma, "btnSalir");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("ya estan asignados al Docente") && m.Contains("EVA LARA MAS"));
            Assert.Equal("17012/0", Docentes(17011));
        }
    }
}
