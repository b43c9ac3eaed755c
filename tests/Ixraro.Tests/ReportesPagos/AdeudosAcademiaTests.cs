using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class AdeudosAcademiaTests
    {
        private static formularioReporteDeAdeudosDeAcademia Abre()
        {
            DatosReportesPagos.Limpia();
            string ciclo = Entorno.Menu().nidCiclo_esc;
            // The second centro holds only DANZA 18. User 1 is tied to it, so it appears in
            // cmbCentros.
            Entorno.Ejecuta(
                "insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus, ultima_actualizacion) values (18001, 'PLANTEL 18', 'COLEGIO 18', 1, now())",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 18001, 1)",
                "insert into grupos (idgrupos, grupo, descripcion) values (18101, '3K18', '3K-18')",
                "insert into academias (idacademias, descripcion, costo, status, idtbcentros) values (18101, 'PINTURA 18', 400, 1, 1), (18102, 'DANZA 18', 300, 1, 18001)",
                "insert into alumnos (clave, apaterno, amaterno, nombre, idtbcentros, idgrupos, madre_telefono_casa) values " +
                "('R18K01', 'PINTOR', 'AL', 'CORRIENTE', 1, 18101, '8130001'), ('R18K02', 'PINTOR', 'UN', 'ADEUDO', 1, 18101, '8130002'), " +
                "('R18K03', 'PINTOR', 'DOS', 'ADEUDOS', 1, 18101, '8130003'), ('R18K04', 'PINTOR', 'CINCO', 'ADEUDOS', 1, 18101, '8130004')",
                "insert into academias_alumnos (clave, idacademias, idtbCentros, idciclo_escolar, mes_ultimo_pago, adeudos, status) values " +
                "('R18K01', 18101, 1, " + ciclo + ", 12, 0, 1), ('R18K02', 18101, 1, " + ciclo + ", 11, -1, 1), " +
                "('R18K03', 18101, 1, " + ciclo + ", 10, -2, 1), ('R18K04', 18101, 1, " + ciclo + ", 7, -5, 1)");
            return DatosReportesPagos.Abre(() => formularioReporteDeAdeudosDeAcademia.GetChildInstance(), "m_frmRepRelojChec");
        }

        private static void Elige(Form forma, string academia)
        {
            var combo = Entorno.Campo<ComboBox>(forma, "cmbAcademias");
            Entorno.UI(() => combo.SelectedIndex = combo.FindStringExact(academia));
        }

        [Fact]
        public void AlumnosDeLaAcademiaConSusAdeudos()
        {
            var forma = Abre();
            // PINTURA's adeudos 0, -1, -2 and -5 fall one each into none, one, two and more than
            // three. None fall into three.
            Elige(forma, "PINTURA 18");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);
            DatosReportesPagos.Limpia();

            Assert.Contains("ACADEMIA : PINTURA 18", texto);
            Assert.Matches(@"R18K02 +PINTOR UN ADEUDO +3K-18 +8130002 +11 +-1 +400\.00", texto);
            Assert.Matches(@"R18K04 +PINTOR CINCO ADEUDOS .* 7 +-5", texto);
            Assert.Contains("SIN ADEUDOS : 1", texto);
            Assert.Contains("UN ADEUDO : 1", texto);
            Assert.Contains("DOS ADEUDOS : 1", texto);
            Assert.Contains("TRES ADEUDOS : 0", texto);
            Assert.Contains("MAS DE TRES : 1", texto);
        }

        [Fact]
        public void OtroCentroListaSusAcademiasYAvisaSiNoTienenAlumnos()
        {
            var forma = Abre();
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros"), "PLANTEL 18");
            var academias = Entorno.Campo<ComboBox>(forma, "cmbAcademias");
            // PINTURA 18 belongs to centro 1, so the other centro's list lacks it and the lookup
            // gives -1.
            int pintura = Entorno.UI(() => academias.FindStringExact("PINTURA 18"));
            Elige(forma, "DANZA 18");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);
            // Copied before the cleanup, so the asserts read the messages the print left.
            var mensajes = new System.Collections.Generic.List<string>(Entorno.Mensajes);
            DatosReportesPagos.Limpia();   // the second centro goes at once

            Assert.Equal(-1, pintura);
            // DANZA 18 has no enrolled students.
            Assert.Contains(mensajes, m => m.Contains("No existen adeudos que procesar"));
            Assert.Null(Entorno.Vista());
        }
    }
}
