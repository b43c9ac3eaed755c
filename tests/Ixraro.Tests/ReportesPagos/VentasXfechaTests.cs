using System;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class VentasXfechaTests
    {
        // Students registered in March 2001 (a month no other test uses), one of them with an enrolment and two part-payments.
        private static frmRepVentasXfecha Abre(string filtro, int orden, string desde, string hasta)
        {
            DatosReportesPagos.Limpia();
            // R18C01 has an inscripcion of 1500 and two abonos, 200 + 300 = 500. R18C02 registered
            // without payments. R18C03's May fecha_alta lies outside the March range.
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion) values (18021, '3C18', '3C-18')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, idtbcentros, idgrupos, fecha_alta, idciclo_escolar) values " +
                "('R18C01', 'ALTA', 'CON', 'PAGOS', 1, 18021, '2001-03-05', 2), ('R18C02', 'ALTA', 'SIN', 'PAGOS', 1, 18021, '2001-03-06', 2), " +
                "('R18C03', 'ALTA', 'FUERA', 'RANGO', 1, 18021, '2001-05-01', 2)",
                "insert into pagos (idpagos, clave, idtbCentros, fecha, cancelado, idciclo_escolar) values " +
                "(18021, 'R18C01', 1, '2001-03-05', 'N', 2), (18022, 'R18C01', 1, '2001-03-20', 'N', 2), (18023, 'R18C01', 1, '2001-03-25', 'N', 2)",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, semana, anio, importe) values " +
                "(18021, 1, 20, 3, 2001, 1500), (18022, 1, 58, 3, 2001, 200), (18023, 1, 58, 3, 2001, 300)");
            var forma = DatosReportesPagos.Abre(() => frmRepVentasXfecha.GetChildInstance(), "m_frmRepVentasXfecha");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbfiltro"), filtro);
            Entorno.UI(() =>
            {
                Entorno.Campo<RadioGroup>(forma, "GbRadioButtom").EditValue = orden;
                // The strings are ISO yyyy-MM-dd, which DateTime.Parse reads the same under es-MX,
                // so "2001-03-01" is 1 March.
                Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = DateTime.Parse(desde);
                Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = DateTime.Parse(hasta);
            });
            return forma;
        }

        [Fact]
        public void SoloVentasPorGrupoSumaLosAbonosDeCadaAlumno()
        {
            var forma = Abre("Solo Ventas", 2, "2001-03-01", "2001-03-31");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DETALLADO DE VENTAS", texto);
            Assert.Matches(@"R18C01 +ALTA CON PAGOS .*3C18 +05/03/2001 +2 +1500\.00 +500\.00", texto);
            // "Solo Ventas" leaves out students without payments, while "Total de Altas" keeps
            // them.
            Assert.DoesNotContain("R18C02", texto);
            Assert.Matches(@"TOTALES .* 1,500\.00 +500\.00", texto);
        }

        [Fact]
        public void SoloVentasPorFechaSumaTambienLosAbonos()
        {
            var forma = Abre("Solo Ventas", 1, "2001-03-01", "2001-03-31");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Matches(@"R18C01 +ALTA CON PAGOS .*3C18 +05/03/2001 +2 +1500\.00 +500\.00", texto);
        }

        [Fact]
        public void TotalDeAltasTraeTambienALosQueNoPagaronYAvisaSiNoHayAltas()
        {
            var forma = Abre("Total de Altas", 1, "2001-03-01", "2001-03-31");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            // April 1-2 has no altas, so the second print must give the no-records message.
            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = new DateTime(2001, 4, 1));
            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = new DateTime(2001, 4, 2));
            Entorno.Clic(forma, "btnImprimir");
            Entorno.Cierra(forma);

            Assert.Matches(@"R18C01 +ALTA CON PAGOS .* 1500\.00", texto);
            Assert.Matches(@"R18C02 +ALTA SIN PAGOS +3C18 +06/03/2001", texto);
            Assert.DoesNotContain("R18C03", texto);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen registros en la fecha especificada"));
        }
    }
}
