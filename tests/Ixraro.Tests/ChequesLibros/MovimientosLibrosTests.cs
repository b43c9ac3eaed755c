using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ChequesLibros
{
    // frmmovlib: entrada and salida of a centro's products.
    public class MovimientosLibrosTests : IDisposable
    {
        readonly frmmovlib forma;

        /// <summary>
        /// Two books at centro 1 with stock 5 and 7, so a movement on one can be checked against
        /// the other.
        /// </summary>
        public MovimientosLibrosTests()
        {
            Libros.Limpia();
            Libros.Libro(16001, "LIBRO UNO", 5, 120m);
            Libros.Libro(16002, "LIBRO DOS", 7, 80m);
            forma = Entorno.Abre(() => frmmovlib.GetChildInstance());
        }

        public void Dispose()
        {
            Libros.Cierra(forma, "m_frmmovlib");
            Libros.Limpia(true);
        }

        void Ejecuta(string movimiento, int idlibro)
        {
            // The movement applies to the focused grid row, so the book is focused before the type
            // is chosen.
            Libros.Enfoca(Entorno.Campo<GridView>(forma, "grdlibros_"), "idlib", idlibro);
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "txtmov").Text = movimiento);
            Entorno.Clic(forma, "cmdeje");
        }

        /// <summary>
        /// The screen opens a movement only after last month's inventory is fixed; see the last
        /// test.
        /// </summary>
        DateTime MesAnterior { get { return DateTime.Today.AddMonths(-1); } }

        [Fact]
        public void Entrada_suma_la_existencia_y_registra_el_movimiento_1()
        {
            Libros.Inventario(16001, MesAnterior, 5, 5);
            Ejecuta("ENTRADA DE PRODUCTOS", 16001);
            // lblcan0 shows the stock before the entry.
            Assert.Equal("5", Entorno.Campo<System.Windows.Forms.Label>(forma, "lblcan0").Text);
            Entorno.UI(() =>
            {
                Entorno.Campo<SpinEdit>(forma, "txtcan").Value = 3;
                Entorno.Campo<MemoEdit>(forma, "txtdes").Text = "COMPRA A IMPRENTA";
            });
            Entorno.Clic(forma, "cmd_gua");

            // 5 + 3 = 8; the other book keeps its 7.
            Assert.Equal(8, Libros.Existencia(16001));
            Assert.Equal(7, Libros.Existencia(16002));
            var m = Entorno.Consulta("select idcatalogo_mov_libros, cantidad, observaciones from movimiento_libros where idlibros between 16000 and 16099");
            Assert.Single(m.Rows);
            Assert.Equal("1|3|COMPRA A IMPRENTA", string.Join("|", m.Rows[0].ItemArray));
            Assert.False(Entorno.Campo<GroupControl>(forma, "gpo_entrada").Visible);
        }

        [Fact]
        public void Salida_resta_la_existencia_y_registra_el_movimiento_3_si_alcanza()
        {
            Libros.Inventario(16002, MesAnterior, 7, 7);
            Ejecuta("SALIDA DE PRODUCTOS", 16002);
            Entorno.UI(() => Entorno.Campo<SpinEdit>(forma, "txtcan2").Value = 9);
            Entorno.Clic(forma, "cmdgua2");
            // 9 is more than the 7 in stock: refused, and nothing changes.
            Assert.Contains(Entorno.Mensajes, x => x.Contains("mayor a la existente"));
            Assert.Equal(7, Libros.Existencia(16002));

            Entorno.UI(() =>
            {
                Entorno.Campo<SpinEdit>(forma, "txtcan2").Value = 4;
                Entorno.Campo<MemoEdit>(forma, "txtobs2").Text = "DEVOLUCION";
            });
            Entorno.Clic(forma, "cmdgua2");

            // 7 - 4 = 3, written as movement type 3.
            Assert.Equal(3, Libros.Existencia(16002));
            var m = Entorno.Consulta("select idlibros, idcatalogo_mov_libros, cantidad, observaciones from movimiento_libros where idlibros between 16000 and 16099");
            Assert.Single(m.Rows);
            Assert.Equal("16002|3|4|DEVOLUCION", string.Join("|", m.Rows[0].ItemArray));
        }

        [Fact]
        public void Sin_inventario_del_mes_anterior_no_abre_el_movimiento_y_cancelar_regresa()
        {
            Ejecuta("ENTRADA DE PRODUCTOS", 16001);
            Assert.Contains(Entorno.Mensajes, x => x.Contains("No has fijado el inventario del mes anterior"));
            Assert.False(Entorno.Campo<GroupControl>(forma, "gpo_entrada").Visible);

            Libros.Inventario(16001, MesAnterior, 5, 5);
            Ejecuta("ENTRADA DE PRODUCTOS", 16001);
            Assert.True(Entorno.Campo<GroupControl>(forma, "gpo_entrada").Visible);
            Entorno.Clic(forma, "cmd_can");
            Assert.False(Entorno.Campo<GroupControl>(forma, "gpo_entrada").Visible);
            Assert.True(Entorno.Campo<ComboBoxEdit>(forma, "txtmov").Enabled);
            // Cancelling writes no movement.
            Assert.Equal(0L, Convert.ToInt64(Entorno.Valor("select count(*) from movimiento_libros where idlibros between 16000 and 16099")));
        }
    }
}
