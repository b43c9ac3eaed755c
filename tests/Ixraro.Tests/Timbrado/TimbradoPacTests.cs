using System;
using System.Xml;
using System.Xml.Serialization;
using global::LibExpress.clsElectronica;
using global::LibExpress.clsElectronica.cfd33;
using global::LibPAC;
using Ixraro.Tests.LibExpress;
using Ixraro.Tests.LibPAC;
using Xunit;

namespace Ixraro.Tests.Timbrado
{
    // De punta a punta: clsCfdServices sella y LibPAC timbra contra el PAC sustituto (stubs/SoltavelPAC),
    // que PacLocal arranca en un puerto libre de 127.0.0.1.
    public class TimbradoPacTests
    {
        private const string Rfc = "EPR150101AB1";
        private static readonly Random aleatorio = new Random();

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one.
        /// </summary>
        public TimbradoPacTests()
        {
            PacLocal.Asegura();
        }

        private static Comprobante Factura(decimal importe)
        {
            // Fecha is cut to whole seconds, e.g. 10:15:30.750 becomes 10:15:30, because the CFDI
            // 3.3 Fecha carries no fractional seconds. Folio is random in 1..99998. SubTotal
            // equals Total because no taxes are added.
            return new Comprobante
            {
                schemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd",
                Serie = "A", Folio = aleatorio.Next(1, 99999).ToString(),
                Fecha = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond),
                FormaPago = c_FormaPago.Item01, FormaPagoSpecified = true,
                NoCertificado = CsdPrueba.NoCertificado,
                SubTotal = importe, Total = importe, TipoCambio = 1,
                Moneda = c_Moneda.MXN, TipoDeComprobante = c_TipoDeComprobante.I,
                MetodoPago = c_MetodoPago.PUE, MetodoPagoSpecified = true, LugarExpedicion = "06000",
                Emisor = new ComprobanteEmisor { Rfc = Rfc, Nombre = "ESCUELA DE PRUEBA SC", RegimenFiscal = c_RegimenFiscal.Item603 },
                Receptor = new ComprobanteReceptor { Rfc = "XAXX010101000", Nombre = "PUBLICO EN GENERAL", UsoCFDI = c_UsoCFDI.D10 },
                Conceptos = new[]
                {
                    new ComprobanteConcepto { ClaveProdServ = "86121500", Cantidad = 1, ClaveUnidad = c_ClaveUnidad.E48, Descripcion = "Colegiatura", ValorUnitario = importe, Importe = importe }
                }
            };
        }

        private static DataResponseEfactura Timbra(long transaccion)
        {
            // Always stamps a 1500 invoice. If stamping fails, the test stops here with the PAC's
            // error text.
            var r = clsCfdServices.GenerarEfacturaV33(Factura(1500m), transaccion, CsdPrueba.Cer, CsdPrueba.Key, CsdPrueba.Contrasena, string.Empty);
            Assert.True(r.nResponseValidate, r.nResponseError);
            return r;
        }

        [Fact]
        public void TimbraLaFacturaYElPacLaReportaGenerada()
        {
            // A random transaction number is used because a repeated one returns the earlier
            // stamp, as the next test shows, and that would hide a new stamping.
            var r = Timbra(aleatorio.Next(1000, int.MaxValue));

            var xml = new XmlDocument();
            xml.LoadXml(r.nResponseXml);
            var tfd = (XmlElement)xml.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
            Assert.Equal(r.nResponseUUID, tfd.GetAttribute("UUID"));
            // The Sello in the response must equal the one written into the stamped XML.
            Assert.Equal(xml.DocumentElement.GetAttribute("Sello"), r.nResponseSelloCDF);
            Assert.NotEqual("", r.nResponseImagenQr);
            Assert.Equal("Generada", new clsCfdSoltavel(Rfc, false).EstatusCfdi(r.nResponseUUID, 0).responseObject);
        }

        [Fact]
        public void LaMismaTransaccionDevuelveElTimbreYaHecho()
        {
            long transaccion = aleatorio.Next(1000, int.MaxValue);
            var primero = Timbra(transaccion);

            // The same transaction number again must return the first UUID, not a second stamp.
            var segundo = Timbra(transaccion);

            Assert.Equal(primero.nResponseUUID, segundo.nResponseUUID);
        }

        [Fact]
        public void CancelaElUuidYElEstatusDiceCancelada()
        {
            var r = Timbra(aleatorio.Next(1000, int.MaxValue));

            var cancela = clsCfdServices.CancelaCfdi(r.nResponseUUID, Rfc);

            Assert.True(cancela.nResponseValidate, cancela.nResponseError);
            Assert.Equal("Cancelada", new clsCfdSoltavel(Rfc, false).EstatusCfdi(r.nResponseUUID, 0).responseObject);
        }

        [Fact]
        public void RechazaUnComprobanteAlteradoDespuesDeSellarlo()
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            var factura = Factura(1500m);
            var sello = clsCfdUtilerias.ProcessCFD(factura, ns, "33", CsdPrueba.Cer, CsdPrueba.Key, CsdPrueba.Contrasena);
            Assert.False(sello.nFail, sello.nError);
            factura.Sello = sello.nSello;
            factura.Certificado = sello.nCertificado;
            // Total is changed after sealing, so the cadena original no longer matches the sello
            // and the PAC must reject the comprobante.
            factura.Total = 15m;
            var pac = new clsCfdSoltavel(Rfc, false);

            var r = pac.timbraXml(clsCfdUtilerias.SerializeToString(factura, ns), pac.DameToken(1).responseObject.ToString(), 1);

            Assert.False(r.responseValidate);
            Assert.Equal("El sello del comprobante no corresponde a su cadena original", r.responseError);
        }

        [Fact]
        public void UnTokenQueElPacNoEmitioEsFallaDeSesion()
        {
            // A well-formed token that this PAC never issued must fail as a session error naming
            // the RFC.
            var r = new clsCfdSoltavel(Rfc, false).timbraXml("<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\"/>", "0123456789abcdef0123456789abcdef01234567", 2);

            Assert.False(r.responseValidate);
            Assert.Equal("El token de sesion no es valido para el RFC " + Rfc, r.responseError);
        }
    }
}
