using System;
using System.Reflection;
using System.Windows.Forms;
using Ixraro.ControlEscolar;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Student E17021 of group 17021, whose package asks for documents 17021 and 17022.
    public class RecepdocTests
    {
        /// <summary>
        /// Only group 17021 has a package (ACTA E17, CURP E17). E17022's group 17022 has none.
        /// </summary>
        public RecepdocTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, idtipo) values (17021, '2B E17', '2B', 5), (17022, '3B E17', '3B', 5)",
                "insert into horarios (idhorarios, descripcion, dia) values (17021, 'MATUTINO E17', '')",
                "insert into carreras (idcarreras, descripcion) values (17021, 'PRIMARIA E17')",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos, idhorarios, idcarreras, idtipo, idlocalidades) values " +
                "('E17021', 'ROSA', 'AAA', 'E17', 1, 1, 17021, 17021, 17021, 5, 1), ('E17022', 'JUAN', 'AAB', 'E17', 1, 1, 17022, 17021, 17021, 5, 1)",
                "insert into doctos (iddocto, descripcion) values (17021, 'ACTA E17'), (17022, 'CURP E17')",
                "insert into doctos_paquetes (idtbcentros, idgrupos, iddocto) values (1, 17021, 17021), (1, 17021, 17022)");
        }

        // From the student list, "Recepción de Documentos" for the student, checks the documents given and saves.
        // The detail opens as an MDI child of the menu, which the tests do not show, so Mono may neither load nor
        // close it: its Load and Closed handlers are called here when they did not run.
        private static void Recibe(string clave, params string[] doctos)
        {
            var forma = Entorno.Abre(() => frmRecepdoc.GetChildInstance());
            var gv = Entorno.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(forma, "gvAlumnos");
            Entorno.UI(() =>
            {
                // There is no break, so the last row with that clave gets focus; claves are
                // unique.
                for (int i = 0; i < gv.RowCount; i++)
                    if (gv.GetRowCellValue(i, "CLAVE").ToString() == clave) gv.FocusedRowHandle = i;
            });
            Entorno.Clic(forma, "btnModificar");
            // The detail screen keeps its instance in this private static field. Opening it hides
            // the list.
            var instancia = typeof(frmMtorecepdoc).GetField("m_nfrmMtorecepdoc", BindingFlags.Static | BindingFlags.NonPublic);
            var detalle = (frmMtorecepdoc)instancia.GetValue(null);
            Assert.False(Entorno.UI(() => forma.Visible));
            Assert.Equal(clave, detalle.nClave);
            // An empty pnlDoctos means the detail's Load did not run.
            if (Entorno.UI(() => Entorno.Campo<Panel>(detalle, "pnlDoctos").Controls.Count) == 0)
                Entorno.Llama(detalle, "frmMtorecepdoc_Load");
            Entorno.UI(() =>
            {
                foreach (string d in doctos)
                    ((DevExpress.XtraEditors.CheckEdit)detalle.Controls.Find(d, true)[0]).Checked = true;
            });
            Entorno.Llama(detalle, "btnGuardar_Click");
            // The field is still set only if Closed did not run. Closed shows the list again, as
            // asserted next.
            if (instancia.GetValue(null) != null)
                Entorno.Llama(detalle, "frmMtorecepdoc_Closed");
            Assert.True(Entorno.UI(() => forma.Visible));
            Entorno.Clic(forma, "btnSalir");
        }

        /// <summary>
        /// The result is "iddocto=entrego,...|1 or 0", where 1 means fecha_entrega is set. With no
        /// rows both parts are empty, giving "|".
        /// </summary>
        private static string Recibido(string clave)
        {
            return Convert.ToString(Entorno.Valor("select group_concat(iddocto, '=', entrego order by iddocto) from doctos_recepcion_detalle where idtbcentros = 1 and clave = '" + clave + "'")) + "|" +
                Convert.ToString(Entorno.Valor("select fecha_entrega is not null from doctos_recepcion where idtbcentros = 1 and clave = '" + clave + "'"));
        }

        [Fact]
        public void Registra_los_documentos_entregados_y_la_entrega_completa_del_paquete()
        {
            Recibe("E17021", "17021");
            Assert.Equal("17021=true,17022=false|0", Recibido("E17021"));

            // Only 17022 is checked this time, yet 17021 stays true. With both documents
            // delivered, fecha_entrega is now set.
            Recibe("E17021", "17022");
            Assert.Equal("17021=true,17022=true|1", Recibido("E17021"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("se realizo Satisfactoriamente"));
        }

        [Fact]
        public void Grupo_sin_paquete_de_documentos_no_registra_nada()
        {
            // No documents are checked; the missing package alone stops the save.
            Recibe("E17022");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("no tiene paquete de documentos"));
            Assert.Equal("|", Recibido("E17022"));
        }
    }
}
