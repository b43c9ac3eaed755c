using Ixraro.ControlEscolar;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ControlEscolar
{
    // Group 17041 / schedule 17041, package ACTA and CURP: E17041 delivered only ACTA, E17042 both.
    public class CintillasDocTests : System.IDisposable
    {
        // herpad.nFecha (dd/MM/yyyy) is read with the thread's culture, as under LANG=es_MX.UTF-8.
        private readonly System.Globalization.CultureInfo cultura = Alumnos.Datos.Mexico(new System.Globalization.CultureInfo("es-MX"));
        public void Dispose() { Alumnos.Datos.Mexico(cultura); }

        public CintillasDocTests()
        {
            Escolar.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, vigente) values (17041, '6D E17', 'E17 CINTILLAS', 5, 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 17041)",
                "insert into horarios (idhorarios, descripcion) values (17041, 'E17 VESPERTINO')",
                "insert into centros_horarios (idtbCentros, idhorarios) values (1, 17041)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, STATUS, idtbcentros, idgrupos, idhorarios) values " +
                "('E17041', 'ROSA', 'AAA', 'E17', 1, 1, 17041, 17041), ('E17042', 'JUAN', 'AAB', 'E17', 1, 1, 17041, 17041)",
                "insert into doctos (iddocto, descripcion) values (17041, 'ACTA E17'), (17042, 'CURP E17')",
                "insert into doctos_paquetes (idtbcentros, idgrupos, iddocto) values (1, 17041, 17041), (1, 17041, 17042)",
                "insert into doctos_recepcion_detalle (idtbcentros, clave, iddocto, entrego) values " +
                "(1, 'E17041', 17041, 'true'), (1, 'E17042', 17041, 'true'), (1, 'E17042', 17042, 'true')");
        }

        private static string Imprime(string grupo, string horario)
        {
            var forma = Entorno.Abre(() => frmrepCintillas_doc_falt.GetChildInstance());
            if (grupo != null) Escolar.Elige(forma, "txtgru", grupo);
            if (horario != null) Escolar.Elige(forma, "txthor", horario);
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Entorno.Clic(forma, "cmdsal");
            return vista;
        }

        [Fact]
        public void Imprime_una_cintilla_por_alumno_con_los_documentos_que_le_faltan()
        {
            string vista = Imprime("E17 CINTILLAS", "E17 VESPERTINO");

            Assert.Matches(@"ALUMNO : AAA E17 ROSA\s+CURP E17\s", vista);
            Assert.DoesNotContain("ACTA E17", vista);
            Assert.DoesNotContain("JUAN", vista);
        }

        [Fact]
        public void Sin_grupo_pide_el_grupo_y_no_imprime()
        {
            Assert.Null(Imprime(null, "E17 VESPERTINO"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("introduzca el grupo"));
        }
    }
}
