using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Caja;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmEnvioSeguro (insurance roll-in / roll-out batches) and frmMtoseguro (a batch's policy, certificates,
    // insurance payments and the reminder strip of students who have not paid it).
    public class SeguroTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo cultura = Datos.Mexico(new System.Globalization.CultureInfo("es-MX"));
        public SeguroTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); Datos.Mexico(cultura); }

        [Fact]
        public void Procesar_envio_da_de_alta_a_los_inscritos_y_de_baja_a_los_que_ya_no_estan_activos()
        {
            Datos.Alumno("C12201", "SEGURO", "INSCRITO");
            Datos.Alumno("C12202", "SEGURO", "BAJA", status: 2);
            Entorno.Ejecuta("insert into inscripciones set clave='C12201', idciclo_escolar=2, idtbcentros=1",
                "insert into seguro_escolar_detalle set clave='C12202', idciclo_escolar=2, idtbcentros=1, movimiento='ALTA', status=1, idenvio=12001");
            var forma = Entorno.Abre(() => frmEnvioSeguro.GetChildInstance());
            Entorno.Llama(forma, "cmdimp_Click");

            var alta = Entorno.Consulta("select a.movimiento, a.status, b.nombre_archivo, b.movimiento mov_envio from seguro_escolar_detalle a join seguro_escolar_envios b on a.idenvio=b.idenvio where a.clave='C12201'");
            Assert.Equal(1, alta.Rows.Count);
            Assert.Equal("ALTA", alta.Rows[0]["movimiento"]);
            Assert.Equal("COLEGIO_PLANTEL CENTRO_" + DateTime.Today.ToString("yyyy-MM-dd") + "_ALTA.csv", alta.Rows[0]["nombre_archivo"]);
            var baja = Entorno.Consulta("select a.movimiento, a.status, b.movimiento mov_envio from seguro_escolar_detalle a left join seguro_escolar_envios b on a.idenvio=b.idenvio where a.clave='C12202' order by a.movimiento");
            Assert.Equal(2, baja.Rows.Count);
            Assert.Equal("BAJA", baja.Rows[1]["movimiento"]);
            Assert.Equal("BAJA", baja.Rows[1]["mov_envio"]);
            Assert.Equal(2, Convert.ToInt32(baja.Rows[0]["status"]));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Alumnos de ALTA"));
            Assert.False(Entorno.UI(() => forma.Visible));
        }

        private static frmMtoseguro Abre()
        {
            Entorno.Ejecuta("insert into seguro_escolar_envios set idenvio=12001, idciclo_escolar=2, fecha_envio=curdate(), idtbcentros=1, nombre_archivo='PRUEBA12_ALTA.csv', movimiento='ALTA', alumnos=2, enviado_mail='pruebas.seguro@correo.example'",
                "insert into seguro_escolar_detalle set clave='C12211', idciclo_escolar=2, idtbcentros=1, movimiento='ALTA', status=1, idenvio=12001",
                "insert into seguro_escolar_detalle set clave='C12212', idciclo_escolar=2, idtbcentros=1, movimiento='ALTA', status=1, idenvio=12001",
                "insert into pagos set clave='C12211', idciclo_escolar=2, descripcion='SEGURO ESCOLAR', fecha=now(), importe_total=350, cancelado=''");
            Entorno.InstalaMrt("seguro00.mrt");
            Datos.Alumno("C12211", "AAAASEGURO", "PAGADO");
            Datos.Alumno("C12212", "AAAASEGURO", "DEBE");
            var forma = Entorno.Abre(() => frmMtoseguro.GetChildInstance());
            var combo = Entorno.Campo<ComboBoxEdit>(forma, "cmbArchivo");
            Entorno.UI(() => combo.SelectedIndex = combo.Properties.Items.IndexOf("PRUEBA12_ALTA.csv"));
            Entorno.Llama(forma, "iniGrdalumnos");
            return forma;
        }

        [Fact]
        public void El_envio_muestra_sus_alumnos_y_guarda_certificado_poliza_y_adeudos()
        {
            var forma = Abre();
            var grid = Entorno.Campo<GridView>(forma, "gvAlumnos");
            Assert.Equal(2, Entorno.UI(() => grid.RowCount));
            Assert.Equal("2", Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtAlumnos").Text));

            int fila = Entorno.UI(() => grid.GetRowCellValue(0, "clave").ToString() == "C12212" ? 0 : 1);
            Entorno.UI(() => grid.SetRowCellValue(fila, "certificado", "CERT-12"));
            Assert.Equal("CERT-12", Entorno.Valor("select certificado from seguro_escolar_detalle where clave='C12212'"));

            Entorno.Clic(forma, "btnModificar");
            Entorno.UI(() =>
            {
                Entorno.Campo<TextEdit>(forma, "txtPoliza").Text = "POL-12";
                Entorno.Campo<DateEdit>(forma, "txtVigencia_del").DateTime = new DateTime(2026, 8, 1);
                Entorno.Campo<DateEdit>(forma, "txtVigencia_al").DateTime = new DateTime(2027, 7, 31);
            });
            Entorno.Llama(forma, "btnGuardar_Click");
            var envio = Entorno.Consulta("select poliza, vigencia_del, vigencia_al from seguro_escolar_envios where idenvio=12001");
            Assert.Equal("POL-12", envio.Rows[0]["poliza"]);
            Assert.Equal(new DateTime(2027, 7, 31), Convert.ToDateTime(envio.Rows[0]["vigencia_al"]));

            Entorno.Llama(forma, "btnAdeudos_Click");
            Assert.Equal(350m, Convert.ToDecimal(Entorno.Valor("select importe_seguro from seguro_escolar_detalle where clave='C12211'")));
            Assert.Equal(0m, Convert.ToDecimal(Entorno.Valor("select importe_seguro from seguro_escolar_detalle where clave='C12212'")));
            Datos.Cierra(forma, "m_frmMtoseguro");
        }

        [Fact]
        public void Sin_envios_del_centro_Editar_y_Guardar_no_guarda_nada()
        {
            var forma = Entorno.Abre(() => frmMtoseguro.GetChildInstance());
            Entorno.Clic(forma, "btnModificar");
            Entorno.Clic(forma, "btnGuardar");
            Assert.DoesNotContain(Entorno.Mensajes, m => m.Contains("Datos Fuardados"));
            Datos.Cierra(forma, "m_frmMtoseguro");
        }

        [Fact]
        public void Otro_centro_elegido_muestra_sus_envios_y_sus_alumnos()
        {
            Entorno.Ejecuta("insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus) values (12900, 'PLANTEL 12', 'COLEGIO 12', 1)",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 12900, 1)",
                "insert into seguro_escolar_envios set idenvio=12002, idciclo_escolar=2, fecha_envio=curdate(), idtbcentros=12900, nombre_archivo='PRUEBA12B_ALTA.csv', movimiento='ALTA', alumnos=1",
                "insert into seguro_escolar_detalle set clave='C12213', idciclo_escolar=2, idtbcentros=12900, movimiento='ALTA', status=1, idenvio=12002");
            try
            {
                var forma = Abre();
                Datos.Alumno("C12213", "AAAASEGURO", "OTRO");
                var centros = Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros");
                Entorno.UI(() => centros.SelectedIndex = centros.Properties.Items.IndexOf("PLANTEL 12"));

                var archivos = Entorno.Campo<ComboBoxEdit>(forma, "cmbArchivo");
                Assert.Equal(new object[] { "PRUEBA12B_ALTA.csv" }, Entorno.UI(() => archivos.Properties.Items.Cast<object>().ToArray()));
                var grid = Entorno.Campo<GridView>(forma, "gvAlumnos");
                Assert.Equal("C12213", Entorno.UI(() => grid.RowCount == 1 ? grid.GetRowCellValue(0, "clave") : grid.RowCount));
                Datos.Cierra(forma, "m_frmMtoseguro");
            }
            finally
            {
                Entorno.Ejecuta("delete from usuarios_centros where idtbCentros = 12900", "delete from tbCentros where idtbCentros = 12900");
            }
        }

        [Fact]
        public void El_cintillo_lista_solo_a_quien_no_ha_pagado_el_seguro()
        {
            var forma = Abre();
            for (int i = 1; i < 10; i++)
                Datos.Alumno("C1222" + i, "AAAASEGURO", "DEBE" + i);
            Entorno.Llama(forma, "btncintillo_Click");
            string archivo = Path.GetTempFileName();
            frmMtoseguro.repo.ExportDocument(Stimulsoft.Report.StiExportFormat.Text, archivo);
            string texto = File.ReadAllText(archivo);
            Assert.Contains("ALUMNO: AAAASEGURO PRUEBA DEBE, PRIMARIA 1 A", texto);
            Assert.DoesNotContain("PAGADO", texto);

            // printed from its viewer to the TICKETS queue: every student, every line whole
            DateTime marca = Impresora.Marca();
            var vista = Entorno.UI(() => Application.OpenForms.OfType<Stimulsoft.Report.Render.StiPreviewForm>().Last());
            Entorno.UI(() => vista.ViewerControl.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(b => b.Text == "Imprimir").PerformClick());
            string pdf = Impresora.Recibido(marca, "AAAASEGURO PRUEBA DEBE,");
            Entorno.Cierra(vista);
            for (int i = 1; i < 10; i++)
                Assert.Contains("ALUMNO: AAAASEGURO PRUEBA DEBE" + i + ", PRIMARIA 1 A", pdf);
            int alumnos = Regex.Matches(texto, "ALUMNO:").Count;
            Assert.Equal(alumnos, Regex.Matches(pdf, "le recordamos que el pago del seguro escolar").Count);
            Assert.Equal(alumnos, Regex.Matches(pdf, "Favor de cubrirlo en la caja del plantel\\.").Count);
            Datos.Cierra(forma, "m_frmMtoseguro");
        }
    }
}
