using Xunit;

namespace Ixraro.Tests.Inicio
{
    public class InicioTests
    {
        [Fact]
        public void Inicio_con_Centinela_y_MariaDB_deja_el_menu_en_la_base_local_con_usuario_y_ciclo()
        {
            var menu = InicioPrograma.Resultado();

            // Both tests share one child run. If the key is missing, the child stopped before the
            // menu, and its whole output goes into the message.
            Assert.True(menu.ContainsKey("nIdUser"), "the menu did not come up:\n" + menu["salida"]);
            Assert.Equal("True", menu["conexion_es_local"]);
            Assert.Equal("Open", menu["conexion_estado"]);
            Assert.Equal("ixraro_local", menu["conexion_base"]);
            Assert.Equal("1", menu["nIdUser"]);          // usuarios: ADMIN
            Assert.Equal("2", menu["nidCiclo_esc"]);     // ciclo_escolar vigente
            Assert.Equal("True", menu["nLoadcombos"]);   // tipo_usuario ADMINISTRADOR
            Assert.Equal("PLANTEL CENTRO", menu["statusCentro"]);
        }

        [Fact]
        public void Contrasena_equivocada_no_entra()
        {
            var menu = InicioPrograma.Resultado();

            Assert.True(menu.ContainsKey("acceso_mala"), "the menu did not come up:\n" + menu["salida"]);
            Assert.Equal("False", menu["acceso_mala"]);
            Assert.Equal("False", menu["acceso_nadie"]);
            // The rejected logins must not change nIdUser from ADMIN's 1.
            Assert.Equal("1", menu["nIdUser_despues"]);
        }
    }
}
