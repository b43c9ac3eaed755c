using System;
using System.Collections.Generic;
using System.Data;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // frmExpNom: "Carga Alumnos" writes the monthly referencias of the active students of the menu's cycle by
    // plan type; "Referencias CIE" builds the bank reference of every referencias row that has none. The jobs
    // take every student of the cycle, so the menu is put on a test cycle 15500 with its own months, plans
    // (ids 15500-15999), students, discounts and references (claves C155nn). Rows of tables whose
    // auto-increment key the other areas share are written without an id and found by their cycle.
    public class ExpNomTests : Personal, IDisposable
    {
        private readonly string ciclo;

        public ExpNomTests()
        {
            // Clears what a failed earlier run may have left before the menu is moved to the test
            // cycle.
            BorraCiclo();
            ciclo = Entorno.Menu().nidCiclo_esc;
            // Both jobs read the menu's cycle; the old value is given back in Dispose.
            Entorno.Menu().nidCiclo_esc = "15500";
        }

        /// <summary>
        /// The class lists IDisposable again, so the interface calls this method rather than the
        /// base one. It calls base.Dispose itself after the cycle is restored and cleared.
        /// </summary>
        public new void Dispose()
        {
            Entorno.Menu().nidCiclo_esc = ciclo;
            BorraCiclo();
            base.Dispose();
        }

        private static void BorraCiclo()
        {
            Entorno.Ejecuta(
                "delete from referencias where idciclo_escolar=15500",
                "delete from alumnos where idciclo_escolar=15500",
                "delete from descuentos where idciclo_escolar=15500",
                "delete from planes where idplanes between 15500 and 15999",
                "delete from agenda where idciclo_escolar=15500");
        }

        // The months of cycle 15500: August 2026 to July 2027, discount day the 10th.
        private static void Agenda()
        {
            // Example: i=0 gives 2026-08-01 to 2026-08-31 with discount day 2026-08-10; i=11 gives
            // July 2027.
            for (int i = 0; i < 12; i++)
            {
                var mes = new DateTime(2026, 8, 1).AddMonths(i);
                Entorno.Ejecuta("insert into agenda (idciclo_escolar,numero,anio,tipo_agenda,fecha_inicio,fecha_final,pago_descuento) values (" +
                    "15500," + mes.Month + "," + mes.Year + ",'m','" + mes.ToString("yyyy-MM-dd") + "','" +
                    mes.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd") + "','" + mes.AddDays(9).ToString("yyyy-MM-dd") + "')");
            }
        }

        private static frmExpNom Abre()
        {
            return Entorno.Abre(() => frmExpNom.GetChildInstance());
        }

        private static string Filas(string sql)
        {
            var filas = new List<string>();
            foreach (DataRow r in Entorno.Consulta(sql).Rows)
                filas.Add(string.Join(" ", Array.ConvertAll(r.ItemArray, v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))));
            return string.Join("\n", filas);
        }

        [Fact]
        public void Carga_alumnos_escribe_las_referencias_mensuales_segun_el_plan()
        {
            Agenda();
            // plan types 14 (one month), 15 (two months), 21 (September to December)
            Entorno.Ejecuta(
                "insert into planes (idplanes,idtipo,mes_inicio,ultimo_mes_pago) values (15500,14,8,7),(15501,15,8,7),(15502,21,9,12)",
                "insert into alumnos (clave,status,idciclo_escolar,idgrupos,idtipo,idplanes,pagos_pendientes,importe) values " +
                "('C15501',1,15500,15510,3,15500,1,1500),('C15502',1,15500,15510,3,15501,2,1200)," +
                "('C15503',1,15500,15511,4,15502,4,1000),('C15504',1,15500,15510,3,15502,0,1000),('C15505',2,15500,15510,3,15502,4,1000)",
                "insert into descuentos (clave,idciclo_escolar,descuento_col,status) values ('C15501',15500,0.10,1)");
            // Expected below: C15501 pays 1500 less its 10% discount = 1350.00. C15502 has two
            // pending months from August, and C15503 four from September on plan 21. The reference
            // column is left empty, to be filled later by Referencias CIE.
            var forma = Abre();
            Entorno.Clic(forma, "BtnCarga");
            Assert.Contains("Proceso Realizado con éxito", Mensajes());
            // no rows for C15504 (no pending payments) nor C15505 (inactive); idagenda is the month's
            Assert.Equal(
                "C15501 8 2026 3 15510 Descuento 21 8 2026 2026-08-10 1350.00 \n" +
                "C15502 8 2026 3 15510 Descuento 21 8 2026 2026-08-10 1200.00 \n" +
                "C15502 9 2026 3 15510 Descuento 21 9 2026 2026-09-10 1200.00 \n" +
                "C15503 9 2026 4 15511 Descuento 21 9 2026 2026-09-10 1000.00 \n" +
                "C15503 10 2026 4 15511 Descuento 21 10 2026 2026-10-10 1000.00 \n" +
                "C15503 11 2026 4 15511 Descuento 21 11 2026 2026-11-10 1000.00 \n" +
                "C15503 12 2026 4 15511 Descuento 21 12 2026 2026-12-10 1000.00 ",
                Filas("select r.clave,a.numero,a.anio,r.tipo_alumno,r.idgrupos,r.tipo_referencia,r.idtipo,r.semana,r.anio,r.vigencia,r.importe,r.referencia " +
                      "from referencias r left join agenda a on a.idagenda=r.idagenda " +
                      "where r.idciclo_escolar=15500 and r.idtbcentros=1 and r.status=1 order by r.clave,r.idagenda"));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Carga_alumnos_sin_alumnos_en_el_ciclo_no_escribe_nada()
        {
            Agenda();
            var forma = Abre();
            Entorno.Clic(forma, "BtnCarga");
            Assert.Contains("Proceso Realizado con éxito", Mensajes());
            // An empty cycle still reports success.
            Assert.Equal(0L, Convert.ToInt64(Entorno.Valor("select count(*) from referencias where idciclo_escolar=15500")));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Referencias_CIE_calcula_la_referencia_de_las_que_no_tienen()
        {
            // C15501, colegiatura (21) of September 2026, $1,500.00 until 10/09/2026; centro 1's letter C is taken out:
            // 15501 21 09 26 | date (2026-2014)*372+(9-1)*31+(10-1) = 4721 | amount 150000 weights 7,3,1 -> 16 mod 10 = 6
            // | 2 | weights 11,13,17,19,23 from the right -> 880 mod 97 + 1 = 08
            Entorno.Ejecuta("insert into referencias (clave,idciclo_escolar,referencia,semana,anio,vigencia,importe) values " +
                "('C15501',15500,'',9,2026,'2026-09-10',1500.00),('C15502',15500,'0001',9,2026,'2026-09-10',1200.00)");
            // the job takes every row with no reference of the database: others' rows (whose claves may not
            // start with centro 1's letter) are set aside meanwhile and given back as they were
            var ajenas = new List<string>();
            // Others' rows still without a reference.
            foreach (DataRow r in Entorno.Consulta("select idreferencia from referencias where referencia='' and idciclo_escolar<>15500").Rows)
                ajenas.Add(r[0].ToString());
            // Built even when the list is empty, but used only when it is not, because "in ()" is
            // not valid SQL.
            string cuales = " where idreferencia in (" + string.Join(",", ajenas) + ")";
            if (ajenas.Count > 0)
                Entorno.Ejecuta("update referencias set referencia='APARTADA15500'" + cuales);
            var forma = Abre();
            try
            {
                Entorno.Clic(forma, "BtnCIE");
            }
            finally
            {
                // Runs in finally, so a failing job does not leave others' rows marked. Only rows
                // still carrying the mark are given back.
                if (ajenas.Count > 0)
                    Entorno.Ejecuta("update referencias set referencia=''" + cuales + " and referencia='APARTADA15500'");
            }
            Assert.Contains("Proceso de Cambio de Ciclo Escolar Realizado con éxito", Mensajes());
            // C15502 already had 0001 and keeps it.
            Assert.Equal("C15501 1550121092647216208\nC15502 0001", Filas("select clave,referencia from referencias where idciclo_escolar=15500 order by 1"));
            Entorno.Cierra(forma);
        }
    }
}
