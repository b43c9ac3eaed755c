using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using LibExpress.clsElectronica;
using LibExpress.clsElectronica.cfd33;
using LibExpress.clsElectronica.Complementos.Iedu.ver10;
using LibExpress.clsElectronica.retenciones.ver10;
using Xunit;

namespace Ixraro.Tests.LibExpress
{
    public class SelladoCfdiTests
    {
        /// <summary>
        /// Field values in cadena-original order, joined by '|' and wrapped in "||". It includes
        /// NoCertificado from CsdPrueba, 1500.00 as both subtotal and total, and the iedu values at
        /// the end (1.0, alumno, CURP, Primaria, RVOE, rfcPago).
        /// </summary>
        private const string CadenaEsperada =
            "||3.3|F|15|2026-12-10T09:30:00|01|30001000000500003416|1500.00|MXN|1|1500.00|I|PUE|44100" +
            "|EPR010101AB1|ESCUELA DE PRUEBA SC|603|XAXX010101000|PUBLICO GENERAL|P01" +
            "|86121500|7|1|E48|COLEGIATURA DICIEMBRE|1500.00|1500.00" +
            "|1.0|JUAN PEREZ LOPEZ|PELJ100101HJCRPN09|Primaria|ABC123|XAXX010101000||";

        // Como GenerarCFDI.GeneraXML arma el comprobante (con el complemento iedu de CreateIedu)
        private static Comprobante ComprobanteEscolar(string noCertificado)
        {
            var c = new Comprobante();
            c.Serie = "F";
            c.Folio = "15";
            c.Fecha = new DateTime(2026, 12, 10, 9, 30, 0);
            // Without the Specified flags XmlSerializer leaves FormaPago and MetodoPago out, and
            // "01" and "PUE" would drop out of the cadena.
            c.FormaPagoSpecified = true;
            // Enum members for numeric codes are named "Item" plus the code, since a C# name
            // cannot start with a digit. Codes starting with a letter, like P01 and E48, parse as
            // they are.
            c.FormaPago = (c_FormaPago)Enum.Parse(typeof(c_FormaPago), "Item" + "01");
            c.TipoCambio = 1;
            c.NoCertificado = noCertificado;
            c.TipoDeComprobante = c_TipoDeComprobante.I;
            c.MetodoPagoSpecified = true;
            c.MetodoPago = c_MetodoPago.PUE;
            c.LugarExpedicion = "44100";
            c.Emisor = new ComprobanteEmisor { Rfc = "EPR010101AB1", Nombre = "ESCUELA DE PRUEBA SC", RegimenFiscal = (c_RegimenFiscal)Enum.Parse(typeof(c_RegimenFiscal), "Item" + "603") };
            c.Receptor = new ComprobanteReceptor { Rfc = "XAXX010101000", Nombre = "PUBLICO GENERAL", UsoCFDI = (c_UsoCFDI)Enum.Parse(typeof(c_UsoCFDI), "P01") };
            c.Conceptos = new[]
            {
                new ComprobanteConcepto
                {
                    Descripcion = "COLEGIATURA DICIEMBRE", Cantidad = Convert.ToDecimal("1"), ClaveProdServ = "86121500", NoIdentificacion = "7",
                    ClaveUnidad = (c_ClaveUnidad)Enum.Parse(typeof(c_ClaveUnidad), "E48"), ValorUnitario = decimal.Parse("1500.00"), Importe = decimal.Parse("1500.00")
                }
            };
            // The iedu complement is serialized on its own with the iedu prefix and attached as an
            // XmlElement. Its values close the cadena.
            var iedu = new XmlSerializerNamespaces();
            iedu.Add("iedu", "http://www.sat.gob.mx/iedu");
            var doc = new XmlDocument();
            doc.LoadXml(clsCfdUtilerias.SerializeToString(new instEducativas
            {
                nombreAlumno = "JUAN PEREZ LOPEZ", CURP = "PELJ100101HJCRPN09", nivelEducativo = instEducativasNivelEducativo.Item02, autRVOE = "ABC123", rfcPago = "XAXX010101000"
            }, iedu));
            c.Conceptos[0].ComplementoConcepto = new ComprobanteConceptoComplementoConcepto { Any = new[] { doc.DocumentElement } };
            c.SubTotal = 1500.00m;
            c.Moneda = c_Moneda.MXN;
            c.Total = 1500.00m;
            c.schemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd";
            return c;
        }

        private static XmlSerializerNamespaces NamespacesCfdi()
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return ns;
        }

        [Fact]
        public void ElXmlSelladoValidaContraSuCadenaOriginal()
        {
            var csd = clsCfdUtilerias.ValidateCertificado(CsdPrueba.Cer, CsdPrueba.Key, CsdPrueba.Contrasena, "");
            Assert.True(csd.nResponseValidate, csd.nResponseError);
            Assert.Equal(CsdPrueba.NoCertificado, csd.nNumeroCertificado);

            var comprobante = ComprobanteEscolar(csd.nNumeroCertificado);
            var ns = NamespacesCfdi();
            // The cadena is computed without Sello and Certificado, so they are set on the
            // comprobante only after sealing.
            var sellado = clsCfdUtilerias.ProcessCFD(comprobante, ns, "33", CsdPrueba.Cer, CsdPrueba.Key, CsdPrueba.Contrasena);
            Assert.False(sellado.nFail, sellado.nError);
            Assert.Equal(CadenaEsperada, sellado.nCadenaOriginal);

            // como GenerarEfacturaV33 antes de mandarlo al PAC
            comprobante.Sello = sellado.nSello;
            comprobante.Certificado = sellado.nCertificado;
            var xml = clsCfdUtilerias.SerializeToString(comprobante, ns);

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var raiz = doc.DocumentElement;
            Assert.Equal(CsdPrueba.NoCertificado, raiz.GetAttribute("NoCertificado"));
            // The Certificado attribute is the base64 of the .cer bytes as given.
            Assert.Equal(Convert.ToBase64String(CsdPrueba.Cer), raiz.GetAttribute("Certificado"));

            // The cadena is rebuilt from the serialized XML. It must match the one that was
            // sealed, or serialization lost or changed a value the cadena uses.
            var cadena = clsCfdUtilerias.GenerarCadenaOriginal(xml, "33");
            Assert.False(cadena.nFail, cadena.nError);
            Assert.Equal(CadenaEsperada, cadena.nResult.ToString());

            var certificado = new X509Certificate2(Convert.FromBase64String(raiz.GetAttribute("Certificado")));
            var publica = (RSACryptoServiceProvider)certificado.PublicKey.Key;
            // The Sello must verify as RSA PKCS#1 SHA-256 over the UTF-8 cadena, using the key of
            // the certificate embedded in the XML.
            Assert.True(publica.VerifyData(Encoding.UTF8.GetBytes(cadena.nResult.ToString()), new SHA256CryptoServiceProvider(), Convert.FromBase64String(raiz.GetAttribute("Sello"))));
            Assert.False(clsCfdUtilerias.ValidaCertificado("3.3", xml, raiz.GetAttribute("Sello"), raiz.GetAttribute("Certificado"), "N").nFail);
        }

        [Fact]
        public void UnaRetencionTambienSeSella()
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("retenciones", "http://www.sat.gob.mx/esquemas/retencionpago/1");
            var retencion = new Retenciones { Emisor = new RetencionesEmisor { RFCEmisor = "EPR010101AB1" } };

            var sellado = clsCfdUtilerias.ProcessCFD(retencion, ns, "RET10", CsdPrueba.Cer, CsdPrueba.Key, CsdPrueba.Contrasena);

            Assert.False(sellado.nFail, sellado.nError);
            // Only RFCEmisor is set, yet unset attributes still leave empty fields, so the cadena
            // stays positional.
            Assert.Equal("||1.0||||EPR010101AB1||", sellado.nCadenaOriginal);
            var publica = (RSACryptoServiceProvider)new X509Certificate2(CsdPrueba.Cer).PublicKey.Key;
            Assert.True(publica.VerifyData(Encoding.UTF8.GetBytes(sellado.nCadenaOriginal), new SHA256CryptoServiceProvider(), Convert.FromBase64String(sellado.nSello)));
        }

        [Fact]
        public void ConContrasenaEquivocadaNoSeSella()
        {
            // With the wrong password, both the check and the sealing fail with fixed messages the
            // screens show.
            var csd = clsCfdUtilerias.ValidateCertificado(CsdPrueba.Cer, CsdPrueba.Key, "otra", "");
            Assert.False(csd.nResponseValidate);
            Assert.Equal("La llave o la contraseña son incorrectos", csd.nResponseError);

            var sellado = clsCfdUtilerias.ProcessCFD(ComprobanteEscolar(CsdPrueba.NoCertificado), NamespacesCfdi(), "33", CsdPrueba.Cer, CsdPrueba.Key, "otra");
            Assert.True(sellado.nFail);
            Assert.Equal("Error al intentar decodificar el sello", sellado.nError);

            // GenerarCFDI muestra este error: no se llega a pedir el timbre al PAC
            var timbrado = clsCfdServices.GenerarEfacturaV33(ComprobanteEscolar(CsdPrueba.NoCertificado), 1, CsdPrueba.Cer, CsdPrueba.Key, "otra", string.Empty);
            Assert.False(timbrado.nResponseValidate);
            Assert.Equal("Error al intentar decodificar el sello", timbrado.nResponseError);

            // la prueba de la llave que hace frmCierre antes de facturar
            Assert.Equal("AA==", clsCFD.SelloDigital(CsdPrueba.Key, "otra", ""));
            Assert.NotEqual("AA==", clsCFD.SelloDigital(CsdPrueba.Key, CsdPrueba.Contrasena, ""));
        }
    }
}
