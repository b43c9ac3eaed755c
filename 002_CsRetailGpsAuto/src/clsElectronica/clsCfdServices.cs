using LibExpress.clsElectronica.cfd33;
using LibExpress.clsElectronica.retenciones.ver10;
using LibPAC;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Win32;

namespace LibExpress.clsElectronica
{
    public static class clsCfdServices
    {
        #region PROPIEDADES

        /// <summary>
        /// Shared by the whole process and passed to every clsCfdSoltavel built here, so set it
        /// before calling any of these methods.
        /// </summary>
        public static bool IsDemo { get; set; }

        #region PROPIEDADES PRIVADAS

        #endregion

        #endregion

        /// <summary>
        /// Seals, stamps and returns a version 3.3 CFDI. If the PAC already reports the uuid as
        /// "Generada", its stored XML is fetched instead of stamping again. usuariofel,
        /// contrasenafel and xmlRef are not read here.
        /// </summary>
        public static DataResponseEfactura GenerarEfacturaV33(Comprobante cComprobanteCfd, long idTransaccion, byte[] cer, byte[] key, string pass, string uuid
                                            , string usuariofel = "USUARIO_FEL", string contrasenafel = "CONTRASENA_FEL", string xmlRef = "")
        {
            #region VARIABLAS

            var nResponse = new DataResponseEfactura();
            string nXml;
            ResponseSoltavel nResponseEcod;
            ResponseSoltavel nResponseEcod2;
            ResponseSoltavel nResponseEcod3;

            var ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            // Extra prefixes are declared only for complements named in schemaLocation, which must
            // not be null.
            if(cComprobanteCfd.schemaLocation.Contains("implocal.xsd"))
                ns.Add("implocal", "http://www.sat.gob.mx/implocal");
            if (cComprobanteCfd.schemaLocation.Contains("nomina12.xsd"))
                ns.Add("nomina12", "http://www.sat.gob.mx/nomina12");
            if (cComprobanteCfd.schemaLocation.Contains("ine11.xsd"))
                ns.Add("ine", "http://www.sat.gob.mx/ine11");


            #endregion

            #region GENERAR CADENA

            StructResult nValidate = clsCfdUtilerias.ProcessCFD(cComprobanteCfd, ns, "33", cer, key, pass);

            if (nValidate.nFail)
            {
                nResponse.nResponseError = nValidate.nError;
                nResponse.nResponseValidate = false;
                return nResponse;
            }

            // Sello and Certificado must be set before serializing so the base XML carries them.
            cComprobanteCfd.Sello = nValidate.nSello;
            cComprobanteCfd.Certificado = nValidate.nCertificado;

            #endregion
            
            #region GENERACION DEL XML BASE
            nXml = clsCfdUtilerias.SerializeToString(cComprobanteCfd, ns);
            if (string.IsNullOrWhiteSpace(nXml))
            {
                nResponse.nResponseError = "Error al intentar serializar el objeto";
                nResponse.nResponseValidate = false;
                return nResponse;
            }

            // Stored now so a caller still gets the sealed, unstamped XML if the token or stamping
            // step fails below.
            nResponse.nResponseXml = nXml;
            #endregion

            #region COONFIGURACION EN SOLTAVEL
            var pac = new clsCfdSoltavel(cComprobanteCfd.Emisor.Rfc, IsDemo);
            // The token in responseObject is reused for stamping and for the QR request.
            nResponseEcod = pac.DameToken(idTransaccion);
            if (!nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = false;
                nResponse.nResponseError = nResponseEcod.responseError;
                return nResponse;
            }
            #endregion

            #region VERIFICA SI EL CFD EXISTE

            nResponseEcod3 = pac.EstatusCfdi(uuid, idTransaccion);

            XmlSerializer serializer;
            Comprobante mComprobanteCfd;

            #region CFD YA TIMBRADO
            // If the status query fails or reports anything else, the document is stamped anew.
            if (nResponseEcod3.responseValidate && nResponseEcod3.responseObject.ToString() == "Generada")
            {
                // The uuid test always yields uuid itself. idTransaccion 1 is sent as 0 and any
                // other value unchanged, so 5 stays 5. The status query above gets idTransaccion
                // unmapped.
                nResponseEcod2 = pac.obtieneXml((uuid != string.Empty ? uuid : string.Empty), (idTransaccion != 1 ? idTransaccion : 0));

                if (!nResponseEcod2.responseValidate)
                {
                    nResponse.nResponseValidate = false;
                    nResponse.nResponseError = nResponseEcod2.responseError;
                    return nResponse;
                }
                nXml = nResponseEcod2.responseObject.ToString();
            }
            #endregion

            #region TIMBRADO
            else
            {

                nResponseEcod2 = pac.timbraXml(nXml, nResponseEcod.responseObject.ToString(), idTransaccion);

                if (!nResponseEcod2.responseValidate)
                {
                    nResponse.nResponseValidate = false;
                    nResponse.nResponseError = nResponseEcod2.responseError;
                    return nResponse;
                }

                nXml = nResponseEcod2.responseObject.ToString();
            }

            #endregion

            // The stamped XML is read back and written again with ns, so the returned text uses
            // the same prefixes as the base XML.
            serializer = new XmlSerializer(cComprobanteCfd.GetType());
            mComprobanteCfd = (Comprobante)serializer.Deserialize(new StringReader(nXml));
            nXml = clsCfdUtilerias.SerializeToString(mComprobanteCfd, ns);
            #endregion

            #region GENERACIÓN DE QR


            #region QR

            // The last element of Complemento.Any is taken as the stamp. Complemento must be
            // present with at least one element.
            nResponseEcod2 = pac.ObtieneQr(mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("UUID")
                                        , 0, nResponseEcod.responseObject.ToString());

            #endregion

            // A failed QR request is not fatal; nResponseImagenQr is just left unset.
            if (nResponseEcod2.responseValidate)
                nResponse.nResponseImagenQr = nResponseEcod2.responseImagenQr;
            #endregion

            #region FIN PROCESO
            nResponse.nResponseXml = nXml;
            // This is the original chain of the document as sealed before stamping.
            nResponse.nResponseCadena = nValidate.nCadenaOriginal;
            nResponse.nResponseUUID = mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("UUID");
            nResponse.nResponseFechaTimbrado = Convert.ToDateTime(mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("FechaTimbrado"));
            nResponse.nResponseSelloSat = mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("SelloSAT");
            nResponse.nResponseSelloCDF = mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("SelloCFD");
            nResponse.nResponseNumeroCertificado = mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("NoCertificadoSAT");
            nResponse.nResponseValidate = true;

            return nResponse;
            #endregion

        }

        /// <summary>
        /// Same flow as GenerarEfacturaV33 with the RET10 chain and the retenciones namespace. On
        /// success only the XML and QR image are filled in.
        /// </summary>
        public static DataResponseEfactura GenerarRetencionV10(Retenciones cComprobanteRetencion, long idTransaccion, byte[] cer, byte[] key, string pass, string uuid)
        {
            #region VARIABLAS

            var nResponse = new DataResponseEfactura();
            string nXml;
            ResponseSoltavel nResponseEcod;
            ResponseSoltavel nResponseEcod2;
            ResponseSoltavel nResponseEcod3;

            var ns = new XmlSerializerNamespaces();
            ns.Add("retenciones", "http://www.sat.gob.mx/esquemas/retencionpago/1");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            #endregion
            #region GENERAR CADENA

            StructResult nValidate = clsCfdUtilerias.ProcessCFD(cComprobanteRetencion, ns, "RET10", cer, key, pass);

            if (nValidate.nFail)
            {
                nResponse.nResponseError = nValidate.nError;
                nResponse.nResponseValidate = false;
                return nResponse;
            }

            cComprobanteRetencion.Sello = nValidate.nSello;
            // Retenciones names the certificate field Cert.
            cComprobanteRetencion.Cert = nValidate.nCertificado;

            #endregion
            #region GENERACION DEL XML BASE
            nXml = clsCfdUtilerias.SerializeToString(cComprobanteRetencion, ns);
            if (string.IsNullOrWhiteSpace(nXml))
            {
                nResponse.nResponseError = "Error al intentar serializar el objeto";
                nResponse.nResponseValidate = false;
                return nResponse;
            }

            nResponse.nResponseXml = nXml;
            #endregion
            #region COONFIGURACION EN SOLTAVEL
            var pac = new clsCfdSoltavel(cComprobanteRetencion.Emisor.RFCEmisor, IsDemo);
            nResponseEcod = pac.DameToken(idTransaccion);
            if (!nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = false;
                nResponse.nResponseError = nResponseEcod.responseError;
                return nResponse;
            }

            #endregion
            #region VERIFICA SI EL CFD EXISTE
            // Unlike the 3.3 path, the status query also maps idTransaccion 1 to 0.
            nResponseEcod3 = pac.EstatusCfdi((uuid != string.Empty ? uuid : string.Empty), (idTransaccion != 1 ? idTransaccion : 0));

            XmlSerializer serializer;
            Retenciones mComprobanteCfd;

            if (nResponseEcod3.responseValidate && nResponseEcod3.responseObject.ToString() == "Generada")
            {
                nResponseEcod2 = pac.obtieneXml((uuid != string.Empty ? uuid : string.Empty), (idTransaccion != 1 ? idTransaccion : 0));

                if (!nResponseEcod2.responseValidate)
                {
                    nResponse.nResponseValidate = false;
                    nResponse.nResponseError = nResponseEcod2.responseError;
                    return nResponse;
                }

                nXml = nResponseEcod2.responseObject.ToString();
            }
            else
            {

                nResponseEcod2 = pac.timbraXml(nXml, nResponseEcod.responseObject.ToString(), idTransaccion);

                if (!nResponseEcod2.responseValidate)
                {
                    nResponse.nResponseValidate = false;
                    nResponse.nResponseError = nResponseEcod2.responseError;
                    return nResponse;
                }

                nXml = nResponseEcod2.responseObject.ToString();
            }

            serializer = new XmlSerializer(cComprobanteRetencion.GetType());
            mComprobanteCfd = (Retenciones)serializer.Deserialize(new StringReader(nXml));
            nXml = clsCfdUtilerias.SerializeToString(mComprobanteCfd, ns);
            #endregion

            #region GENERACIÓN DE QR
            nResponseEcod2 = pac.ObtieneQr(mComprobanteCfd.Complemento.Any[mComprobanteCfd.Complemento.Any.Length - 1].GetAttribute("UUID")
                                        , 0, nResponseEcod.responseObject.ToString());

            if (nResponseEcod2.responseValidate)
            {
                nResponse.nResponseImagenQr = nResponseEcod2.responseImagenQr;
            }
            #endregion
            #region FIN PROCESO
            nResponse.nResponseXml = nXml;
            return nResponse;
            #endregion
        }

        #region CANCELACION

        public static DataResponse CancelaCfdi(string _uuid, string _rfc)
        {
            var nResponse = new DataResponse();

            // Hyphens and spaces are removed before the RFC reaches the PAC, so "AAA-010101 AA1"
            // becomes "AAA010101AA1". _rfc must not be null.
            _rfc = _rfc.Replace("-", "").Replace(" ", "");
            var pac = new clsCfdSoltavel(_rfc, IsDemo);

            ResponseSoltavel nResponseEcod = pac.CancelaTimbrado(_uuid);

            // Starts valid and is cleared only on a PAC failure.
            nResponse.nResponseValidate = true;
            if (!nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = false;
                nResponse.nResponseError = nResponseEcod.responseError;
            }

            return nResponse;
        }

        public static DataResponse AcuseCancelacion(string _uuid, string _rfc)
        {
            var nResponse = new DataResponse();

            _rfc = _rfc.Replace("-", "").Replace(" ", "");
            var pac = new clsCfdSoltavel(_rfc, IsDemo);

            ResponseSoltavel nResponseEcod = pac.RecuperaAcuseCancelacion(_uuid);

            // The PAC result object is copied even when the call fails.
            nResponse.nResponseObject = nResponseEcod.responseObject;
            nResponse.nResponseValidate = true;
            if (!nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = false;
                nResponse.nResponseError = nResponseEcod.responseError;
            }

            return nResponse;
        }

        #endregion

        #region CONSULTA SALDO DE TIMBRES
        public static DataResponse EstatusCte(string _rfc)
        {
            var nResponse = new DataResponse();

            _rfc = _rfc.Replace("-", "").Replace(" ", "");
            var pac = new clsCfdSoltavel(_rfc, IsDemo);

            ResponseSoltavel nResponseEcod = pac.EstatusCliente();

            // Starts invalid, carrying the PAC error. Only on success is the error cleared and the
            // account data copied; otherwise those fields keep 0, DateTime.MinValue and empty
            // strings.
            nResponse.nResponseValidate = false;
            nResponse.nResponseError = nResponseEcod.responseError;
            if (nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = true;
                nResponse.nResponseError = string.Empty;
                nResponse.responseCodigoCuenta = nResponseEcod.responseCodigoCuenta;
                nResponse.responseTimbresDisponibles = nResponseEcod.responseTimbresDisponibles;
                nResponse.responseFechaCaducidad = nResponseEcod.responseFechaCaducidad;
                nResponse.responseEstatusCuenta = nResponseEcod.responseEstatusCuenta;
            }

            return nResponse;
        }
        #endregion

        #region ASIGNACIÓN DE TIMBRES

        public static DataResponse Asignatimbres(string _rfc, int timbres)
        {
            var nResponse = new DataResponse();

            _rfc = _rfc.Replace("-", "").Replace(" ", "");
            var pac = new clsCfdSoltavel(_rfc, IsDemo);

            // timbres goes to the PAC unchecked. On success only the resulting balance is copied
            // back.
            ResponseSoltavel nResponseEcod = pac.AsignaTimbres(timbres);

            nResponse.nResponseValidate = false;
            nResponse.nResponseError = nResponseEcod.responseError;
            if (nResponseEcod.responseValidate)
            {
                nResponse.nResponseValidate = true;
                nResponse.nResponseError = string.Empty;
                nResponse.responseTimbresDisponibles = nResponseEcod.responseTimbresDisponibles;
            }

            return nResponse;
        }

        #endregion

        #region PROCESOS PRIVADOS

        #endregion

    }


    //clase de respuesta
    public class DataResponse
    {
        #region NCLASES DE RESPUESTA
        public object nResponseObject;
        public string nResponseError = string.Empty;
        public string nResponseErrorDetallado = string.Empty;
        /// <summary>
        /// Defaults to true, so every failure path must set it to false explicitly.
        /// </summary>
        public bool nResponseValidate = true;


        //clase para la consulta de la cuenta
        public int responseTimbresDisponibles = 0;
        public DateTime responseFechaCaducidad;
        public string responseCodigoCuenta = string.Empty;
        public string responseEstatusCuenta = string.Empty;
        #endregion
    }

    //clase de respuesta certificados
    public class DataCertificados : DataResponse
    {
        public DateTime nFechaInicioCertificado;
        public DateTime nFechaCaducidadCertificado;
        public string nCertificado;
        public string nSello;
        public string nPersonaCertificado;
        public string nEmisorCertificado;
        public string nNumeroCertificado;
        public string nHashCertificado;
        public string nTipoCertificado;
    }

    public class EmbededCadena : XmlResolver
    {
        /// <summary>
        /// Resolves any URI to the embedded resource whose name ends with the URI's file name, with
        /// either separator accepted. For example, ".../a/b.xslt" matches a resource named
        /// "Lib.Res.b.xslt". role and ofObjectToReturn are ignored.
        /// </summary>
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            var asm = Assembly.GetExecutingAssembly();
            // The query is lazy, so FirstOrDefault opens only the first matching stream, and null
            // comes back with no match. Any name ending in the same text, such as "xb.xslt", also
            // matches, and the first one listed wins. LocalPath becomes the reader's base URI, so
            // relative references inside resolve against it.
            return asm.GetManifestResourceNames()
                      .Where(resource => resource.EndsWith(absoluteUri.LocalPath.Substring(absoluteUri.LocalPath.LastIndexOfAny(new[] { '\\', '/' }) + 1)))
                      .Select(resource => asm.GetManifestResourceStream(resource))
                      .Select(xslt => XmlReader.Create(new StreamReader(xslt), null, absoluteUri.LocalPath))
                      .FirstOrDefault();
        }
    }
}
