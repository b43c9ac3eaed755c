using System;
using System.Data;
using System.Linq;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class ProcesarReferenciasTests
    {
        /// <summary>
        /// Selects the current month's agenda row of cycle 2. Prepara and Procesa both change its
        /// pago_descuento.
        /// </summary>
        private const string MesActual = "idciclo_escolar=2 and tipo_agenda='m' and numero=month(curdate()) and anio=year(curdate())";

        // A student of the current cycle who paid up to July (last month of the previous cycle) and owes since.
        private static void Prepara(string procesos, string pagoDescuento, int adeudos)
        {
            DatosCobranza.Limpia();
            // Clears this month's X and Y runs first, so only the ones listed in procesos count as
            // done. The plan runs from month 8 to month 7. importe 1000, recargo 1100 and atrazo
            // 1200 are the amounts RevisaReferencias expects.
            Entorno.Ejecuta(
                "delete from procesos_centros where tipo_proceso in ('X','Y') and month(fecha)=month(now()) and anio=year(now())",
                "update agenda set pago_descuento = " + pagoDescuento + " where " + MesActual,
                "insert into planes (idplanes, descripcion, idtipo, mes_inicio, ultimo_mes_pago) values (13001, 'PLAN 13', 0, 8, 7)",
                "insert into alumnos (clave, nombre, apaterno, status, idtbcentros, idciclo_escolar, idgrupos, idtipo, idplanes, mes_ultimo_pago, pagos_pendientes, importe, importe_recargo, importe_atrazo, adeudos) " +
                "values ('C13010', 'ANA', 'REFERENCIA', 1, 13000, 2, 13001, 3, 13001, 7, 10, 1000, 1100, 1200, " + adeudos + ")");
            // Each character of procesos records a run of that type as already done for centro
            // 13000 this month.
            foreach (char p in procesos)
                Entorno.Ejecuta("insert into procesos_centros (idtbcentros, fecha, procesado, semana, anio, tipo_proceso) values (13000, now(), 'S', month(now()), year(now()), '" + p + "')");
        }

        private static void Procesa()
        {
            // in a centro of its own: the process runs over all the students of the centro
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = DatosCobranza.Abre(() => frmProcesar_referencias.GetChildInstance(), "m_frmProcesar_referencias");
                try { Entorno.Clic(forma, "cmdimp"); }
                finally
                {
                    Entorno.Cierra(forma);
                    // In finally so the next test finds the discount date back at the month's
                    // start plus nine days, even if the click throws.
                    Entorno.Ejecuta("update agenda set pago_descuento = fecha_inicio + interval 9 day where " + MesActual);
                }
            });
        }

        // Past months at the arrears amount, the current one (after its discount date) with surcharge, the rest discounted;
        // each with its CIE reference: clave without the centro letter + concept + month + year + date + checks.
        private static void RevisaReferencias()
        {
            int actual = DatosCobranza.Numero("select idagenda from agenda where " + MesActual);
            DateTime finMes = Convert.ToDateTime(Entorno.Valor("select fecha_final from agenda where " + MesActual));
            var refs = Entorno.Consulta("select r.*, a.pago_descuento from referencias r join agenda a using (idagenda) where r.clave='C13010' and r.idtipo=21 order by r.idagenda");
            Assert.Equal(12, refs.Rows.Count);   // August to July
            Assert.All(refs.Rows.Cast<DataRow>(), r => Assert.Equal(13000, Convert.ToInt32(r["idtbcentros"])));
            foreach (DataRow r in refs.Rows)
            {
                int idagenda = Convert.ToInt32(r["idagenda"]);
                DateTime vigencia = Convert.ToDateTime(r["vigencia"]);
                // Relies on agenda ids rising with the month, so a lower id is a past month.
                string tipo = idagenda < actual ? "Extemporánea" : idagenda == actual ? "Colg. Normal" : "Descuento";
                decimal importe = idagenda < actual ? 1200 : idagenda == actual ? 1100 : 1000;
                Assert.Equal(tipo, r["tipo_referencia"]);
                Assert.Equal(importe, Convert.ToDecimal(r["importe"]));
                // Past and current months expire at the end of the current month; later ones
                // expire at their own discount date.
                Assert.Equal(idagenda <= actual ? finMes : Convert.ToDateTime(r["pago_descuento"]), vigencia);
                // Days counted from 2014 as if every month had 31 days and every year 372. For
                // example, 10 Oct 2026 gives 12*372 + 9*31 + 9 = 4752. PadLeft only pads, so the
                // field stays four digits only while the count is below 10000.
                string dias = ((vigencia.Year - 2014) * 372 + (vigencia.Month - 1) * 31 + vigencia.Day - 1).ToString().PadLeft(4, '0');
                // The month is padded to two digits and the year cut to its last two, so month 9
                // of 2026 gives "0926".
                string raiz = "1301021" + r["semana"].ToString().PadLeft(2, '0') + r["anio"].ToString().Substring(2, 2) + dias;
                Assert.Matches("^" + raiz + "[0-9]2[0-9]{2}$", r["referencia"].ToString());
            }
        }

        [Fact]
        public void GeneraLasReferenciasDelMesParaLosQueDebenDosOMas()
        {
            Prepara("", "curdate() - interval 1 day", -2);
            Procesa();

            RevisaReferencias();
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from procesos_centros where tipo_proceso='X' and month(fecha)=month(now()) and anio=year(now())"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado Correctamente"));
        }

        [Fact]
        public void PasadoElDescuentoGeneraLasDeLosQueDebenUno()
        {
            // With X already done and the discount date past, this run is the one for students
            // owing one month.
            Prepara("X", "curdate() - interval 1 day", -1);
            Procesa();

            RevisaReferencias();
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from procesos_centros where tipo_proceso='Y' and month(fecha)=month(now()) and anio=year(now())"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado Correctamente"));
        }

        [Fact]
        public void ElProcesoDeOtroCentroNoCuentaComoHecho()
        {
            Prepara("", "curdate() - interval 1 day", -2);
            Entorno.Ejecuta("insert into procesos_centros (idtbcentros, fecha, procesado, semana, anio, tipo_proceso) values (1, now(), 'S', month(now()), year(now()), 'X')");
            Procesa();

            RevisaReferencias();
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from procesos_centros where tipo_proceso='X' and idtbcentros=13000 and month(fecha)=month(now()) and anio=year(now())"));
        }

        [Fact]
        public void NoProcesaEnPeriodoDeDescuentoNiDosVeces()
        {
            // With the discount date tomorrow, the run is refused.
            Prepara("X", "curdate() + interval 1 day", -2);
            Procesa();
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Periodo de Descuento vigente"));

            // Prepara clears the runs and records both X and Y, so the second run is refused as
            // already done.
            Prepara("XY", "curdate() - interval 1 day", -2);
            Procesa();
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Ya fue Realizado el Proceso"));
            Assert.Equal(0, DatosCobranza.Numero("select count(*) from referencias where clave='C13010'"));
        }
    }
}
