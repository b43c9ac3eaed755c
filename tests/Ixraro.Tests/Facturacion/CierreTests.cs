using System;
using System.Data;
using System.IO;
using System.Reflection;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Facturacion
{
    /// <summary>
    /// Closing of the day's cash: tickets of the chosen concept group are stamped as one global
    /// invoice (tipo_fac 'C') at the centre's next invoice folio.
    /// </summary>
    public class CierreTests : Facturas
    {
        /// <summary>
        /// Picks the first cash series and sets the concept group radio to the given value before
        /// any click.
        /// </summary>
        private frmCierre Abre(int grupo)
        {
            var forma = Abre(() => frmCierre.GetChildInstance());
            Entorno.UI(() =>
            {
                Entorno.Campo<DevExpress.XtraEditors.ComboBoxEdit>(forma, "cmbSerie").SelectedIndex = 0;
                Entorno.Campo<DevExpress.XtraEditors.RadioGroup>(forma, "GbRadioButtom").EditValue = grupo;
            });
            return forma;
        }

        [Fact]
        public void El_cierre_timbra_la_factura_global_del_dia_sin_los_tickets_ya_facturados()
        {
            // Tickets of idtipo 21 add up to 1500.50 + 1000 + 700 = 3200.50. The 90 of idtipo 23
            // must stay out of group 1.
            Pago(14001, 1, 21, 1500.50m);
            Pago(14002, 2, 21, 1000m);
            Pago(14003, 3, 21, 700m);           // facturado aparte (tipo 'T')
            Pago(14004, 4, 23, 90m);            // otro grupo de conceptos
            // Ticket T14-3 is already invoiced today, so the close is 3200.50 - 700 = 2500.50.
            Entorno.Ejecuta("insert into facturas (idtbCentros, serie, folio, serie_fac, folio_fac, fecha_fac, importe_total, tipo_fac) values (14000, 'T14', 3, 'F14', 14000, curdate(), 700, 'T')");
            var forma = Abre(1);

            Clic(forma, "cmdimp");

            // The summary shows both figures: what was collected and what is left to invoice.
            Assert.Contains(Entorno.Mensajes, m => m.Contains("TOTAL COBRADO       3200.50") && m.Contains("CIERRE DE CAJA        2500.50"));
            DataTable f = Entorno.Consulta("select * from facturas where idtbCentros = 14000 and tipo_fac = 'C'");
            Assert.Equal(1, f.Rows.Count);
            Assert.Equal(2500.50m, f.Rows[0]["importe_total"]);
            // The global invoice takes tbCentros.folio_fac (14001 from the base setup), and the
            // counter moves on to 14002.
            Assert.Equal(14001, f.Rows[0]["folio_fac"]);
            Assert.Equal("XAXX010101000", f.Rows[0]["rfc"]);
            DataTable t = Entorno.Consulta("select * from facturacomplementoCFDI where idtbCentros = 14000 and folio_fac = 14001");
            string uuid = t.Rows[0]["UUID"].ToString();
            Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-", uuid.ToUpper());
            Assert.Contains("UUID=\"" + uuid + "\"", t.Rows[0]["stringXML"].ToString());
            Assert.Contains("Total=\"2500.50\"", t.Rows[0]["stringXML"].ToString());
            Assert.Equal(14002, Convert.ToInt32(Entorno.Valor("select folio_fac from tbCentros where idtbCentros = 14000")));
            // All three tickets, the one invoiced on its own included, end up processed so a later
            // close does not count them again.
            Assert.Equal(3L, Convert.ToInt64(Entorno.Valor("select count(*) from pagos where idpagos between 14001 and 14003 and procesado = 'S'")));
            string vista = VistaPrevia();
            Assert.Contains(uuid, vista);
            Assert.Contains("2500.50", vista);
            // The PDF lands in path_cfd as RFC_serie_folio_FAC_yyyyMMdd.pdf, with today's date.
            Assert.True(File.Exists(carpeta + "\\XAXX010101000_F14_14001_FAC_" + DateTime.Now.ToString("yyyyMMdd") + ".pdf"));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void No_cierra_dos_veces_el_mismo_dia_ni_un_dia_sin_cobros()
        {
            // With no tickets at all, the amount check trips first.
            var forma = Abre(2);
            Clic(forma, "cmdimp");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El Monto a Facturar es igual a Cero"));

            // Any invoice of today for the centre (here tipo 'I') counts as a close already done.
            // Nothing is stamped.
            Entorno.Ejecuta("insert into facturas (idtbCentros, serie, serie_fac, folio_fac, fecha_fac, importe_total, tipo_fac) values (14000, 'T14', 'F14', 13999, curdate(), 10, 'I')");
            Clic(forma, "cmdimp");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("ya fue Realizado el Cierre"));
            Assert.Equal(0L, Convert.ToInt64(Entorno.Valor("select count(*) from facturacomplementoCFDI where idtbCentros = 14000")));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Con_los_folios_agotados_la_llave_que_no_abre_o_el_certificado_vencido_no_timbra()
        {
            Pago(14001, 1, 21, 100m);
            // folio_fin 14000 is below the next folio 14001, so the range is used up.
            Entorno.Ejecuta("update cfd set folio_fin = 14000 where idcfd = 14000");
            var forma = Abre(1);
            Clic(forma, "cmdimp");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Folios electronicos Agotados"));

            // The range is restored, but the key password is encoded from a different word, so the
            // key does not open.
            Entorno.Ejecuta("update cfd set folio_fin = 99999, password_key = encode('otra', '" + Llave + "') where idcfd = 14000");
            Clic(forma, "cmdimp");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("verifique password de la llave digital"));

            // Correct password, but a certificate whose validity has already ended.
            Entorno.Ejecuta("update cfd set password_key = encode('" + global::Ixraro.Tests.LibExpress.CsdPrueba.Contrasena + "', '" + Llave + "'), cer_ = " + Hex(CertificadoVencido()) + " where idcfd = 14000");
            Clic(forma, "cmdimp");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El certificado fue valido hasta"));
            // None of the three failures may leave an invoice row behind.
            Assert.Equal(0L, Convert.ToInt64(Entorno.Valor("select count(*) from facturas where idtbCentros = 14000")));
            Entorno.Cierra(forma);
        }

        // El QR del SAT: fe= son los 8 ultimos caracteres del sello del CFD; tt= el total con sus decimales a la izquierda.
        [Fact]
        public void El_QR_lleva_el_total_y_los_ultimos_8_del_sello()
        {
            var g = new GenerarCFDI { UUID = "AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE", NoCertificado = "30001000000500003416" };
            // Worked example: 1500.5 becomes tt=000000000000001500.500000 (18 integer digits, 6
            // decimals), and "selloABCDEFGH12345678" gives fe=12345678.
            Entorno.Llama(g, "generarCBBC33", "1500.5", Rfc, "XAXX010101000", "selloABCDEFGH12345678");

            var esperado = new MessagingToolkit.QRCode.Codec.QRCodeEncoder { QRCodeScale = 4, QRCodeVersion = 0 }.Encode(
                "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE&re=" + Rfc +
                "&rr=XAXX010101000&tt=000000000000001500.500000&fe=12345678", System.Text.Encoding.UTF8);
            // The two images are compared as dark/light pixels plus their size, so equal codes
            // with different colour values still match.
            Assert.Equal(Pixeles(esperado), Pixeles(g.CBB));
        }

        /// <summary>
        /// Brightness below 0.5 counts as '1'. The result looks like "WxH:0101…". The image must be
        /// a Bitmap or the cast throws.
        /// </summary>
        private static string Pixeles(System.Drawing.Image imagen)
        {
            var b = (System.Drawing.Bitmap)imagen;
            var sb = new System.Text.StringBuilder();
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    sb.Append(b.GetPixel(x, y).GetBrightness() < 0.5f ? '1' : '0');
            return b.Width + "x" + b.Height + ":" + sb;
        }
    }
}
