using System;
using System.Data;
using DevExpress.XtraEditors;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Facturacion
{
    /// <summary>
    /// Credit notes are issued against an already stamped invoice, found by its invoice folio.
    /// </summary>
    public class NotasDeCreditoTests : Facturas
    {
        /// <summary>
        /// The stamped UUID of invoice F14-14000, which the note has to reference.
        /// </summary>
        private const string UuidFactura = "11111111-2222-3333-4444-555555555555";

        public NotasDeCreditoTests()
        {
            // La factura F14-14000 de un ticket (tipo 'T') de un alumno de primaria que factura a su nombre.
            Entorno.Ejecuta(
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, idtipo, curp, rfc, direccion, padre_email, facturar, idlocalidades) " +
                "values (14001, 'A14001', 'LUIS', 'PEREZ', 'SOTO', 14000, 10, 'PESL100101HNLRTS09', 'PESL100101AB1', 'CALLE UNO 5', 'papa@correo.mx', 'N', 14000)",
                "insert into pagos (idpagos, idtbcentros, clave, serie, folio, fecha, importe_total) values (14011, 14000, 'A14001', 'T14', 11, now(), 1500)",
                "insert into detalle_pagos (idtbcentros, folio, serie, idpagos, idtipo, idtipoalumno, importe) values (14000, 11, 'T14', 14011, 21, 10, 1500)",
                "insert into cfdi33_catsat (idcfdi33_catsat, idtipo, idtipo_alumno, idtipo_cliente, clave_servicio, clave_unidad, clave_usocfdi, desc_usocfdi) values (14001, 21, 10, 30, '86121500', 'E48', 'D10', 'COLEGIATURAS')",
                "insert into revoe (idrevoe, idtipo, idtbcentros, ClaveRevoe, Grado) values (14001, 10, 14000, 'RVOE-14', 'Primaria')",
                "insert into facturas (idtbCentros, serie, folio, serie_fac, folio_fac, rfc, fecha_fac, importe_total, tipo_fac) values (14000, 'T14', 11, 'F14', 14000, 'PESL100101AB1', now(), 1500, 'T')",
                "insert into facturacomplementoCFDI (idtbCentros, serie_fac, folio_fac, UUID) values (14000, 'F14', 14000, '" + UuidFactura + "')");
        }

        private formularioNotasDeCredito Busca(string folio)
        {
            var forma = Abre(() => formularioNotasDeCredito.GetChildInstance());
            // Setting the text alone does not fire Leave, so the handler is called by hand.
            EnUI(() => Entorno.Campo<TextEdit>(forma, "txtFolio_ticket").Text = folio);
            Llama(forma, "txtFolio_ticket_Leave");
            return forma;
        }

        [Fact]
        public void Timbra_la_nota_de_credito_relacionada_con_la_factura_y_la_marca_cancelada()
        {
            var forma = Busca("14000");
            Assert.Equal(UuidFactura, Entorno.Campo<System.Windows.Forms.Control>(forma, "lblUUID").Text);
            EnUI(() =>
            {
                Entorno.Campo<MemoEdit>(forma, "conceptos").Text = "DESCUENTO POR PRONTO PAGO";
                Entorno.Campo<SpinEdit>(forma, "importe").Text = "1200.50";
            });
            Clic(forma, "btnPagar");
            // The payment form is chosen after btnPagar shows the list.
            EnUI(() => Entorno.Campo<ListBoxControl>(forma, "listaFormaDePago").SelectedItem = "Efectivo");

            Clic(forma, "simpleButton1");

            DataTable n = Entorno.Consulta("select * from notas_credito where idtbCentros = 14000");
            Assert.Equal(1, n.Rows.Count);
            Assert.Equal("N14", n.Rows[0]["serie_nota"]);
            // The note takes tbCentros.folio_notas (14501) and the counter moves on to 14502.
            Assert.Equal(14501, n.Rows[0]["folio_nota"]);
            // folio_fac is stored as text here.
            Assert.Equal("14000", n.Rows[0]["folio_fac"]);
            Assert.Equal(1200.50m, n.Rows[0]["importe_total"]);
            Assert.Equal("PESL100101AB1", n.Rows[0]["rfc"]);
            string xml = Entorno.Valor("select stringXML from facturacomplementoCFDI where idtbCentros = 14000 and serie_fac = 'N14' and folio_fac = 14501").ToString();
            Assert.Contains("TipoDeComprobante=\"E\"", xml);
            // The note's XML relates to the invoice through its UUID, as an expense (E) voucher.
            Assert.Contains("UUID=\"" + UuidFactura + "\"", xml);
            Assert.Contains("TimbreFiscalDigital", xml);
            Assert.Equal(14502, Convert.ToInt32(Entorno.Valor("select folio_notas from tbCentros where idtbCentros = 14000")));
            // The original invoice is marked cancelled once the note is stamped.
            Assert.Equal("C", Entorno.Valor("select cancelado from facturas where idtbCentros = 14000 and folio_fac = 14000"));
            Assert.Contains("DESCUENTO POR PRONTO PAGO", VistaPrevia());
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Un_folio_que_no_existe_o_ya_cancelado_no_se_toma()
        {
            var forma = Busca("14999");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El folio no se encontro"));

            // A cancelled invoice is rejected with its own message, and no UUID is shown.
            Entorno.Ejecuta("update facturas set cancelado = 'C' where idtbCentros = 14000 and folio_fac = 14000");
            EnUI(() => Entorno.Campo<TextEdit>(forma, "txtFolio_ticket").Text = "14000");
            Llama(forma, "txtFolio_ticket_Leave");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El folio ya fue cancelado"));
            Assert.Equal("", Entorno.Campo<System.Windows.Forms.Control>(forma, "lblUUID").Text);
            Entorno.Cierra(forma);
        }
    }
}
