using System;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class IngresosTotTests
    {
        // June 2001 on the test's own caja and series.
        private static frmrepIngresosTot Abre(DateTime desde, DateTime hasta)
        {
            DatosReportesPagos.Limpia();
            // Payment 18053 is cancelled and 18054 carries the caja's serie_cie R18C, so their 999
            // and 700 never appear. The incomplete payment has an empty serie and still counts by
            // its date.
            Entorno.Ejecuta(
                "insert into cajas (idcajas, idtbcentros, maquina, serie, serie_cie) values (18051, 1, 'CAJA18', 'R18S', 'R18C')",
                "insert into pagos (idpagos, clave, idtbCentros, serie, fecha, cancelado) values " +
                "(18051, 'R18F01', 1, 'R18S', '2001-06-04', 'N'), (18052, 'R18F02', 1, 'R18S', '2001-06-05', 'N'), " +
                "(18053, 'R18F03', 1, 'R18S', '2001-06-05', 'C'), (18054, 'R18F04', 1, 'R18C', '2001-06-05', 'N')",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, importe) values " +
                "(18051, 1, 20, 1000), (18051, 1, 21, 800), (18052, 1, 21, 800), (18052, 1, 23, 150), (18052, 1, 24, 50), " +
                "(18053, 1, 21, 999), (18054, 1, 21, 700)",
                "insert into pagos_incompletos (clave, idtbCentros, serie, fecha, importe) values ('R18F05', 1, '', '2001-06-05', 200)");
            var forma = DatosReportesPagos.Abre(() => frmrepIngresosTot.GetChildInstance(), "m_frmrepmovingtot");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtCaja"), "CAJA18");
            Entorno.UI(() =>
            {
                Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = desde;
                Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = hasta;
            });
            return forma;
        }

        [Fact]
        public void TotalesPorDiaDeLaSerieDeLaCaja()
        {
            var forma = Abre(new DateTime(2001, 6, 1), new DateTime(2001, 6, 30));
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DE MOVIMIENTOS DE INGRESOS TOTALES (COBRANZA EN CAJA)", texto);
            Assert.Contains("DEL  01/06/2001   AL   30/06/2001", texto);
            Assert.Matches(@"04-06-2001 +1,000\.00 +800\.00 +0\.00 +1,800\.00 +0\.00 +0\.00 +1,800\.00", texto);
            // For 05-06, the incomplete 200 is in the third column. The subtotal is 800 + 200 =
            // 1,000, followed by 150 and 50, and the total is 1,000 + 150 + 50 = 1,200.
            Assert.Matches(@"05-06-2001 +0\.00 +800\.00 +200\.00 +1,000\.00 +150\.00 +50\.00 +1,200\.00", texto);
            // Each column sums the two days, e.g. 1,800 + 1,200 = 3,000.
            Assert.Matches(@"TOTALES +1,000\.00 +1,600\.00 +200\.00 +2,800\.00 +150\.00 +50\.00 +3,000\.00", texto);
        }

        [Fact]
        public void RechazaFechasFuturasYAvisaSiNoHayIngresos()
        {
            // A start date of tomorrow must be rejected. After that, July 2001 has no rows and
            // must give the no-income message.
            var forma = Abre(DateTime.Today.AddDays(1), DateTime.Today.AddDays(1));
            Entorno.Clic(forma, "cmdimp");
            Entorno.UI(() =>
            {
                Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = new DateTime(2001, 7, 1);
                Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = new DateTime(2001, 7, 2);
            });
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("La fecha de inicio no es valido"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen ingresos en este periodo"));
            Assert.Null(Entorno.Vista());
        }
    }
}
