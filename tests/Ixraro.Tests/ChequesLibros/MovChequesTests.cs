using System;
using System.Data;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Catalogos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ChequesLibros
{
    // frmmov_cheques: centro 1's bank account and cheque book (the table is this screen's alone: the tests
    // clear centro 1's movements; their providers are 16001-16099).
    public class MovChequesTests : IDisposable
    {
        readonly frmmov_cheques forma;

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from cleaned rows, provider
        /// 16001 and a new screen.
        /// </summary>
        public MovChequesTests()
        {
            Limpia();
            Entorno.Ejecuta(
                "insert into prov_cheques (idprov, nombre, razon_social, status_prov, idtbCentros) values (16001, 'PAPELERIA DEL NORTE', 'PAPELERIA DEL NORTE SA', 1, 1)");
            forma = Entorno.Abre(() => frmmov_cheques.GetChildInstance());
        }

        public void Dispose()
        {
            // The screen is closed before Limpia(true) gives the thread its culture back.
            Libros.Cierra(forma, "m_nfrmmov_cheques");
            Limpia(true);
        }

        static void Limpia(bool fin = false)
        {
            Libros.Limpia(fin);
            // All of centro 1's movements go, not just the test ids: the saldo and the next cheque
            // folio are worked out over the whole centro.
            Entorno.Ejecuta("delete from movimientos_cheques where idtbCentros = 1", "delete from prov_cheques where idprov between 16001 and 16099");
        }

        // A movement as the screen writes it.
        static void Movimiento(int tipo, string fecha, decimal importe, string folio, int concepto, int prov)
        {
            // idcatmov as the tests read it: 5 deposit, 3 cheque, 4 cancellation, 1 traspaso
            // positivo.
            Entorno.Ejecuta("insert into movimientos_cheques (idtbCentros, idcatmov, fechamov, importe, folio, idconcepto, idprov, observaciones, last_update) " +
                $"values (1, {tipo}, '{fecha}', {importe}, '{folio}', {concepto}, {prov}, 'PRUEBA', now())");
        }

        GridView Vista { get { return Entorno.Campo<GridView>(forma, "grdvmov_cheques"); } }
        T C<T>(string nombre) { return Entorno.Campo<T>(forma, nombre); }

        void Nuevo(string tipo)
        {
            Entorno.Clic(forma, "btnnuevomov");
            // Choosing the type in the combo is what opens that type's panel.
            Entorno.UI(() => C<ComboBoxEdit>("cmbtipomov").SelectedItem = tipo);
        }

        void Recarga()
        {
            // The screen's own reload, so rows inserted straight into the table show in its grid.
            Entorno.Llama(forma, "inigrcmovcheques");
        }

        DataTable Movimientos()
        {
            // Ordered by id, so rows come in the order they were written.
            return Entorno.Consulta("select idcatmov, importe, folio, idconcepto, idprov, observaciones from movimientos_cheques where idtbCentros = 1 order by idmovimientos_cheques");
        }

        [Fact]
        public void Deposito_y_cheque_a_proveedor_se_registran_con_saldo_y_folio_siguiente()
        {
            Nuevo("DEPOSITO A CUENTA");
            Entorno.UI(() =>
            {
                C<SpinEdit>("spnimportedepacta").Value = 5000;
                C<TextEdit>("txtFolio_Dep").Text = "778";
                C<TextEdit>("ctobsdepacta").Text = "FONDEO DEL MES";
            });
            Entorno.Clic(forma, "btnguardardepacta");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("Depósito a Cuenta con éxito"));

            Nuevo("CHEQUE");
            // With no cheque yet at centro 1, the first folio is 0000001, padded to seven digits.
            Assert.Equal("0000001", C<System.Windows.Forms.Label>("lblnumcheque").Text);
            Entorno.UI(() => C<ComboBoxEdit>("cmbcon").SelectedItem = "SERVICIOS");
            Entorno.Clic(forma, "btnprov");
            Libros.Enfoca(Entorno.Campo<GridView>(forma, "grvprov"), "idprov", 16001);
            Entorno.Clic(forma, "btnseleccionarprov");
            Assert.Equal("PAPELERIA DEL NORTE", C<System.Windows.Forms.Label>("lblprov").Text);
            Entorno.UI(() =>
            {
                C<SpinEdit>("spnimporte").Value = 1200;
                C<TextEdit>("ctobs").Text = "HOJAS Y TONER";
            });
            Entorno.Clic(forma, "btnguardarcap");

            Assert.Contains(Entorno.Mensajes, x => x.Contains("Nuevo Registro Agregado con Exito"));
            var m = Movimientos();
            Assert.Equal(2, m.Rows.Count);
            // A deposit is written with concepto 1 and provider 0.
            Assert.Equal("5|5000.00|778|1|0|FONDEO DEL MES", string.Join("|", m.Rows[0].ItemArray));
            Assert.Equal("3|1200.00|0000001|2|16001|HOJAS Y TONER", string.Join("|", m.Rows[1].ItemArray));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Entorno.Valor("select max(date(fechamov)) from movimientos_cheques where idtbCentros = 1")));
            Assert.Equal(2, Vista.RowCount);
            // Saldo after the cheque: 5000 - 1200 = 3800.
            Assert.Equal(3800m, Convert.ToDecimal(Vista.GetRowCellValue(1, "saldo")));
            Assert.Equal("0000001", Vista.GetRowCellValue(1, "ncheque"));
        }

        [Fact]
        public void Cheque_sin_saldo_o_sin_proveedor_no_se_graba_y_traspaso_negativo_sin_saldo_tampoco()
        {
            // Saldo is 500: the cheque of 800 is refused for saldo, and the one of 300 fits but
            // has no provider.
            Movimiento(5, DateTime.Today.ToString("yyyy-MM-dd 09:00:00"), 500m, "1", 3, 0);
            Recarga();
            Nuevo("CHEQUE");
            Entorno.UI(() => C<SpinEdit>("spnimporte").Value = 800);
            Entorno.Clic(forma, "btnguardarcap");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("Saldo insuficuente"));
            Entorno.UI(() => C<SpinEdit>("spnimporte").Value = 300);
            Entorno.Clic(forma, "btnguardarcap");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("Favor de seleccionar un proveedor"));
            Entorno.Clic(forma, "btncancelarcap");
            // Only the deposit is written.
            Assert.Equal(1, Movimientos().Rows.Count);

            Entorno.Clic(forma, "btncancelarmov");
            // With no movements the saldo is zero, so any traspaso negativo has nothing to draw
            // on.
            Entorno.Ejecuta("delete from movimientos_cheques where idtbCentros = 1");
            Recarga();
            Nuevo("TRASPASO NEGATIVO");
            Entorno.UI(() => C<TextEdit>("ctnfoliotpositivo").Text = "0000005");
            Entorno.Clic(forma, "btnguardartpositivo");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("No se puede realizar un Transpaso negativo"));
            Assert.Equal(0, Movimientos().Rows.Count);
        }

        [Fact]
        public void Cancelar_cheque_registra_la_cancelacion_con_su_importe_y_razon()
        {
            Movimiento(5, DateTime.Today.ToString("yyyy-MM-dd 09:00:00"), 2000m, "10", 3, 0);
            Movimiento(3, DateTime.Today.ToString("yyyy-MM-dd 10:00:00"), 750m, "0000004", 1, 16001);
            Recarga();
            // Row 0 is the deposit, which cannot be cancelled as a cheque.
            Vista.FocusedRowHandle = 0;
            Nuevo("CANCELACION DE CHEQUE");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("no es un cheque"));

            Entorno.Clic(forma, "btncancelarmov");
            Entorno.UI(() => Vista.FocusedRowHandle = 1);
            Nuevo("CANCELACION DE CHEQUE");
            Assert.Equal("0000004", C<System.Windows.Forms.Label>("lblnumcheque_pnlcanc").Text);
            Assert.Equal("PAPELERIA DEL NORTE", C<System.Windows.Forms.Label>("lblprov_pnlcanc").Text);
            Entorno.Clic(forma, "btncancelarch_pnlcanc");
            Assert.Contains(Entorno.Mensajes, x => x.Contains("razón de cancelación"));
            Entorno.UI(() => C<TextEdit>("ctobs_pnlcanc").Text = "MAL ESCRITO");
            Entorno.Clic(forma, "btncancelarch_pnlcanc");

            var m = Movimientos();
            Assert.Equal(3, m.Rows.Count);
            // The cancellation, type 4, carries the cheque's importe, folio, concepto and
            // provider, with the reason as observaciones.
            Assert.Equal("4|750.00|0000004|1|16001|MAL ESCRITO", string.Join("|", m.Rows[2].ItemArray));
            // 2000 - 750 + 750: the cancellation gives the cheque's amount back.
            Assert.Equal(2000m, Convert.ToDecimal(Vista.GetRowCellValue(2, "saldo")));
        }

        [Fact]
        public void Imprimir_da_los_movimientos_del_periodo_con_saldo_que_sigue_al_anterior()
        {
            DateTime hoy = DateTime.Today;
            // Period from three days ago: the deposit ten days back only forms the opening saldo
            // of 1000.
            Movimiento(5, hoy.AddDays(-10).ToString("yyyy-MM-dd 09:00:00"), 1000m, "1", 3, 0);
            Movimiento(3, hoy.AddDays(-2).ToString("yyyy-MM-dd 12:00:00"), 300m, "0000002", 2, 16001);
            // Written after 0000002 but earlier in the day; the running saldo 1000 - 300 = 700,
            // then 700 - 100 = 600, shows rows follow write order, not hour. The traspaso then
            // gives 600 + 50 = 650.
            Movimiento(3, hoy.AddDays(-2).ToString("yyyy-MM-dd 09:00:00"), 100m, "0000003", 1, 16001);
            Movimiento(1, hoy.AddDays(-1).ToString("yyyy-MM-dd 09:00:00"), 50m, "0000001", 3, 0);
            Recarga();
            Entorno.Clic(forma, "btnImprimir");
            Entorno.UI(() =>
            {
                C<DateEdit>("dateFechaini").DateTime = hoy.AddDays(-3);
                C<DateEdit>("dateFechafin").DateTime = hoy;
            });
            Entorno.Clic(forma, "btnImprime");
            string todo = Libros.Vista();
            Assert.Contains("PLANTEL CENTRO", todo);
            Assert.Matches(@"CHEQUE \(0000002\) +0\.00 +300\.00 +700\.00", todo);
            Assert.Matches(@"CHEQUE \(0000003\) +0\.00 +100\.00 +600\.00", todo);
            Assert.Matches(@"TRASPASO POSITIVO +50\.00 +0\.00 +650\.00", todo);
            Assert.DoesNotContain("DEPOSITO", todo);

            Entorno.Clic(forma, "btncancelarmov");
            Entorno.Clic(forma, "btnImprimir");
            Entorno.UI(() =>
            {
                C<DateEdit>("dateFechaini").DateTime = hoy.AddDays(-3);
                C<DateEdit>("dateFechafin").DateTime = hoy;
                C<ComboBoxEdit>("cmbConimprime").SelectedItem = "GASTOS GENERALES";
            });
            Entorno.Clic(forma, "btnImprime");
            string gastos = Libros.Vista();
            // With the concepto filter, only cheque 0000003 counts against the opening 1000: 1000
            // - 100 = 900. Movements of other conceptos leave the running saldo too.
            Assert.Matches(@"CHEQUE \(0000003\) +0\.00 +100\.00 +900\.00", gastos);
            Assert.DoesNotContain("0000002", gastos);
        }
    }
}
