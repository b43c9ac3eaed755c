using System;
using System.Linq;
using DevExpress.XtraEditors;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmAlumnos (student list) and frmMtoalumno (add / edit a student).
    public class AlumnosTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo cultura = Datos.Mexico(new System.Globalization.CultureInfo("es-MX"));
        public AlumnosTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); Datos.Mexico(cultura); }

        // As frmAlumnos' Nuevo opens it.
        private static frmMtoalumno Abre(string modificar, string alumno = null)
        {
            return Entorno.Abre(() => { var f = frmMtoalumno.GetChildInstance(); f.nModificar = modificar; f.nAlumno = alumno; return f; });
        }

        // The row of a combo's query with the seeded catalogue row (the shared database may hold other areas' rows).
        private static int Fila(frmMtoalumno forma, string consulta, string campo, string valor)
        {
            var t = Entorno.Campo<clsGlobal.SelectRM>(forma, consulta).Table;
            for (int i = 0; i < t.Rows.Count; i++)
                if (t.Rows[i][campo].ToString() == valor)
                    return i;
            return -1;
        }

        private static void Captura(frmMtoalumno forma, string clave, string apaterno, string nombre)
        {
            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
            Entorno.UI(() =>
            {
                Entorno.Campo<TextEdit>(forma, "txtApepat").Text = apaterno;
                Entorno.Campo<TextEdit>(forma, "txtApemat").Text = "PRUEBA";
                Entorno.Campo<TextEdit>(forma, "txtNombre").Text = nombre;
                Entorno.Campo<DateEdit>(forma, "dateFechanac").DateTime = new DateTime(2015, 3, 10);
                Entorno.Campo<ComboBoxEdit>(forma, "cmbSexo").SelectedIndex = 0;
                Entorno.Campo<TextEdit>(forma, "txtCalle").Text = "CALLE 1";
                Entorno.Campo<ComboBoxEdit>(forma, "cmbColonia").SelectedIndex = 0;
            });
            Entorno.Llama(forma, "dateFechanac_Leave");
            Entorno.UI(() =>
            {
                Entorno.Campo<ComboBoxEdit>(forma, "cmbCurso").SelectedIndex = Fila(forma, "MyCarreras", "idcarreras", "2");   // PRIMARIA
                Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo").SelectedIndex = Fila(forma, "MyGrupos", "idgrupos", "2");      // PRIMARIA 1 A
                Entorno.Campo<ComboBoxEdit>(forma, "cmbFormapago").SelectedIndex = Fila(forma, "MyFormapago", "idtipo", "12"); // MENSUAL
            });
        }

        [Fact]
        public void Alta_de_alumno_escribe_alumno_movimiento_y_folio()
        {
            int folio = Convert.ToInt32(Entorno.Valor("select folio_movimiento from tbCentros where idtbCentros=1"));
            var forma = Abre("0");
            Captura(forma, "12001", "ALTA", "NUEVO");
            Entorno.Llama(forma, "btnGuardar_Click");

            var a = Entorno.Consulta("select * from alumnos where clave='0C12001'");
            Assert.True(a.Rows.Count == 1, string.Join("\n", Entorno.Mensajes));
            Assert.Equal("ALTA", a.Rows[0]["apaterno"]);
            Assert.Equal(9, Convert.ToInt32(a.Rows[0]["status"]));
            Assert.Equal(2, Convert.ToInt32(a.Rows[0]["idgrupos"]));
            Assert.Equal(2, Convert.ToInt32(a.Rows[0]["idplanes"]));
            Assert.Equal(2000m, Convert.ToDecimal(a.Rows[0]["importe"]));
            Assert.Equal("AAPN150310", a.Rows[0]["rfc"]);
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12001' and idcatalogo_movimientos=1 and folio=" + folio)));
            Assert.Equal(folio + 1, Convert.ToInt32(Entorno.Valor("select folio_movimiento from tbCentros where idtbCentros=1")));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Datos guardados con exito"));
        }

        [Fact]
        public void Alta_sin_grupo_no_guarda()
        {
            var forma = Abre("0");
            Captura(forma, "12002", "SINGRUPO", "NUEVO");
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo").SelectedIndex = -1);
            Entorno.Llama(forma, "btnGuardar_Click");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("El campo Grupo es indispensable"));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from alumnos where clave='0C12002'")));
            Datos.Cierra(forma, "m_nfrmMtoalumno");
        }

        [Fact]
        public void Rfc_toma_la_inicial_del_segundo_nombre_tras_un_nombre_comun()
        {
            var forma = Abre("0");
            Captura(forma, "12003", "ALTA", "JOSE LUIS");
            Assert.Equal("AAPL150310", Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtRfc").Text));
            Datos.Cierra(forma, "m_nfrmMtoalumno");
        }

        private static string ContrasenaDelDia()
        {
            var hoy = DateTime.Now;
            return new frmMtoalumno().mes_letras(hoy.Month).Substring(0, 1) + (hoy.Month + 2) + (hoy.Day + 5);
        }

        [Fact]
        public void Modificar_desde_la_lista_con_la_contrasena_del_administrador_actualiza_el_alumno()
        {
            Datos.Alumno("C12010", "EDITAR", "ANTES");
            var lista = Entorno.Abre(() => frmAlumnos.GetChildInstance());
            var grid = Entorno.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "gvAlumnos");
            int fila = Entorno.UI(() => Enumerable.Range(0, grid.RowCount).First(i => grid.GetRowCellValue(i, "CLAVE").ToString() == "C12010"));
            Entorno.UI(() => grid.FocusedRowHandle = fila);
            Entorno.Llama(lista, "btnModificar_Click");
            var abierta = Datos.Abierta(() => frmMtoalumno.GetChildInstance(), "m_nfrmMtoalumno");
            Assert.Equal("1", abierta.nModificar);
            Assert.Equal("C12010", abierta.nAlumno);
            var forma = Abre("1", "C12010");
            Assert.Equal("ANTES", Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtNombre").Text));

            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtNombre").Text = "DESPUES");
            Entorno.Llama(forma, "btnGuardar_Click");
            Entorno.UI(() => forma.txtpassword.Text = ContrasenaDelDia());
            Entorno.Llama(forma, "btnPagar_Click");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Password Incorrecto"));
            Assert.Equal("ANTES", Entorno.Valor("select nombre from alumnos where clave='C12010'"));

            Entorno.UI(() => forma.txtpassword.Text = "ixraro");
            Entorno.Llama(forma, "btnPagar_Click");
            Assert.Equal("DESPUES", Entorno.Valor("select nombre from alumnos where clave='C12010'"));
            Assert.Equal("CALLE 1", Entorno.Valor("select direccion from alumnos where clave='C12010'"));
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select idlocalidades from alumnos where clave='C12010'")));
            Datos.Abierta(() => frmAlumnos.GetChildInstance(), "m_nfrmAlumnos");
        }

        [Fact]
        public void Foto_del_alumno_se_guarda_y_se_muestra()
        {
            Datos.Alumno("C12020", "FOTO", "ALUMNO");
            var forma = Abre("1", "C12020");
            Entorno.Llama(forma, "btnidentificacion_Click");
            var foto = Datos.Abierta(() => frmfoto_alumno.GetChildInstance(), "m_nfrmfoto_alumno");
            Assert.Equal("C12020", foto.clave_alu);
            string archivo = System.IO.Path.GetTempFileName();
            using (var bmp = new System.Drawing.Bitmap(4, 6)) bmp.Save(archivo, System.Drawing.Imaging.ImageFormat.Png);
            Assert.True(Entorno.UI(() => foto.Guarda_foto(archivo)));
            Assert.Equal(6, Entorno.UI(() => Entorno.Campo<System.Windows.Forms.PictureBox>(foto, "picFoto").Image.Height));
            Assert.Equal((long)new System.IO.FileInfo(archivo).Length, Convert.ToInt64(Entorno.Valor("select length(foto) from alumnos where clave='C12020'")));
            Datos.Cierra(forma, "m_nfrmMtoalumno");
        }
    }
}
