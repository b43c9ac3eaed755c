using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class IngresosDetalladosTests
    {
        // July 2001 on the test's own caja and series: cash payments (one cancelled), one by card, an incomplete payment.
        private static frmrepdeting Abre(bool detallado)
        {
            DatosReportesPagos.Limpia();
            // The cash detail rows add up to 1000 + 800 + 600 + 350 + 500 = 3250. The card payment
            // 18064 (700) and the incomplete payment (250) fall outside that sum.
            Entorno.Ejecuta(
                "insert into cajas (idcajas, idtbcentros, maquina, serie) values (18061, 1, 'CAJA18D', 'R18T')",
                "insert into tipo (idtipo, descripcion, com_ingles) values (18061, 'ALUMNO 18', 'N')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, facturar) values ('R18G01', 'INGRESO', 'UNO', 'ANA', 'S'), ('R18G02', 'INGRESO', 'DOS', 'BETO', 'N')",
                "insert into pagos (idpagos, clave, idtbCentros, serie, folio, fecha, fecha_deposito, importe_total, importe_factura, descripcion, tipo_alumno, cancelado, motivo_cancelacion) values " +
                "(18061, 'R18G01', 1, 'R18T', 1, '2001-07-02', '2001-07-03', 1800, 1800, 'INSCRIPCION Y COLEGIATURA', '18061', 'N', 'EFECTIVO'), " +
                "(18062, 'R18G02', 1, 'R18T', 2, '2001-07-03', NULL, 950, 0, 'LIBROS Y SEGURO', '18061', 'N', 'EFECTIVO'), " +
                "(18063, 'R18G02', 1, 'R18T', 3, '2001-07-03', NULL, 500, 0, 'COLEGIATURA', '18061', 'C', 'EFECTIVO'), " +
                "(18064, 'R18G01', 1, 'R18T', 4, '2001-07-04', NULL, 700, 700, 'COLEGIATURA', '18061', 'N', 'TARJETA')",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, importe) values " +
                "(18061, 1, 20, 1000), (18061, 1, 21, 800), (18062, 1, 23, 600), (18062, 1, 24, 350), (18063, 1, 21, 500), (18064, 1, 21, 700)",
                "insert into pagos_incompletos (clave, idtbCentros, serie, fecha, importe, descripcion) values ('R18G02', 1, '', '2001-07-04', 250, 'COLEGIATURA INCOMPLETA')");
            var forma = DatosReportesPagos.Abre(() => frmrepdeting.GetChildInstance(), "m_nfrmrepdeting");
            // The caja is chosen by its maquina name, and its serie R18T prefixes every folio.
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtCaja"), "CAJA18D");
            Entorno.UI(() =>
            {
                Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = new DateTime(2001, 7, 1);
                Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = new DateTime(2001, 7, 31);
                // When unchecked, only EFECTIVO payments are listed. When checked, the card
                // payment and pagos_incompletos are added.
                Entorno.Campo<CheckBox>(forma, "ckDetallado").Checked = detallado;
            });
            return forma;
        }

        [Fact]
        public void SoloEfectivoConSusTotalesYCancelados()
        {
            var forma = Abre(false);
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DETALLADO DE INGRESOS (COBRANZA EN CAJA)", texto);
            Assert.Matches(@"R18T1 +02/07/2001 .*R18G01 +F +INGRESO UNO ANA +1800\.00 +INSCRIPCION Y COLEGIATURA +EFECTIVO", texto);
            Assert.Matches(@"R18T3 .*COLEGIATURA \*CANCELADO\*", texto);
            Assert.DoesNotContain("R18T4", texto);
            // 1,300 = 800 + 500, because the cancelled colegiatura still counts here and in
            // SUBTOTAL 3,250. It is taken back out in TOTAL A DEPOSITAR: 3,250 - 500 = 2,750.
            Assert.Matches(@"COLEGIATURAS: +\$ +1,300\.00", texto);
            Assert.Matches(@"INSCRIPCIONES: +\$ +1,000\.00", texto);
            Assert.Matches(@"SUBTOTAL: +\$ +3,250\.00", texto);
            Assert.Matches(@"CANCELADOS: +\$ +500\.00", texto);
            Assert.Matches(@"TOTAL A DEPOSITAR: +\$ +2,750\.00", texto);
        }

        [Fact]
        public void InscripcionesSumaTambienLosAbonosDeInscripcion()
        {
            var forma = Abre(false);
            // This row is added after the screen opens and leaves importe_total at 950. The 1,000
            // + 400 = 1,400 and 3,250 + 400 = 3,650 below show that the totals are summed from
            // detalle_pagos.
            Entorno.Ejecuta("insert into detalle_pagos (idpagos, idtbCentros, idtipo, importe) values (18062, 1, 58, 400)");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Matches(@"INSCRIPCIONES: +\$ +1,400\.00", texto);
            Assert.Matches(@"SUBTOTAL: +\$ +3,650\.00", texto);
        }

        [Fact]
        public void DetalladoTraeTodoYLosPagosIncompletosYAvisaSiNoHayPagos()
        {
            var forma = Abre(true);
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            // August 2001 has no payments, so the second print must give the no-information
            // message.
            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = new DateTime(2001, 8, 1));
            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = new DateTime(2001, 8, 2));
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No se obtuvo informacion para el reporte"));
            // The detailed report prints folios as serie-folio (R18T-4), unlike R18T1 in the
            // cash-only report.
            Assert.Matches(@"R18T-4 +04/07/2001 .*700\.00 +COLEGIATURA +TARJETA", texto);
            // Detailed colegiaturas are 800 + 500 + 700 = 2,000, and SUBTOTAL is 3,250 + 700 =
            // 3,950. The incomplete 250 is listed but is in neither total.
            Assert.Matches(@"COLEGIATURAS: +\$ +2,000\.00", texto);
            Assert.Matches(@"SUBTOTAL: +\$ +3,950\.00", texto);
            Assert.Matches(@"04-07-2001 .*R18G02 .*INGRESO DOS BETO .*250\.00 +COLEGIATURA INCOMPLETA", texto);
        }
    }
}
