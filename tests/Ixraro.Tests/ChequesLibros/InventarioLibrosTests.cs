using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ChequesLibros
{
    // frminvlbs: the monthly physical inventory of a centro's products. The tests work on a centro of their own
    // (16000, the screen takes it from the menu) on the 2nd of this month, when last month's inventory is due.
    public class InventarioLibrosTests : IDisposable
    {
        const int Centro = 16000;
        readonly frmPrincipalmenu menu = Entorno.Menu();
        readonly string centro, fecha;
        /// <summary>
        /// On the 2nd of this month, last month is the inventory due.
        /// </summary>
        readonly DateTime mes = DateTime.Today.AddMonths(-1);
        frminvlbs forma;

        public InventarioLibrosTests()
        {
            // The menu's centro and date are kept here and restored in Dispose.
            Libros.Limpia();
            centro = menu.nidtbCentros;
            fecha = menu.nFecha;
            menu.nidtbCentros = Centro.ToString();
            // The date uses dd/MM/yyyy, as nFecha does, so a test run in March sets "02/03/yyyy".
            menu.nFecha = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 2).ToString("dd/MM/yyyy");
            Libros.Libro(16011, "LIBRO ONCE", 10, 100m, Centro);
            Libros.Libro(16012, "LIBRO DOCE", 4, 50m, Centro);
            // The form is opened after the menu holds centro 16000, because the screen reads the
            // centro from it.
            forma = Entorno.Abre(() => frminvlbs.GetChildInstance());
        }

        public void Dispose()
        {
            Libros.Cierra(forma, "m_frminvlbs");
            menu.nidtbCentros = centro;
            menu.nFecha = fecha;
            Libros.Limpia(true);
        }

        GridView Vista { get { return Entorno.Campo<GridView>(forma, "grdinvlibs_"); } }

        void Procesa(DateTime m)
        {
            Entorno.Limpia();
            Entorno.UI(() =>
            {
                // January is at index 0, so month 3 selects index 2.
                Entorno.Campo<ComboBoxEdit>(forma, "txtmes").SelectedIndex = m.Month - 1;
                Entorno.Campo<ComboBoxEdit>(forma, "txtanio").SelectedItem = m.Year.ToString();
            });
            Entorno.Clic(forma, "cmdpro");
        }

        // Types a counted quantity in the Inventario cell of the book's row and ends it with Enter, as the user does.
        void Cuenta(int idlibro, int inventario)
        {
            Libros.Enfoca(Vista, "idlib", idlibro);
            Entorno.Teclea(forma, "grdinvlibs", Entorno.UI(() => Vista.FocusedRowHandle), "col_inv", inventario.ToString(), Keys.Enter);
        }

        [Fact]
        public void Fijar_inventario_guarda_conteo_ajusta_existencia_y_registra_diferencias()
        {
            // An inventory for the month before makes mes the next one due.
            Libros.Inventario(16011, mes.AddMonths(-1), 10, 10, Centro);
            Libros.Inventario(16012, mes.AddMonths(-1), 4, 4, Centro);
            Procesa(mes);
            Assert.Equal(2, Vista.RowCount);
            Cuenta(16012, 4);
            Cuenta(16011, 8); // a row with one below it: the screen saves the focused row's count
            Entorno.Clic(forma, "cmdgua");

            Assert.Contains(Entorno.Mensajes, x => x.Contains("se ha realizado con exito"));
            var inv = Entorno.Consulta($"select idlibros, existencia, inventario, diferencia from inventarios_libros where idtbCentros = {Centro} and mes = {mes.Month} and anio = {mes.Year} order by idlibros");
            Assert.Equal(2, inv.Rows.Count);
            // The difference is the count minus the stock: 8 - 10 = -2.
            Assert.Equal("16011|10|8|-2", string.Join("|", inv.Rows[0].ItemArray));
            Assert.Equal("16012|4|4|0", string.Join("|", inv.Rows[1].ItemArray));
            Assert.Equal(8, Libros.Existencia(16011, Centro));
            Assert.Equal(4, Libros.Existencia(16012, Centro));
            var mov = Entorno.Consulta($"select idlibros, idcatalogo_mov_libros, cantidad from movimiento_libros where idtbCentros = {Centro}");
            Assert.Single(mov.Rows);
            // Only 16011 gets a movement, with its difference of -2, because 16012 was counted
            // equal to its stock.
            Assert.Equal("16011|10|-2", string.Join("|", mov.Rows[0].ItemArray));
        }

        [Fact]
        public void Sin_cantidades_no_fija_aunque_se_haya_escrito_y_borrado_una()
        {
            Libros.Inventario(16011, mes.AddMonths(-1), 10, 10, Centro);
            Procesa(mes);
            Cuenta(16011, 5);
            // A count of 0 counts as empty, so the screen refuses to save.
            Cuenta(16011, 0);
            Entorno.Clic(forma, "cmdgua");

            Assert.Contains(Entorno.Mensajes, x => x.Contains("Favor de rellenar el dato inventario"));
            // Convert.ToInt64 accepts whatever integer type count(*) comes back as.
            Assert.Equal(0L, Convert.ToInt64(Entorno.Valor($"select count(*) from inventarios_libros where idtbCentros = {Centro} and mes = {mes.Month} and anio = {mes.Year}")));
            Assert.Equal(10, Libros.Existencia(16011, Centro));
        }

        [Fact]
        public void Solo_el_mes_siguiente_al_ultimo_inventario_en_su_plazo_y_uno_hecho_se_muestra()
        {
            Procesa(mes);
            Assert.Contains(Entorno.Mensajes, x => x.Contains("elabore el primer inventario"));

            // When the last inventory is two months back, only the month after it is allowed, e.g.
            // mes May with March on record allows April.
            Libros.Inventario(16011, mes.AddMonths(-2), 10, 10, Centro);
            Procesa(mes);
            Assert.Contains(Entorno.Mensajes, x => x.Contains("Solo es posible realizar el inventario del [" + mes.AddMonths(-1).Month + "-"));

            Libros.Inventario(16011, mes.AddMonths(-1), 10, 10, Centro);
            // Now mes is the one due, but the 6th is past its deadline.
            menu.nFecha = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 6).ToString("dd/MM/yyyy");
            Procesa(mes);
            Assert.Contains(Entorno.Mensajes, x => x.Contains("El ultimo dia para realizar el inventario fue"));

            // Once mes is on record, it is shown read-only with its saved count of 9 for the
            // single book that has one.
            Libros.Inventario(16011, mes, 10, 9, Centro);
            Procesa(mes);
            Assert.Contains(Entorno.Mensajes, x => x.Contains("ya fue realizado"));
            Assert.Equal("9", Convert.ToString(Vista.GetRowCellValue(0, "inv")));
            Assert.False(Entorno.Campo<SimpleButton>(forma, "cmdgua").Enabled);
            Assert.Equal(Vista.RowCount, 1);
        }
    }
}
