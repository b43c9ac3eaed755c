using System;
using System.Linq;
using Ixraro.ControlEscolar;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Group 17031, whose package asks for ACTA, CURP and FOTOS; E17031 delivered FOTOS and CURP, E17032 nothing.
    public class EntregaDocTests
    {
        /// <summary>
        /// Group 17032 has no students, since both students are in 17031. It serves the empty case.
        /// </summary>
        public EntregaDocTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, idtipo) values (17031, '4C E17', 'E17 ENTREGA', 5), (17032, '5C E17', 'E17 VACIO', 5)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 17031), (1, 17032)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos) values " +
                "('E17031', 'ROSA', 'AAA', 'E17', 1, 1, 17031), ('E17032', 'JUAN', 'AAB', 'E17', 1, 1, 17031)",
                "insert into doctos (iddocto, descripcion) values (17031, 'ACTA'), (17032, 'CURP'), (17033, 'FOTOS')",
                "insert into doctos_paquetes (idtbcentros, idgrupos, iddocto) values (1, 17031, 17031), (1, 17031, 17032), (1, 17031, 17033)",
                "insert into doctos_recepcion_detalle (idtbcentros, clave, iddocto, entrego) values (1, 'E17031', 17033, 'true'), (1, 'E17031', 17032, 'true')");
        }

        private static string Imprime(string grupo)
        {
            var forma = Entorno.Abre(() => frmrepEntrega_doc.GetChildInstance());
            Escolar.Elige(forma, "cmbGrupos", grupo);
            Entorno.Clic(forma, "btnImprimir");
            string vista = Entorno.Vista();
            Entorno.Clic(forma, "btnSalir");
            return vista;
        }

        [Fact]
        public void Marca_SI_bajo_cada_documento_entregado_del_paquete_del_grupo()
        {
            // Lines split on '\n' may keep a trailing '\r', which moves no column index.
            string[] lineas = Imprime("E17 ENTREGA").Split('\n');

            string titulos = lineas.First(l => l.Contains("ACTA") && l.Contains("CURP"));
            string rosa = lineas.First(l => l.Contains("E17031"));
            string juan = lineas.First(l => l.Contains("E17032"));
            Assert.Contains("AAA E17 ROSA", rosa);
            // Columns are aligned: each SI starts at the column of its document title. ROSA's
            // first SI falls under CURP and her last under FOTOS, with exactly two, so ACTA stays
            // blank.
            Assert.Equal(titulos.IndexOf("CURP"), rosa.IndexOf("SI"));
            Assert.Equal(titulos.IndexOf("FOTOS"), rosa.LastIndexOf("SI"));
            Assert.Equal(2, rosa.Split(new[] { "SI" }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("SI", juan);
        }

        [Fact]
        public void Grupo_sin_alumnos_activos_avisa_y_no_imprime()
        {
            // Null means no preview was opened.
            Assert.Null(Imprime("E17 VACIO"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen alumnos para el grupo"));
        }
    }
}
