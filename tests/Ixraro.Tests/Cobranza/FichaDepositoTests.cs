using System;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class FichaDepositoTests
    {
        // Payments of a student of the tests' centro, deposited yesterday: tuition for next month (on time),
        // tuition for two months ago (late), an enrolment, a cancelled tuition; and a card payment (no deposit slip).
        private static void Pagos()
        {
            DatosCobranza.Limpia();
            // Months are taken relative to today, so the test runs on any day. Descriptions carry
            // the month without padding, which is why the report is matched with "COLE [0-9]+".
            DateTime hoy = DateTime.Today, sig = hoy.AddMonths(1), ant = hoy.AddMonths(-2);
            Entorno.Ejecuta(
                "insert into tipo (idtipo, descripcion, com_ingles) values (13001, 'ALUMNO 13', 'N')",
                "insert into alumnos (clave, nombre, apaterno, amaterno, status, idtbcentros, idciclo_escolar) values ('C13080', 'ANA', 'FICHA', 'UNO', 1, 13000, 2)");
            // Every payment is dated two days ago, inside a print that starts three days back.
            Pago(1, "COLE " + sig.Month, 1000, "curdate() - interval 1 day", "", 21, sig);
            Pago(2, "COLE " + ant.Month, 900, "curdate() - interval 1 day", "", 21, ant);
            Pago(3, "INSCRIPCION", 2500, "curdate() - interval 1 day", "", 20, hoy);
            Pago(4, "COLE " + hoy.Month, 300, "curdate() - interval 1 day", "C", 21, hoy);
            // Its deposit date is the only thing that sets folio 5 apart as the card payment.
            Pago(5, "COLE " + sig.Month, 800, "'2001-01-01'", "", 21, sig);
        }

        private static void Pago(int folio, string descripcion, decimal importe, string deposito, string cancelado, int idtipo, DateTime mes)
        {
            Entorno.Ejecuta(
                "insert into pagos (clave, idtbcentros, serie, folio, idciclo_escolar, fecha, fecha_deposito, descripcion, importe_total, importe_factura, cancelado, motivo_cancelacion, tipo_alumno) " +
                "values ('C13080', 13000, 'F', " + folio + ", 2, curdate() - interval 2 day, " + deposito + ", '" + descripcion + "', " + importe + ", " + importe + ", '" + cancelado + "', 'REF13-" + folio + "', 13001)",
                "insert into detalle_pagos (idtbcentros, serie, folio, idpagos, idtipo, semana, anio, importe) select 13000, 'F', " + folio + ", idpagos, " + idtipo + ", " + mes.Month + ", " + mes.Year + ", " + importe +
                " from pagos where clave='C13080' and folio=" + folio);
        }

        // Prints for the days from three days ago to today, with deposit slip (0) or by card (1); returns the preview's text.
        private static string Imprime(int tipo, int desde)
        {
            string texto = null;
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = DatosCobranza.Abre(() => frmrepfichadepo.GetChildInstance(), "m_nfrmrepfichadepo");
                Entorno.UI(() =>
                {
                    Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = DateTime.Today.AddDays(-desde);
                    Entorno.Campo<RadioGroup>(forma, "GbRadioButtom").SelectedIndex = tipo;
                });
                Entorno.Clic(forma, "cmdimp");
                texto = Entorno.Vista();
                Entorno.Cierra(forma);
            });
            return texto;
        }

        [Fact]
        public void ImprimeLosPagosDepositadosConSusTotales()
        {
            Pagos();
            string texto = Imprime(0, 3);

            Assert.Contains("PLANTEL : PLANTEL 13", texto);
            // On-time tuition goes in the first amount column and late tuition in the second. The
            // thousands comma is allowed either way.
            Assert.Matches(@"F - 1 .*REF13-1 +C13080 FICHA UNO ANA +CI +COLE [0-9]+ +1,?000\.00 +0\.00", texto);   // on time
            Assert.Matches(@"F - 2 .*REF13-2 +C13080 FICHA UNO ANA +CI +COLE [0-9]+ +0\.00 +900\.00", texto); // late
            Assert.Contains("*CANCELADO*", texto);
            Assert.DoesNotContain("F - 5", texto);                                                           // by card
            Assert.DoesNotContain("F - 3", texto);                                                           // not tuition
            // tuition with the cancelled one, enrolment; the cancelled ones are taken off what is deposited
            Assert.Matches("COLEGIATURAS : +2,200.00", texto);
            Assert.Matches("INSCRIPCIONES : +2,500.00", texto);
            Assert.Matches("SUBTOTAL : +4,700.00", texto);
            Assert.Matches("CANCELADOS : +300.00", texto);
            Assert.Matches("TOTAL A DEPOSITAR : +4,400.00", texto);
        }

        [Fact]
        public void ConTarjetaSoloLosPagosSinFichaYAvisaSiNoHayNada()
        {
            Pagos();
            string texto = Imprime(1, 3);
            Assert.Contains("F - 5", texto);
            Assert.DoesNotContain("F - 1 ", texto);

            // Starting today leaves out every slip payment, since all were deposited yesterday, so
            // no preview is produced.
            Assert.Null(Imprime(0, 0));      // nothing paid today
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No se obtuvo informacion para el reporte"));
        }

        [Fact]
        public void ConTarjetaLosTotalesSonLosDeLosPagosSinFicha()
        {
            Pagos();
            string texto = Imprime(1, 3);
            // Only folio 5 counts here: 800 in tuition and nothing cancelled.
            Assert.Matches("COLEGIATURAS : +800.00", texto);
            Assert.Matches(@"CANCELADOS : +0\.00", texto);
            Assert.Matches("TOTAL A DEPOSITAR : +800.00", texto);
        }
    }
}
