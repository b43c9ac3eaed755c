using DevExpress.XtraEditors;
using Ixraro.Proceso;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Facturacion
{
    // frmConsultaFel: al elegir un centro muestra el usuario y la contrasena de su cuenta del PAC (tabla cfdi).
    public class ConsultaFelTests : Facturas
    {
        [Fact]
        public void Muestra_la_cuenta_del_PAC_del_centro_elegido_o_nada_si_no_tiene()
        {
            // The base setup leaves the centre without a PAC account. This row gives it one.
            Entorno.Ejecuta("insert into cfdi (idcfdi, idtbcentros, usuario, contrasena) values (14000, 14000, 'escuela14', 'clave14')");
            var forma = Abre(() => frmConsultaFel.GetChildInstance());
            var centros = Entorno.Campo<ComboBoxEdit>(forma, "txtcen");
            // The combo opens on the menu's centre, 14000, so its account loads with no selection.
            Assert.Equal("CENTRO 14", Entorno.UI(() => centros.Text));
            Assert.Equal("escuela14", Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtUsuario").Text);
            Assert.Equal("clave14", Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtContra").Text);

            Entorno.Ejecuta("delete from cfdi where idcfdi = 14000");
            // The selection moves away first so that choosing CENTRO 14 again is a change and
            // reloads from cfdi, which is now empty.
            EnUI(() => { centros.SelectedIndex = 0; centros.SelectedItem = "CENTRO 14"; });
            Assert.Equal("", Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtUsuario").Text);
            Entorno.Cierra(forma);
        }
    }
}
