using System;
using System.Data;
using System.Windows.Forms;
using Ixraro.ControlEscolar;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Student E170901 of group P1A (grade 1): six SEP subjects 17091..17096 and absences (999); bimesters 1 and 2
    // graded except subject 17096, which has no grade yet; titular teacher 17091.
    public class CapturaCalTests
    {
        public CapturaCalTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into carreras (idcarreras, descripcion) values (17091, 'E17 PRIMARIA')",
                "insert into planes (idplanes, plan, idtipo) values (17091, 'E17', 5)",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo) values (17091, 'P1A', 'E17 1A PRIM', 5)",
                "insert into horarios (idhorarios, descripcion, turno_horario) values (17091, 'E17 MAT CAL', 'MATUTINO')",
                "insert into empleados (idempleados, nombre, apaterno, amaterno) values (17091, 'ANA', 'RUIZ', 'SOTO')",
                "insert into asignaciones (idtbCentros, idgrupos, idempleados, titular) values (1, 17091, 17091, 'S')",
                "insert into alumnos (clave, nombre, apaterno, amaterno, curp, STATUS, idtbcentros, idgrupos, idhorarios, idcarreras, idplanes, idciclo_escolar, idlocalidades) values " +
                "('E170901', 'ROSA', 'AAA', 'E17', 'CURPE17', 1, 1, 17091, 17091, 17091, 17091, 2, 1)",
                "insert into materias_internas (idmaterias, materia, idtipo, STATUS) values (17091, 'ESPANOL E17', 45, 1), (17092, 'MATEMATICAS E17', 45, 1), " +
                "(17093, 'CIENCIAS E17', 45, 1), (17094, 'HISTORIA E17', 45, 1), (17095, 'ARTES E17', 45, 1), (17096, 'FISICA E17', 45, 1)",
                "insert into materias_int_ofic (idtbcentros, idciclo_escolar, idcarreras, grado, idmaterias_int, orden_ofic, tipo) values " +
                "(1, 2, 17091, 1, 17091, 1, 'SEP'), (1, 2, 17091, 1, 17092, 2, 'SEP'), (1, 2, 17091, 1, 17093, 3, 'SEP'), (1, 2, 17091, 1, 17094, 4, 'SEP'), " +
                "(1, 2, 17091, 1, 17095, 5, 'SEP'), (1, 2, 17091, 1, 17096, 6, 'SEP'), (1, 2, 17091, 1, 999, 7, 'SEP')",
                "insert into calificaciones (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias, idcarreras, idgrupos, calificacion) values " +
                "('E170901', 1, 2, 1, 17091, 17091, 17091, 9), ('E170901', 1, 2, 2, 17091, 17091, 17091, 8), ('E170901', 1, 2, 1, 17092, 17091, 17091, 7), " +
                "('E170901', 1, 2, 1, 17093, 17091, 17091, 10), ('E170901', 1, 2, 1, 17094, 17091, 17091, 9), ('E170901', 1, 2, 1, 17095, 17091, 17091, 8), " +
                "('E170901', 1, 2, 1, 999, 17091, 17091, 3)");
        }

        private static frmCaptura_cal Abre(string clave)
        {
            var forma = Entorno.Abre(() => frmCaptura_cal.GetChildInstance());
            // Setting Text does not raise Leave, so the handler that loads the student is called
            // directly.
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
            return forma;
        }

        private static DataTable Tabla(frmCaptura_cal forma)
        {
            return (DataTable)Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdCalificaciones").DataSource;
        }

        [Fact]
        public void Muestra_las_calificaciones_aun_con_una_materia_sin_calificar_y_guarda_las_capturadas_sin_los_bimestres_en_blanco()
        {
            var forma = Abre("E170901");
            var tabla = Tabla(forma);
            // Seven rows: the six subjects plus absences (999), in orden_ofic order.
            Assert.Equal(7, tabla.Rows.Count);
            // Subject 17091 averages its two grades: (9 + 8) / 2 = 8.5.
            Assert.Equal("8.5", tabla.Rows[0]["promedio"].ToString());
            // Row 5 is subject 17096, which has no grade, so its cells stay blank instead of
            // dropping the row.
            Assert.Equal("", tabla.Rows[5]["bim1"].ToString());

            Entorno.UI(() =>
            {
                tabla.Rows[0]["bim3"] = "10";
                Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtObservacion").Text = "BUEN CICLO";
            });
            Entorno.Clic(forma, "btnGuardar");
            Entorno.Clic(forma, "btnSalir");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Datos Guardados Correctamente"));
            Assert.Equal(10m, Entorno.Valor("select calificacion from calificaciones where clave = 'E170901' and bimestre = 3 and idmaterias = 17091"));
            Assert.Equal(9m, Entorno.Valor("select calificacion from calificaciones where clave = 'E170901' and bimestre = 1 and idmaterias = 17091"));
            // Bimester 4 was left blank, so no grade row may be stored for it.
            Assert.Null(Entorno.Valor("select calificacion from calificaciones where clave = 'E170901' and bimestre = 4 and idmaterias = 17091"));
            Assert.Equal("BUEN CICLO", Entorno.Valor("select observacion from observaciones where clave = 'E170901' and idciclo_escolar = 2"));
        }

        [Fact]
        public void Imprime_el_frente_de_la_boleta_con_su_folio_y_el_reverso_con_las_observaciones()
        {
            Entorno.Ejecuta("insert into observaciones (clave, idciclo_escolar, idtbcentros, observacion) values ('E170901', 2, 1, 'buen ciclo')");
            var forma = Abre("E170901");
            // A grade typed in the grid (the focus leaves the clave, which reloads the grades, then the cell is edited).
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdCalificaciones").Focus());
            var tabla = Tabla(forma);
            // Writing to the DataTable does not raise the grid's event, so the handler is called
            // by hand with null arguments.
            Entorno.UI(() => tabla.Rows[1]["bim2"] = "9");
            Entorno.Llama(forma, "grdVCalificaciones_CellValueChanged", null, null);
            Entorno.Clic(forma, "btnImpresion_frente");
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.TextEdit>(forma, "txtFolio").Text = "A123");
            // The folio typed here is what must end up in observaciones.folio_entregado.
            Entorno.Clic(forma, "btnAceptarFolio");
            string frente = Entorno.Vista();
            Entorno.Clic(forma, "btnImpresion_atras");
            string reverso = Entorno.Vista();
            string observacion = Entorno.UI(() => Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtObservacion").Text);
            Entorno.Clic(forma, "btnGuardar");   // a later save keeps the folio and the observation
            Entorno.Clic(forma, "btnSalir");

            Assert.Equal("BUEN CICLO", observacion.ToUpper());
            Assert.Equal("A123", Entorno.Valor("select folio_entregado from observaciones where clave = 'E170901' and idciclo_escolar = 2"));
            Assert.Equal("BUEN CICLO", Entorno.Valor("select upper(observacion) from observaciones where clave = 'E170901' and idciclo_escolar = 2"));
            Assert.Contains("ROSA", frente);
            Assert.Contains("CURPE17", frente);
            // Subject 17092 prints 7.00 from bimester 1, the typed 9 and the average (7 + 9) / 2 =
            // 8.0.
            Assert.Matches(@"7\.00\s+9\s+8\.0", frente);
            Assert.Contains("ANA RUIZ SOTO", frente);
            Assert.Contains("BUEN CICLO", reverso);
        }

        // The key reaches the cell editor as a typed one does: the grid commits the edit and the screen recomputes the average.
        [Theory]
        [InlineData(Keys.Enter)]
        [InlineData(Keys.Tab)]
        public void Una_calificacion_tecleada_se_confirma_con_enter_o_tab_y_recalcula_el_promedio(Keys tecla)
        {
            var forma = Abre("E170901");
            // The grid hosts its cells as a DataGridView, its first child control, which is where
            // the key is typed.
            var celdas = (DataGridView)Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdCalificaciones").Controls[0];
            Entorno.UI(() => celdas.Focus());
            var tabla = Tabla(forma);
            Entorno.Teclea(forma, "grdCalificaciones", 1, "col_bim2", "9", tecla);
            Entorno.Clic(forma, "btnSalir");

            Assert.Equal("9", tabla.Rows[1]["bim2"]);
            // (7 + 9) / 2 = 8.0, printed with one decimal.
            Assert.Equal("8.0", tabla.Rows[1]["promedio"]);
        }

        [Fact]
        public void Clave_inexistente_o_folio_vacio_avisan_y_no_imprimen()
        {
            // An unknown clave only warns. The valid clave is then loaded on the same screen to
            // reach the folio check.
            var forma = Abre("E170999");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El alumno no se encuentra"));

            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.TextEdit>(forma, "txtClave").Text = "E170901");
            Entorno.Llama(forma, "txtClave_Leave");
            Entorno.Clic(forma, "btnImpresion_frente");
            // The folio is left empty, so accepting it must warn and print nothing.
            Entorno.Clic(forma, "btnAceptarFolio");
            Entorno.Clic(forma, "btnSalir");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Indique el folio"));
            Assert.Null(Entorno.Vista());
        }
    }
}
