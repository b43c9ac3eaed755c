using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Tests.Pantallas;
using Ixraro.Uteleria;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class ProcesarPagosCieTests
    {
        private static frmProcesar_pagos_CIE Abre()
        {
            return DatosCobranza.Abre(() => frmProcesar_pagos_CIE.GetChildInstance(), "m_frmProcesar_pagos_CIE");
        }

        /// <summary>
        /// Every student has paid up to month 9 of 2026, with 1 of 10 payments made and 9 pending.
        /// Only adeudos changes between them.
        /// </summary>
        private static void Alumno(string clave, int mes, int adeudos)
        {
            Entorno.Ejecuta("insert into alumnos (clave, nombre, apaterno, status, idtbcentros, idciclo_escolar, idtipo, mes_ultimo_pago, anio_ultimo_pago, pagos_totales, pagos_realizados, pagos_pendientes, adeudos) " +
                "values ('" + clave + "', 'ALUMNO', 'CIE', 1, 1, 2, 3, " + mes + ", 2026, 10, 1, 9, " + adeudos + ")");
        }

        // A reference of the student and its payment in the bank's file, yesterday.
        private static void Pagada(string clave, string referencia, int idtipo, int ciclo, int semana, decimal importe)
        {
            // idagenda is 200 plus the month, so each reference of a student gets its own agenda
            // id. The file line is dated yesterday and marked not processed.
            Entorno.Ejecuta(
                "insert into referencias (idagenda, idtbcentros, clave, tipo_alumno, idciclo_escolar, referencia, tipo_referencia, idtipo, semana, anio, importe, status) " +
                "values (" + (200 + semana) + ", 1, '" + clave + "', 3, " + ciclo + ", '" + referencia + "', 'NORMAL', " + idtipo + ", " + semana + ", 2026, " + importe + ", 1)",
                "insert into referencias_import (idtbcentros, fecha, referencia, formapago, procesado) values (1, curdate() - interval 1 day, '" + referencia + "', 'EFECTIVO', 'N')");
        }

        [Fact]
        public void RegistraLosPagosCieDelBanco()
        {
            DatosCobranza.Limpia();
            Alumno("C13020", 9, -2);
            Alumno("C13021", 9, 0);
            Alumno("C13022", 9, 0);
            Pagada("C13020", "R13020A", 21, 2, 10, 1000);   // the month after the last paid: booked
            Pagada("C13020", "R13020B", 21, 2, 12, 1000);   // a later month: left to apply by hand
            // idtipo 24 with month 0 is booked as SEGURO ESCOLAR of the menu's cycle.
            Pagada("C13021", "R13021S", 24, 2, 0, 350);
            // idtipo 20 for cycle 3 is booked as a reinscription and also recorded in
            // inscripciones.
            Pagada("C13022", "R13022R", 20, 3, 0, 2500);
            int folio = DatosCobranza.Numero("select folio_cie from cajas where idtbcentros=1");
            string serie = DatosCobranza.Texto("select serie_cie from cajas where idtbcentros=1");

            var forma = Abre();
            Assert.True(Entorno.Campo<Control>(forma, "BtnProcesar").Enabled);
            Entorno.Clic(forma, "BtnProcesar");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Realizado con Exito"));
            var cole = Entorno.Consulta("select a.*, b.idtipo, b.semana, b.anio as anio_pagado, b.importe from pagos a join detalle_pagos b using (idpagos) where a.clave='C13020'").Rows;
            Assert.Single(cole);
            Assert.Equal("COLE 10", cole[0]["descripcion"]);
            Assert.Equal("EFECTIVO R13020A", cole[0]["motivo_cancelacion"]);
            Assert.Equal(serie, cole[0]["serie"]);
            // The payment is dated on the file's day at 01:01:01, not at the time the process ran.
            Assert.Equal(DateTime.Today.AddDays(-1).AddHours(1).AddMinutes(1).AddSeconds(1), Convert.ToDateTime(cole[0]["fecha"]));
            Assert.Equal("21 10 2026 1000.00", string.Join(" ", cole[0]["idtipo"], cole[0]["semana"], cole[0]["anio_pagado"], Convert.ToDecimal(cole[0]["importe"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            var alumno = Entorno.Consulta("select * from alumnos where clave='C13020'").Rows[0];
            // Booking month 10 moves the student on by one: mes_ultimo_pago 9 to 10,
            // pagos_realizados 1 to 2, adeudos -2 to -1.
            Assert.Equal(10, Convert.ToInt32(alumno["mes_ultimo_pago"]));
            Assert.Equal(2, Convert.ToInt32(alumno["pagos_realizados"]));
            Assert.Equal(-1, Convert.ToInt32(alumno["adeudos"]));
            // R13020B skips month 11, so it is not booked and waits in referenciasxaplicar with
            // status 1.
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from referenciasxaplicar where referencia='R13020B' and status=1"));

            Assert.Equal("SEGURO ESCOLAR " + Entorno.Menu().nCiclo_descrip, DatosCobranza.Texto("select descripcion from pagos where clave='C13021'"));
            Assert.Equal(24, DatosCobranza.Numero("select b.idtipo from pagos a join detalle_pagos b using (idpagos) where a.clave='C13021'"));
            Assert.StartsWith("REINSCRIPCION AL CICLO ESCOLAR ", DatosCobranza.Texto("select descripcion from pagos where clave='C13022'"));
            Assert.Equal(2500m, Convert.ToDecimal(Entorno.Valor("select importe from inscripciones where clave='C13022' and idciclo_escolar=3")));

            // one CIE folio per payment; every reference paid, every line of the file processed
            Assert.Equal(folio + 3, DatosCobranza.Numero("select folio_cie from cajas where idtbcentros=1"));
            // Three folios, not four, because R13020B does not take one.
            Assert.Equal(3, DatosCobranza.Numero("select count(distinct folio) from pagos where clave like 'C1302%' and folio between " + folio + " and " + (folio + 2)));
            Assert.Equal(0, DatosCobranza.Numero("select count(*) from referencias where clave like 'C1302%' and status <> 3"));
            Assert.Equal(0, DatosCobranza.Numero("select count(*) from referencias_import where referencia like 'R1302%' and procesado <> 'S'"));
        }

        [Fact]
        public void AplicaUnPagoPendienteSoloConPagosPorProcesar()
        {
            DatosCobranza.Limpia();
            Alumno("C13020", 9, -2);
            Pagada("C13020", "R13020B", 21, 2, 12, 1000);
            // Leaves R13020B as the first test does: its file line processed, the reference at
            // status 3, and a copy in referenciasxaplicar at status 1. The insert takes every
            // column of referencias followed by three more, so it depends on column order.
            Entorno.Ejecuta(
                "update referencias_import set procesado='S' where referencia='R13020B'",
                "update referencias set status=3 where referencia='R13020B'",
                "insert into referenciasxaplicar select a.*, curdate() - interval 1 day, 'EFECTIVO', '' from referencias as a where referencia='R13020B'",
                "update referenciasxaplicar set status=1 where referencia='R13020B'");

            // nothing in the bank's file: nothing to process, and a pending one cannot be applied
            var forma = Abre();
            Assert.False(Entorno.Campo<Control>(forma, "BtnProcesar").Enabled);
            Assert.True(Entorno.Campo<Control>(forma, "btnAplicar").Enabled);
            Entorno.Clic(forma, "btnAplicar");
            Entorno.Cierra(forma);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Debe Haber Pagos CIE por Procesar"));

            // Any unprocessed line in the file lets the pending one be applied. This line belongs
            // to no student.
            Entorno.Ejecuta("insert into referencias_import (idtbcentros, fecha, referencia, formapago, procesado) values (1, curdate(), 'R13029X', 'EFECTIVO', 'N')");
            forma = Abre();
            var vista = Entorno.Campo<GridView>(forma, "gvReferencias");
            Entorno.UI(() =>
            {
                // The row is found by its reference rather than by position.
                for (int i = 0; i < vista.RowCount; i++)
                    if (Convert.ToString(vista.GetRowCellValue(i, "referencia")) == "R13020B")
                        vista.FocusedRowHandle = i;
            });
            Entorno.Clic(forma, "btnAplicar");
            Entorno.Cierra(forma);

            // back in the file for the next run, on the first pending date
            Assert.Equal("N", DatosCobranza.Texto("select procesado from referencias_import where referencia='R13020B'"));
            // The line takes today's date, the date of R13029X, which is the only other pending
            // line.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Entorno.Valor("select fecha from referencias_import where referencia='R13020B'")));
            Assert.Equal(2, DatosCobranza.Numero("select status from referenciasxaplicar where referencia='R13020B'"));
            Assert.Equal(1, DatosCobranza.Numero("select status from referencias where referencia='R13020B'"));
        }
    }
}
