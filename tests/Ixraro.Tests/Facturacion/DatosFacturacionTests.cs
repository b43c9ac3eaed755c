using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Facturacion
{
    // frmDatosfactu (lista de alumnos con sus datos de facturacion), frmMtodatosfactu (los edita) y
    // frmTicketsxFac (colegiaturas del mes de alumnos que facturan y que aun no se facturan).
    public class DatosFacturacionTests : Facturas
    {
        /// <summary>
        /// Locality 14001 adds to the base 14000. A14003 does not invoice ('N') and still has to be
        /// listed.
        /// </summary>
        public DatosFacturacionTests()
        {
            Entorno.Ejecuta(
                "insert into localidades (idlocalidades, pais, estado, municipio, colonia, codigo_postal) values (14001, 'MEXICO', 'NUEVO LEON', 'SAN PEDRO', 'DEL VALLE', '66220')",
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, facturar, empresa, rfc_empresa, domicilio_empresa, numeroexterior, idlocalidades_empresa) values " +
                "(14001, 'A14001', 'LUIS', 'PEREZ', 'SOTO', 14000, 'S', 'ACEROS DEL NORTE SA', 'ANO010101AB1', 'AV. ACERO', '5', 14000), " +
                "(14002, 'A14002', 'ANA', 'RUIZ', 'LARA', 14000, 'S', 'PAPELERA SA', 'PAP010101AB1', 'CALLE PAPEL', '9', 14000), " +
                "(14003, 'A14003', 'EVA', 'DIAZ', 'MORA', 14000, 'N', '', '', '', '', 14000)");
        }

        /// <summary>
        /// The grid's DataSource is read on the UI thread and must be a DataTable.
        /// </summary>
        private static DataTable Datos(object forma, string grid)
        {
            return (DataTable)Entorno.UI(() => Entorno.Campo<GridControl>(forma, grid).DataSource);
        }

        // La pantalla abre frmMtodatosfactu como hija MDI del menu, que en las pruebas no se muestra: se comprueba
        // con que alumno y desde donde la abrio, y se abre como ventana propia con esos mismos datos.
        private static frmMtodatosfactu Mto(string clave, string vienede)
        {
            // The form's static instance, read through reflection. It is null if the screen never
            // opened the form, and then the next line throws.
            var campo = typeof(frmMtodatosfactu).GetField("m_frmMtodatosfactu", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var m = (frmMtodatosfactu)campo.GetValue(null);
            Assert.Equal(clave, m.clave);
            Assert.Equal(vienede, m.vienede);
            // The screen opens it for viewing, not in modify mode.
            Assert.False(m.nModificar);
            // The field is cleared and the hidden instance disposed, so the form opened next is
            // built anew with the same clave and vienede.
            EnUI(() => { campo.SetValue(null, null); m.Dispose(); });
            return Abre(() => { var f = frmMtodatosfactu.GetChildInstance(); f.clave = clave; f.vienede = vienede; return f; });
        }

        [Fact]
        public void Lista_los_alumnos_del_centro_y_guarda_sus_datos_de_facturacion()
        {
            var forma = Abre(() => frmDatosfactu.GetChildInstance());
            var alumnos = Datos(forma, "grdaspirantes");
            Assert.Equal(new[] { "A14001", "A14002", "A14003" }, alumnos.Rows.Cast<DataRow>().Select(r => r["clave"].ToString()));
            // Row 1 is A14002. The label follows the focused row.
            EnUI(() => Entorno.Campo<GridView>(forma, "grdaspirantes_").FocusedRowHandle = 1);
            Assert.Equal("PAPELERA SA", Entorno.Campo<Label>(forma, "lblEmpresa").Text);

            Clic(forma, "cmdagr");
            var mto = Mto("A14002", "Datosfactu");
            Assert.Equal("PAPELERA SA", Entorno.Campo<TextEdit>(mto, "txtEmpresa").Text);
            EnUI(() =>
            {
                Entorno.Campo<TextEdit>(mto, "txtEmpresa").Text = "Papelera del Valle SA";
                Entorno.Campo<TextEdit>(mto, "txtRfc").Text = "PVA020202CD3";
                Entorno.Campo<ComboBox>(mto, "cmbLocalidad").SelectedValue = 14001;
            });
            Clic(mto, "btnGuardar");

            DataRow a = Entorno.Consulta("select * from alumnos where idalumnos = 14002").Rows[0];
            // The saved company name comes back uppercased, and facturar stays 'S'.
            Assert.Equal("PAPELERA DEL VALLE SA", a["empresa"]);
            Assert.Equal("PVA020202CD3", a["rfc_empresa"]);
            Assert.Equal(14001, a["idlocalidades_empresa"]);
            Assert.Equal("S", a["facturar"]);
            // After saving, the list stays open and is refreshed with the new locality's colonia.
            Assert.True(Entorno.UI(() => forma.Visible));
            Assert.Contains(Datos(forma, "grdaspirantes").Rows.Cast<DataRow>(), r => r["empresa"].ToString() == "PAPELERA DEL VALLE SA" && r["colonia"].ToString() == "DEL VALLE");
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Los_tickets_por_facturar_son_las_colegiaturas_del_mes_sin_factura_de_quien_factura()
        {
            // Only 14021 qualifies. 14022 already has a 'T' invoice, 14023 is not tuition, 14024's
            // student does not invoice, and 14025 is cancelled.
            Entorno.Ejecuta(
                "insert into pagos (idpagos, idtbcentros, clave, serie, folio, fecha, descripcion, importe_total) values " +
                "(14021, 14000, 'A14001', 'T14', 21, now(), 'COLEGIATURA " + DateTime.Now.ToString("MM") + "', 1500), " +
                "(14022, 14000, 'A14002', 'T14', 22, now(), 'COLEGIATURA', 1400), " +
                "(14023, 14000, 'A14002', 'T14', 23, now(), 'INSCRIPCION', 3000), " +
                "(14024, 14000, 'A14003', 'T14', 24, now(), 'COLEGIATURA', 1300)",
                "insert into pagos (idpagos, idtbcentros, clave, serie, folio, fecha, descripcion, importe_total, cancelado) values (14025, 14000, 'A14001', 'T14', 25, now(), 'COLEGIATURA', 1500, 'C')",
                "insert into facturas (idtbCentros, serie, folio, serie_fac, folio_fac, fecha_fac, importe_total, tipo_fac) values (14000, 'T14', 22, 'F14', 14000, now(), 1400, 'T')");

            var forma = Abre(() => frmTicketsxFac.GetChildInstance());

            // Only this test's students are kept, because the database may hold other rows.
            var tickets = Datos(forma, "grdAlumnos").Rows.Cast<DataRow>().Where(r => r["clave"].ToString().StartsWith("A1400")).ToList();
            // The folio column joins serie and folio with a space. The name reads paternal,
            // maternal, given.
            Assert.Equal(new[] { "T14 21" }, tickets.Select(r => r["folio"].ToString()));
            Assert.Equal("PEREZ SOTO LUIS", tickets[0]["alumno"]);

            EnUI(() => Entorno.Campo<GridView>(forma, "gvAlumnos").FocusedRowHandle = Datos(forma, "grdAlumnos").Rows.IndexOf(tickets[0]));
            Clic(forma, "btndatos");
            var mto = Mto("A14001", "TicketsxFac");
            Assert.Equal("ACEROS DEL NORTE SA", Entorno.Campo<TextEdit>(mto, "txtEmpresa").Text);
            Clic(mto, "btnSalir");
            Assert.True(Entorno.UI(() => forma.Visible));

            // Otro mes sin colegiaturas: la lista queda vacia.
            EnUI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbMes").SelectedIndex = (Entorno.Campo<ComboBoxEdit>(forma, "cmbMes").SelectedIndex + 1) % Entorno.Campo<ComboBoxEdit>(forma, "cmbMes").Properties.Items.Count);
            Assert.DoesNotContain(Datos(forma, "grdAlumnos").Rows.Cast<DataRow>(), r => r["clave"].ToString().StartsWith("A1400"));
            Clic(forma, "btnSalir");
        }
    }
}
