using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class AcademiasXMesTests
    {
        // Eleven students paid September's swimming (one more payment is cancelled).
        private static formularioAdademiasPagadasXMes Abre()
        {
            DatosReportesPagos.Limpia();
            var m = Entorno.Menu();
            var alumnos = new List<string>();
            var inscritos = new List<string>();
            var pagos = new List<string>();
            var detalle = new List<string>();
            for (int i = 1; i <= 12; i++)
            {
                string clave = "R18J" + i.ToString("00");
                alumnos.Add("('" + clave + "', 'NADADOR', 'NUM', '" + i.ToString("00") + "', 1, 18091, " + m.nidCiclo_esc + ", '8120" + i.ToString("00") + "')");
                inscritos.Add("('" + clave + "', 18091, " + m.nidCiclo_esc + ")");
                pagos.Add("(" + (18090 + i) + ", '" + clave + "', 1, " + m.nidCiclo_esc + ", '" + (i == 12 ? "C" : "N") + "')");
                detalle.Add("(" + (18090 + i) + ", 1, 65, 18091, 9, " + m.nAnio + ", 500)");
            }
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion) values (18091, '2J18', '2J-18')",
                "insert into academias (idacademias, descripcion, costo, status, idtbcentros) values (18091, 'NATACION 18', 500, 1, 1)",
                "insert into alumnos (clave, apaterno, amaterno, nombre, idtbcentros, idgrupos, idciclo_escolar, madre_telefono_casa) values " + string.Join(", ", alumnos),
                "insert into academias_alumnos (clave, idacademias, idciclo_escolar) values " + string.Join(", ", inscritos),
                "insert into pagos (idpagos, clave, idtbCentros, idciclo_escolar, cancelado) values " + string.Join(", ", pagos),
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, idlibros, semana, anio, importe) values " + string.Join(", ", detalle));
            var forma = DatosReportesPagos.Abre(() => formularioAdademiasPagadasXMes.GetChildInstance(), "m_frmRepRelojChec");
            var academias = Entorno.Campo<ComboBox>(forma, "cmbAcademias");
            Entorno.UI(() => academias.SelectedIndex = academias.FindStringExact("NATACION 18"));
            return forma;
        }

        [Fact]
        public void PagaronElMesConLaComisionDelDiezPorCiento()
        {
            var forma = Abre();
            Entorno.UI(() => Entorno.Campo<ComboBox>(forma, "cmbMeses").SelectedItem = "09");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DE PAGOS DE NATACION 18", texto);
            Assert.Matches(@"NADADOR NUM 01 +R18J01 +9 +NATACION 18 +812001 +2J-18 +500\.00", texto);
            Assert.Contains("R18J11", texto);
            Assert.DoesNotContain("R18J12", texto);
            Assert.Contains("TOTAL DE ALUMNOS : 11", texto);
            Assert.Contains("TOTAL COBRADO : $ 5500", texto);
            Assert.Contains("Porcentaje (10%):", texto);
            Assert.Contains("MONTO A PAGAR : $ 550", texto);
        }

        [Fact]
        public void AvisaSiNadiePagoEseMes()
        {
            var forma = Abre();
            Entorno.UI(() => Entorno.Campo<ComboBox>(forma, "cmbMeses").SelectedItem = "10");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen adeudos que procesar"));
            Assert.Null(Entorno.Vista());
        }

        // A user with the centro combo picks another centro: its academies, and their payments, are the ones printed.
        [Fact]
        public void OtroCentroImprimeLosPagosDeSusAcademias()
        {
            DatosReportesPagos.Limpia();
            var m = Entorno.Menu();
            Entorno.Ejecuta(
                "insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus, ultima_actualizacion) values (18001, 'PLANTEL 18', 'COLEGIO 18', 1, now())",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 18001, 1)",
                "insert into grupos (idgrupos, grupo, descripcion) values (18093, '3J18', '3J-18')",
                "insert into academias (idacademias, descripcion, costo, status, idtbcentros) values (18093, 'BALLET 18', 300, 1, 18001)",
                "insert into alumnos (clave, apaterno, amaterno, nombre, idtbcentros, idgrupos, idciclo_escolar) values ('R18J21', 'BAILARINA', 'DEL', 'PLANTEL', 18001, 18093, " + m.nidCiclo_esc + ")",
                "insert into academias_alumnos (clave, idacademias, idciclo_escolar) values ('R18J21', 18093, " + m.nidCiclo_esc + ")",
                "insert into pagos (idpagos, clave, idtbCentros, idciclo_escolar, cancelado) values (18093, 'R18J21', 18001, " + m.nidCiclo_esc + ", 'N')",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, idlibros, semana, anio, importe) values (18093, 18001, 65, 18093, 9, " + m.nAnio + ", 300)");
            var forma = DatosReportesPagos.Abre(() => formularioAdademiasPagadasXMes.GetChildInstance(), "m_frmRepRelojChec");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros"), "PLANTEL 18");
            var academias = Entorno.Campo<ComboBox>(forma, "cmbAcademias");
            Entorno.UI(() => academias.SelectedIndex = academias.FindStringExact("BALLET 18"));
            Entorno.UI(() => Entorno.Campo<ComboBox>(forma, "cmbMeses").SelectedItem = "09");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);
            DatosReportesPagos.Limpia();

            Assert.Contains("PLANTEL :  PLANTEL 18", texto);
            Assert.Contains("REPORTE DE PAGOS DE BALLET 18", texto);
            Assert.Contains("R18J21", texto);
        }

        // The user's centro 18899 has no academy.
        [Fact]
        public void SinAcademiasEnElCentroNoImprime()
        {
            DatosReportesPagos.Limpia();
            Entorno.Ejecuta(
                "insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus, ultima_actualizacion) values (18899, 'PLANTEL 18 SIN ACADEMIAS', 'COLEGIO 18', 1, now())",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 18899, 1)");
            var menu = Entorno.Menu();
            string centro = menu.nidtbCentros;
            menu.nidtbCentros = "18899";
            try
            {
                var forma = DatosReportesPagos.Abre(() => formularioAdademiasPagadasXMes.GetChildInstance(), "m_frmRepRelojChec");
                Entorno.UI(() => Entorno.Campo<ComboBox>(forma, "cmbMeses").SelectedItem = "09");
                Entorno.Clic(forma, "cmdimp");
                Entorno.Cierra(forma);
            }
            finally { menu.nidtbCentros = centro; DatosReportesPagos.Limpia(); }
            Assert.Null(Entorno.Vista());
        }
    }
}
