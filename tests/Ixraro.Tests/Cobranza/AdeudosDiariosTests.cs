using System;
using System.Linq;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    /// <summary>
    /// No Dispose: each test calls DatosCobranza.Limpia first.
    /// </summary>
    public class AdeudosDiariosTests
    {
        // Last day of the previous month, as the screen reads it from the agenda.
        private static string FinMesAnterior()
        {
            // Taken from the agenda, not the calendar, so the test uses the same month end as the
            // screen.
            return DatosCobranza.Texto("select date_format(fecha_final,'%Y-%m-%d') from agenda where tipo_agenda='m' and numero=month(curdate() - interval 1 month) and anio=year(curdate() - interval 1 month)");
        }

        private static void Procesa()
        {
            var forma = DatosCobranza.Abre(() => frmAdeudosDiarios.GetChildInstance(), "m_frmAdeudosDiarios");
            Entorno.Clic(forma, "cmdimp");
            // The screen may close itself after the process, so it is closed only if still open.
            if (!forma.IsDisposed)
                Entorno.Cierra(forma);
        }

        [Fact]
        public void GuardaLosAdeudosDelDiaPorGrupoUnaVezAlDia()
        {
            DatosCobranza.Limpia();
            string fin = FinMesAnterior();
            // Today's 'D' rows of every centro are removed so the run is not refused. The proceso
            // 2 row at the month end marks last month as closed, leaving only the day's process.
            Entorno.Ejecuta(
                "delete from procesos_centros where tipo_proceso='D' and date(fecha)=curdate()",
                "insert into adeudos_diarios (fecha, proceso, idgrupos, idtbCentros) values ('" + fin + "', 2, 13001, 1)",
                "insert into alumnos (clave, nombre, status, idtbcentros, idgrupos, idhorarios, adeudos, fecha_inicio) values " +
                "('C13001', 'A', 1, 1, 13001, 13001, 0, curdate()), ('C13002', 'B', 1, 1, 13001, 13001, -1, '2026-08-01'), " +
                "('C13003', 'C', 1, 1, 13001, 13001, -2, '2026-08-01'), ('C13004', 'D', 1, 1, 13001, 13001, 2, '2026-08-01'), " +
                "('C13005', 'E', 1, 1, 13001, 13001, -5, '2026-08-01'), ('C13006', 'F', 0, 1, 13001, 13001, -1, '2026-08-01')");

            Procesa();
            var hoy = Entorno.Consulta("select * from adeudos_diarios where idgrupos=13001 and proceso=1 and date(fecha)=curdate()");
            Assert.Single(hoy.Rows);
            var r = hoy.Rows[0];
            Assert.Equal(5, Convert.ToInt32(r["activos"]));
            Assert.Equal(1, Convert.ToInt32(r["iniciados"]));
            // Only status 1 is active (5), and only A starts today. Adeudos 0 counts as nodeben,
            // -1/-2/-5 as deben1/deben2/debenmas3, and 2 as favor2.
            Assert.Equal(new[] { 1, 1, 1, 0, 1, 0, 1 }, new[] { "nodeben", "deben1", "deben2", "deben3", "debenmas3", "favor1", "favor2" }.Select(c => Convert.ToInt32(r[c])));
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from procesos_centros where tipo_proceso='D' and date(fecha)=curdate() and idtbcentros=1"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado Correctamente"));

            // the same day again: refused, nothing more written
            Entorno.Limpia();
            Procesa();
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Ya fue Realizado el Proceso de Adeudos Diarios"));
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from adeudos_diarios where idgrupos=13001 and proceso=1 and date(fecha)=curdate()"));
        }

        [Fact]
        public void ElProcesoDelDiaDeOtroCentroNoDetieneElDeEste()
        {
            DatosCobranza.Limpia();
            string fin = FinMesAnterior();
            Entorno.Ejecuta(
                "delete from procesos_centros where tipo_proceso='D' and date(fecha)=curdate()",
                "insert into procesos_centros (idtbcentros, fecha, procesado, tipo_proceso) values (13000, now(), 'S', 'D')",
                "insert into adeudos_diarios (fecha, proceso, idgrupos, idtbCentros) values ('" + fin + "', 2, 13001, 1)",
                "insert into alumnos (clave, nombre, status, idtbcentros, idgrupos, idhorarios, adeudos) values ('C13001', 'A', 1, 1, 13001, 13001, 0)");

            Procesa();
            // Removed right after the run, before the asserts, so a failing assert cannot leave it
            // behind.
            Entorno.Ejecuta("delete from procesos_centros where idtbcentros=13000");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado Correctamente"));
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from adeudos_diarios where idgrupos=13001 and proceso=1 and date(fecha)=curdate()"));
        }

        [Fact]
        public void CierraElMesAnteriorConLosPagosHechosDespuesDelCierre()
        {
            DatosCobranza.Limpia();
            string fin = FinMesAnterior();
            // fin is yyyy-MM-dd; parsing with InvariantCulture keeps it independent of the
            // thread's es-MX culture.
            var mes = DateTime.Parse(fin, System.Globalization.CultureInfo.InvariantCulture);
            // The month's closing is deleted so the process writes it again from the 20:00
            // snapshot of 8, 5 and 3. A payment made 3 days after the close is for that month
            // (semana = month), so the count should move from deben1 to nodeben: 6 and 2.
            Entorno.Ejecuta(
                "delete from adeudos_diarios where left(fecha,10)='" + fin + "' and proceso=2",
                "insert into adeudos_diarios (fecha, proceso, idgrupos, idtbCentros, activos, nodeben, deben1) values ('" + fin + " 20:00:00', 1, 13001, 1, 8, 5, 3)",
                "insert into alumnos (clave, nombre, status, idtbcentros, idgrupos, adeudos) values ('C13001', 'A', 1, 1, 13001, 0)",
                "insert into pagos (clave, idtbcentros, serie, folio, idciclo_escolar, fecha, importe_total) values ('C13001', 1, 'A', 13001, 2, '" + fin + "' + interval 3 day, 1000)",
                "insert into detalle_pagos (idtbcentros, serie, folio, idpagos, idtipo, semana, anio, importe) select 1, 'A', 13001, idpagos, 21, " + mes.Month + ", " + mes.Year + ", 1000 from pagos where clave='C13001'");

            Procesa();
            var cierre = Entorno.Consulta("select * from adeudos_diarios where idgrupos=13001 and proceso=2 and left(fecha,10)='" + fin + "'");
            Assert.Single(cierre.Rows);
            Assert.Equal(8, Convert.ToInt32(cierre.Rows[0]["activos"]));
            Assert.Equal(6, Convert.ToInt32(cierre.Rows[0]["nodeben"]));   // paid the closed month after its end
            Assert.Equal(2, Convert.ToInt32(cierre.Rows[0]["deben1"]));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado Correctamente"));
        }
    }
}
