using System;
using System.Data;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ChequesLibros
{
    // frmrepmovlibtot: last month's book movements by kind, with the inventories before and after, for centro 1.
    public class RepMovLibrosTotTests : IDisposable
    {
        /// <summary>
        /// The report is for last month; inventories of the month before it give the opening
        /// column.
        /// </summary>
        readonly DateTime mes = DateTime.Today.AddMonths(-1);
        readonly frmrepmovlibtot forma;

        public RepMovLibrosTotTests()
        {
            Libros.Limpia();
            Libros.Libro(16021, "ALGEBRA", 11, 100m);
            Libros.Libro(16022, "HISTORIA", 4, 50m);
            forma = Entorno.Abre(() => frmrepmovlibtot.GetChildInstance());
        }

        public void Dispose()
        {
            Libros.Cierra(forma, "m_frmrepmovlibtot");
            Libros.Limpia(true);
        }

        void Movimiento(int idlibro, int tipo, int cantidad, DateTime fecha)
        {
            Entorno.Ejecuta($"insert into movimiento_libros (idtbCentros, idcatalogo_mov_libros, idlibros, cantidad, fecha) values (1, {tipo}, {idlibro}, {cantidad}, '{fecha:yyyy-MM-dd} 10:00:00')");
        }

        DataRow Imprime(int idlibro)
        {
            Entorno.UI(() =>
            {
                // The month combo is zero-based (month - 1); the year is picked by its text.
                Entorno.Campo<ComboBoxEdit>(forma, "txtmes").SelectedIndex = mes.Month - 1;
                Entorno.Campo<ComboBoxEdit>(forma, "txtani").SelectedItem = mes.Year.ToString();
            });
            Entorno.Clic(forma, "cmdimp");
            var tb = Entorno.Campo<DataTable>(forma, "tb");
            // idlib is compared as text in the DataTable filter.
            return tb.Select("idlib = '" + idlibro + "'")[0];
        }

        [Fact]
        public void Reporte_da_por_libro_inventario_anterior_movimientos_del_mes_e_inventario_fijado()
        {
            // ALGEBRA: opening 10, entradas of type 1 are 5 + 2 = 7, type 8 is 4. The 9 units
            // dated the month before are left out. Fixed 12 against 13 gives -1, and 12 × 100 =
            // 1200.
            Libros.Inventario(16021, mes.AddMonths(-1), 10, 10);
            Libros.Inventario(16022, mes.AddMonths(-1), 5, 5);
            Movimiento(16021, 1, 5, new DateTime(mes.Year, mes.Month, 3));
            Movimiento(16021, 1, 2, new DateTime(mes.Year, mes.Month, 20));
            Movimiento(16021, 8, 4, new DateTime(mes.Year, mes.Month, 15));
            Movimiento(16021, 8, 9, mes.AddMonths(-1));
            // HISTORIA's type 3 goes to dcor; pesos is 4 × 50 = 200.
            Movimiento(16022, 3, 1, new DateTime(mes.Year, mes.Month, 10));
            Libros.Inventario(16021, mes, 13, 12);
            Libros.Inventario(16022, mes, 4, 4);

            var r = Imprime(16021);
            Assert.Equal("ALGEBRA|10|7|4|13|12|-1|100.00|1200.00",
                string.Join("|", r["lib"], r["inv"], r["eimp"], r["ven"], r["exiact"], r["inv0"], r["dif"], r["precio"], r["pesos"]));
            Assert.True(r.IsNull("dcor"));
            r = Imprime(16022);
            Assert.Equal("HISTORIA|5|1|4|4|0|200.00", string.Join("|", r["lib"], r["inv"], r["dcor"], r["exiact"], r["inv0"], r["dif"], r["pesos"]));
            Assert.True(r.IsNull("eimp"));

            string vista = Libros.Vista();
            Assert.Contains("PLANTEL CENTRO", vista);
            Assert.Contains("COLEGIO IXRARO", vista);
            Assert.Contains(new DateTime(mes.Year, mes.Month, 1).ToString("dd/MM/yyyy"), vista);
            // Dropping " 4 " takes out the type 8 column, so the pattern does not depend on where
            // it sits.
            Assert.Matches(@"ALGEBRA +10 +7 +13 +12 +-1 +100\.00 +1200\.00", vista.Replace(" 4 ", " "));
        }

        [Fact]
        public void Mes_sin_movimientos_da_solo_los_inventarios()
        {
            Libros.Inventario(16021, mes.AddMonths(-1), 10, 10);
            Libros.Inventario(16021, mes, 11, 11);
            // Dated in the month before the report month, so it is not counted: the movement
            // columns stay empty, and 11 × 100 = 1100.
            Movimiento(16021, 1, 5, mes.AddMonths(-1));
            var r = Imprime(16021);
            Assert.Equal("ALGEBRA|10|||11|11|0|1100.00", string.Join("|", r["lib"], r["inv"], r["eimp"], r["ven"], r["exiact"], r["inv0"], r["dif"], r["pesos"]));
            Assert.Contains("ALGEBRA", Libros.Vista());
        }
    }
}
