using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Catalogos;
using Ixraro.Nomina;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // frmEmpleados (catalogue) with frmMtoEmpleados (add / modify) and frmIdent_Emp (photo and fingerprint).
    public class EmpleadosTests : Personal
    {
        /// <summary>
        /// Clicks the catalogue button that opens the capture form and returns that form (field
        /// m_frmMtoEmpleados, load handler frmMtoaspirante_Load).
        /// </summary>
        private static frmMtoEmpleados Captura(frmEmpleados lista, string boton)
        {
            Entorno.Clic(lista, boton);
            return Instancia<frmMtoEmpleados>("m_frmMtoEmpleados", "frmMtoaspirante_Load");
        }

        /// <summary>
        /// Fills the fields that Agregar requires. The date's Leave handler is called by hand
        /// because setting DateTime in code does not leave the box; the RFC read at 237 and checked
        /// at 163 comes from it.
        /// </summary>
        private static void Llena(frmMtoEmpleados mto, string nombre, string apaterno, DateTime nacimiento)
        {
            Entorno.UI(() =>
            {
                Entorno.Campo<TextEdit>(mto, "txtnom").Text = nombre;
                Entorno.Campo<TextEdit>(mto, "txtapat").Text = apaterno;
                Entorno.Campo<TextEdit>(mto, "txtamat").Text = "LOPEZ";
                Entorno.Campo<DateEdit>(mto, "txtfecnac").DateTime = nacimiento;
                // Index 3 is stored as idescolaridad "4" (checked at 161).
                Entorno.Campo<ComboBoxEdit>(mto, "txtnivesc").SelectedIndex = 3;
                Entorno.Campo<ComboBoxEdit>(mto, "txtpro").SelectedIndex = 0;
                Entorno.Campo<ComboBoxEdit>(mto, "cmbHorarios").SelectedItem = "15001";
            });
            Entorno.Llama(mto, "txtfecnac_Leave");
        }

        /// <summary>
        /// Closes both forms and resets their instance fields, including frmIdent_Emp's, so the
        /// next test opens new forms instead of the closed ones.
        /// </summary>
        private static void Cierra(frmEmpleados lista, frmMtoEmpleados mto)
        {
            Entorno.Cierra(mto);
            Olvida<frmMtoEmpleados>("m_frmMtoEmpleados");
            Olvida<frmIdent_Emp>("m_frmIdent_Emp");
            Entorno.Cierra(lista);
            Olvida<frmEmpleados>("m_frmEmpleados");
        }

        [Fact]
        public void Agrega_empleado_con_foto_y_huella()
        {
            Horario(15001, "08:00:00", "14:00:00", "00:00:00", "00:00:00");
            var lista = Entorno.Abre(() => frmEmpleados.GetChildInstance());
            var mto = Captura(lista, "cmdagr");
            Llena(mto, "JUAN", "PRUEBA15", new DateTime(1990, 3, 15));
            Entorno.Llama(mto, "cmdagre_Click");

            DataRow emp = Entorno.Consulta("select nombre,idhorarios,idtipo_empleado,idescolaridad,rfc,idempleados,cast(fecha_nacimiento as char) nacimiento from empleados where apaterno='PRUEBA15'").Rows[0];
            Assert.Equal("JUAN", emp["nombre"]);
            Assert.Equal(15001, Convert.ToInt32(emp["idhorarios"]));
            Assert.Equal(1501, Convert.ToInt32(emp["idtipo_empleado"]));
            Assert.Equal("4", emp["idescolaridad"]);
            Assert.Equal("1990-03-15", emp["nacimiento"]);
            // Worked value: PU from PRUEBA15 (first letter and first vowel), L from LOPEZ, J from
            // JUAN, then 900315 from 1990-03-15.
            Assert.StartsWith("PULJ900315", emp["rfc"].ToString());
            Assert.Contains("registrado con exito", Mensajes());

            // frmIdent_Emp opens on the new employee: a photo and a finger on the reader, then Guardar
            var ident = Instancia<frmIdent_Emp>("m_frmIdent_Emp", "frmIdent_Emp_Load");
            // The identity form opens on the id just written by Agregar.
            Assert.Equal(Convert.ToInt32(emp["idempleados"]), ident.idempleados);
            Entorno.UI(() =>
            {
                Entorno.Campo<System.Windows.Forms.PictureBox>(ident, "PicFoto").Image = new Bitmap(20, 20);
                // Delivers a sample as if it came from the reader; its bytes are stored as huella,
                // 0F010203 in hex.
                DPFP.Capture.Capture.EntregarMuestra(new DPFP.Sample(new byte[] { 15, 1, 2, 3 }));
            });
            Entorno.Llama(ident, "btnGuardar_Click");
            DataRow id = Entorno.Consulta("select hex(huella) huella, length(foto) foto, length(huella_imagen) imagen from empleados where apaterno='PRUEBA15'").Rows[0];
            Assert.Equal("0F010203", id["huella"]);
            Assert.True(Convert.ToInt32(id["foto"]) > 0 && Convert.ToInt32(id["imagen"]) > 0);
            Cierra(lista, mto);
        }

        [Fact]
        public void Modifica_y_desactiva_empleado()
        {
            Horario(15001, "08:00:00", "14:00:00", "00:00:00", "00:00:00");
            Empleado(15002, "ANA", "PRUEBA15", 15001);
            var lista = Entorno.Abre(() => frmEmpleados.GetChildInstance());
            var vista = Entorno.Campo<GridView>(lista, "grdaspirantes_");
            // Finds the row by id instead of by position, and is called again before Desactivar so
            // the focus lands on the same employee.
            Func<int> fila = () => Entorno.UI(() =>
            {
                for (int i = 0; i < vista.RowCount; i++)
                    if (vista.GetRowCellValue(i, "idempleados").ToString() == "15002") return i;
                return -1;
            });
            Entorno.UI(() => vista.FocusedRowHandle = fila());
            var mto = Captura(lista, "cmdmod");
            Assert.Equal("ANA", Entorno.UI(() => Entorno.Campo<TextEdit>(mto, "txtnom").Text));
            Entorno.UI(() => Entorno.Campo<TextEdit>(mto, "txttel").Text = "8112345678");
            Entorno.Llama(mto, "cmdagre_Click");
            Assert.Equal("8112345678", Entorno.Valor("select telefono from empleados where idempleados=15002"));
            Assert.Contains("se han actualizado", Mensajes());

            // back in the catalogue: Desactivar the same employee
            Entorno.UI(() => vista.FocusedRowHandle = fila());
            Entorno.Llama(lista, "cmdact_Click");
            // Desactivar writes status 0.
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select status from empleados where idempleados=15002")));
            Cierra(lista, mto);
        }

        [Fact]
        public void Modificar_empleado_sin_horario_del_centro_pide_el_horario()
        {
            Horario(15001, "08:00:00", "14:00:00", "00:00:00", "00:00:00");
            // Schedule 0 means the employee has no schedule, so the first save stops and asks for
            // one.
            Empleado(15004, "EVA", "PRUEBA15", 0);
            var lista = Entorno.Abre(() => frmEmpleados.GetChildInstance());
            var vista = Entorno.Campo<GridView>(lista, "grdaspirantes_");
            Entorno.UI(() =>
            {
                for (int i = 0; i < vista.RowCount; i++)
                    if (vista.GetRowCellValue(i, "idempleados").ToString() == "15004") vista.FocusedRowHandle = i;
            });
            var mto = Captura(lista, "cmdmod");
            Entorno.Llama(mto, "cmdagre_Click");
            Assert.Contains("Seleccione el Horario", Mensajes());
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(mto, "cmbHorarios").SelectedItem = "15001");
            Entorno.Llama(mto, "cmdagre_Click");
            Assert.Equal(15001, Convert.ToInt32(Entorno.Valor("select idhorarios from empleados where idempleados=15004")));
            Cierra(lista, mto);
        }

        [Fact]
        public void Agregar_pide_los_datos_y_rechaza_rfc_repetido()
        {
            Horario(15001, "08:00:00", "14:00:00", "00:00:00", "00:00:00");
            var lista = Entorno.Abre(() => frmEmpleados.GetChildInstance());
            var mto = Captura(lista, "cmdagr");
            Llena(mto, "JUAN", "PRUEBA15", new DateTime(1990, 3, 15));
            string rfc = Entorno.UI(() => Entorno.Campo<TextEdit>(mto, "txtrfc").Text);
            // The name is cleared only after Llena, so the RFC was already built from JUAN.
            Entorno.UI(() => Entorno.Campo<TextEdit>(mto, "txtnom").Text = "");
            Entorno.Llama(mto, "cmdagre_Click");
            Assert.Contains("introduzca el nombre", Mensajes());

            Entorno.UI(() => Entorno.Campo<TextEdit>(mto, "txtnom").Text = "JUAN");
            // Another employee takes the same RFC so that the next Agregar hits the duplicate
            // check.
            Empleado(15003, "JUAN", "PRUEBA15", 15001);
            Entorno.Ejecuta("update empleados set rfc='" + rfc + "' where idempleados=15003");
            Entorno.Llama(mto, "cmdagre_Click");
            Assert.Contains("Ya existe un Empleado", Mensajes());
            // Only 15003 exists, so the rejected Agregar wrote nothing.
            Assert.Equal(1L, Entorno.Valor("select count(*) from empleados where apaterno='PRUEBA15'"));
            Cierra(lista, mto);
        }
    }
}
