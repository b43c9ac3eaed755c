using System;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Caja
{
    // frmTransferencias: the transfers of the plantel by state, and their printed list with the payments
    // each one went to. Rows 11100..11199 (transferencias_import.idtrans, pagos.idpagos, alumnos.idalumnos).
    public class TransferenciasTests : IDisposable
    {
        /// <summary>
        /// Switches the test thread to es-MX for the whole test and keeps the previous culture so
        /// Dispose can put it back.
        /// </summary>
        private readonly System.Globalization.CultureInfo cultura = Vista.Cultura(new System.Globalization.CultureInfo("es-MX"));

        public TransferenciasTests()
        {
            // Rows left by an aborted run would make the inserts below collide on their ids, so
            // the range is cleared first.
            Limpia();
            string hoy = DateTime.Today.ToString("yyyy-MM-dd");
            // One row per case the tests tell apart: 11101 has all its amount left, 11102 has none
            // left and a detail row tying it to pago 11100, 11103 has 500 of 800 left, and 11104
            // belongs to plantel 2.
            Entorno.Ejecuta(
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno) values (11100, 'T11100', 'ANA', 'RUIZ', 'SOTO')",
                "insert into pagos (idpagos, clave, idtbcentros, serie, folio, fecha, importe_total) values (11100, 'T11100', 1, 'A', 11100, now(), 300)",
                "insert into transferencias_import (idtrans, idtbcentros, fecha, concepto, referencia1, referencia2, importe, saldo) values " +
                "(11101, 1, '" + hoy + "', 'SPEI POR APLICAR', 'R11101', 'X', 500, 500), " +
                "(11102, 1, '" + hoy + "', 'SPEI APLICADA', 'R11102', 'X', 300, 0), " +
                "(11103, 1, '" + hoy + "', 'SPEI PARCIAL', 'R11103', 'X', 800, 500), " +
                "(11104, 2, '" + hoy + "', 'SPEI OTRO PLANTEL', 'R11104', 'X', 900, 900)",
                "insert into transferencias_detalle (idtrans, idpagos, idtbcentros, importe, saldo) values (11102, 11100, 1, 300, 0)");
            Entorno.Limpia();
        }

        public void Dispose()
        {
            // The culture goes back before the rows are deleted, so a failing Limpia cannot leave
            // es-MX on the thread.
            Vista.Cultura(cultura);
            Limpia();
        }

        private static void Limpia()
        {
            // The detail rows hold an idtrans and an idpagos, so they are deleted before the rows
            // those ids name.
            Entorno.Ejecuta("delete from transferencias_detalle where idtrans between 11100 and 11199",
                "delete from transferencias_import where idtrans between 11100 and 11199",
                "delete from pagos where idpagos between 11100 and 11199",
                "delete from alumnos where idalumnos between 11100 and 11199");
        }

        private static frmTransferencias Abre()
        {
            // Clears the static instance so GetChildInstance builds a new form for each test
            // instead of returning one an earlier test opened.
            typeof(frmTransferencias).GetField("m_frmTransferencias", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            var menu = Entorno.Menu();
            return Entorno.Abre(() => { var f = frmTransferencias.GetChildInstance(); f.herpad = menu; return f; });
        }

        [Fact]
        public void Lista_e_imprime_las_transferencias_por_aplicar_del_plantel()
        {
            var forma = Abre();
            try
            {
                // The grid is loaded on opening with the first filter, and it must leave out 11103
                // even though part of its amount is still left.
                var tabla = (System.Data.DataTable)Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdAlumnos").DataSource;
                Assert.Contains(tabla.Select(), r => r["concepto"].ToString() == "SPEI POR APLICAR");
                Assert.DoesNotContain(tabla.Select(), r => r["concepto"].ToString() == "SPEI PARCIAL");

                Entorno.Clic(forma, "cmdimp");
                string texto = Vista.Texto();
                Assert.Contains("PLANTEL : PLANTEL CENTRO", texto);
                Assert.Contains("SPEI POR APLICAR", texto);
                Assert.Contains("500.00", texto);
                Assert.DoesNotContain("SPEI OTRO PLANTEL", texto);   // the plantel chosen only
                Assert.DoesNotContain("SPEI APLICADA", texto);
            }
            finally { Entorno.Cierra(forma); }
        }

        [Fact]
        public void Las_aplicadas_piden_fechas_y_muestran_el_cobro_al_que_se_aplicaron()
        {
            var forma = Abre();
            try
            {
                // With the filter at index 1, printing only shows pnlFechas, and the report comes
                // from btnImprimir2.
                Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.ComboBoxEdit>(forma, "cmbFiltro").SelectedIndex = 1);
                Entorno.Clic(forma, "cmdimp");
                Assert.True(Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.GroupControl>(forma, "pnlFechas").Visible));
                // Texto returns "" when no preview window is open.
                Assert.Equal("", Vista.Texto());

                Entorno.Clic(forma, "btnImprimir2");
                string texto = Vista.Texto();
                Assert.Contains("SPEI APLICADA", texto);
                Assert.Contains("RUIZ SOTO ANA", texto);
                Assert.DoesNotContain("SPEI POR APLICAR", texto);
            }
            finally { Entorno.Cierra(forma); }
        }

        [Fact]
        public void Sin_transferencias_del_tipo_no_muestra_reporte()
        {
            // Every row keeps part of its amount while the screen opens and the filter changes, so
            // the form has loaded that state.
            Entorno.Ejecuta("update transferencias_import set saldo = importe - 1 where idtrans between 11100 and 11199");
            var forma = Abre();
            try
            {
                Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.ComboBoxEdit>(forma, "cmbFiltro").SelectedIndex = 2);
                // Every row gets its whole amount back before printing, so the print finds none of
                // the type at index 2.
                Entorno.Ejecuta("update transferencias_import set saldo = importe where idtrans between 11100 and 11199");
                Entorno.Clic(forma, "cmdimp");
                Assert.DoesNotContain("SPEI", Vista.Texto());
            }
            finally { Entorno.Cierra(forma); }
        }
    }
}
