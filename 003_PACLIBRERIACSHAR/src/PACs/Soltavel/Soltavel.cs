/*
 * Wraps a set of WCF SOAP services (security, stamping, cancellation and client accounts) behind
 * one class keyed by the issuer's RFC. The constructor picks an integrator id and a base URL and
 * builds one BasicHttpBinding that every call reuses. Each public method opens a fresh client on
 * that binding for a path under the base URL, calls one operation and closes it. Most operations
 * first obtain a token through DameToken, while timbraXml and ObtieneQr take the token from the
 * caller. None of the service methods lets an exception escape: data and error text both come back
 * in a ResponseSoltavel, with responseValidate set true only when the call succeeds.
 */
using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Common;

namespace LibPAC
{
    public class clsCfdSoltavel
    {
        /// <summary>
        /// Set by the constructor or AsignaValoresPac, and used as the JSON key when CreaToken
        /// builds the token string.
        /// </summary>
        private string integradorId;
        /// <summary>
        /// Base URL of the services. Each client appends a relative path such as
        /// Timbrado/Timbrado.svc by plain concatenation, so the value must end with a slash for the
        /// addresses to resolve.
        /// </summary>
        private string webServiceWS;
        /// <summary>
        /// Issuer RFC sent with every call. A null or blank value makes each service method return
        /// an error response without contacting the service.
        /// </summary>
        private readonly string webServiceRFC;
        /// <summary>
        /// Single binding shared by every client this instance creates. It starts in Transport
        /// (HTTPS) security mode and is tuned in the constructor.
        /// </summary>
        private readonly BasicHttpBinding bind = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

        /// <summary>
        /// With demo true, the first and third resource strings are used regardless of the RFC.
        /// Otherwise AsignaValoresPac chooses by RFC, so rfcEmisor must not be null there because
        /// ToUpper is called on it.
        /// </summary>
        public clsCfdSoltavel(string rfcEmisor, bool demo)
        {
            if (demo == true)
            {
                integradorId = ResourceStrings.FirstString;
                webServiceWS = ResourceStrings.ThirdString;
            }
            else
            {
                AsignaValoresPac(rfcEmisor);
            }
            webServiceRFC = rfcEmisor;
            bind.Name = @"WS";
            // Open, close, receive and send each time out after two minutes.
            bind.CloseTimeout = new TimeSpan(0, 2, 0);
            bind.OpenTimeout = new TimeSpan(0, 2, 0);
            bind.ReceiveTimeout = new TimeSpan(0, 2, 0);
            bind.SendTimeout = new TimeSpan(0, 2, 0);
            bind.AllowCookies = false;
            bind.BypassProxyOnLocal = false;
            bind.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // 10485760 bytes is 10 MiB (10 × 1024 × 1024). The buffers, message size and reader
            // quotas all share that limit, so large XML documents and QR images fit in one
            // buffered message.
            bind.MaxBufferSize = 10485760;
            bind.MaxBufferPoolSize = 10485760;
            bind.MaxReceivedMessageSize = 10485760;
            bind.MessageEncoding = WSMessageEncoding.Text;
            bind.TextEncoding = System.Text.Encoding.UTF8;
            bind.TransferMode = TransferMode.Buffered;
            bind.UseDefaultWebProxy = false;
            bind.ReaderQuotas.MaxDepth = 32;
            bind.ReaderQuotas.MaxStringContentLength = 10485760;
            bind.ReaderQuotas.MaxArrayLength = 10485760;
            bind.ReaderQuotas.MaxBytesPerRead = 10485760;
            bind.ReaderQuotas.MaxNameTableCharCount = 10485760;
            bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            bind.Security.Transport.Realm = string.Empty;
            bind.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            bind.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            if (webServiceWS != null && webServiceWS.StartsWith("http://")) bind.Security.Mode = BasicHttpSecurityMode.None;
        }

        /// <summary>
        /// The RFC is compared case-insensitively through ToUpper. One fixed RFC gets the same
        /// first/third pair as demo mode, and any other RFC gets the second/fourth pair.
        /// </summary>
        private void AsignaValoresPac(string u)
        {
            if (u.ToUpper() == @"EKU9003173C9")
            {
                integradorId = ResourceStrings.FirstString;
                webServiceWS = ResourceStrings.ThirdString;
            }
            else
            {
                integradorId = ResourceStrings.SecondString;
                webServiceWS = ResourceStrings.FourthString;
            }
        }

        /// <summary>
        /// Accepts 32 hex digits grouped 8-4-4-4-12, in either letter case, with the hyphens and a
        /// surrounding brace or parenthesis each optional. On null, empty or non-matching input it
        /// returns false and sets guid to the default Guid.
        /// </summary>
        private bool ValidateGuid(string cadena, out Guid guid)
        {
            var r = new Regex(@"^[{(]?[0-9A-F]{8}[-]?([0-9A-F]{4}[-]?){3}[0-9A-F]{12}[)}]?$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            if (string.IsNullOrEmpty(cadena) == false)
            {
                if (r.IsMatch(cadena) == true)
                {
                    guid = new Guid(cadena);
                    return true;
                }
            }
            guid = new Guid();
            return false;
        }

        /// <summary>
        /// Requests a session token for the RFC from the security service, passing the transaction
        /// number by reference. It then builds the string { "&lt;integradorId&gt;": "&lt;token&gt;"
        /// } and passes it to HashImageExtensions.ToSha1Hex. That output, not the raw token, is
        /// what the other methods send as their token. For example, integradorId abc and token xyz
        /// give { "abc": "xyz" }.
        /// </summary>
        private ResponseSoltavel CreaToken(long numeroTransaccion)
        {
            var r = new ResponseSoltavel();
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                // The client is closed when the block ends, and SinContexto is disposed after it,
                // in reverse order of the using statements.
                using (new SinContexto())
                using (var cliente = new srvSeguridad.SeguridadClient(bind, new EndpointAddress(webServiceWS + @"Seguridad/Seguridad.svc")))
                {
                    var token = cliente.ObtenerToken(webServiceRFC, ref numeroTransaccion);
                    var json = string.Format(@"{{ ""{0}"": ""{1}"" }}", integradorId, token);
                    r.responseValidate = true;
                    r.responseObject = HashImageExtensions.ToSha1Hex(json);
                }
            }
            catch (FaultException<srvSeguridad.FallaServicio> ex)
            {
                // Typed faults are caught before the general Exception so their Description
                // reaches the caller. Only service and session faults are handled for the security
                // service.
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvSeguridad.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Public entry to CreaToken. The service methods below call it with 0 and return its
        /// response unchanged if it fails.
        /// </summary>
        public ResponseSoltavel DameToken(long idTransaccion)
        {
            return CreaToken(idTransaccion);
        }

        /// <summary>
        /// Sends the CFDI XML for stamping, using a token supplied by the caller. The
        /// ComprobanteXML is passed by reference and its DatosXML is read back after the call, so
        /// responseObject holds the returned XML rather than the input.
        /// </summary>
        public ResponseSoltavel timbraXml(string xmlTimbrar, string token, long idTransaccion)
        {
            var r = new ResponseSoltavel();
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                var ticketResponse = new srvTimbrado.ComprobanteXML {DatosXML = xmlTimbrar};
                using (new SinContexto())
                using (var cliente = new srvTimbrado.TimbradoClient(bind, new EndpointAddress(webServiceWS + @"Timbrado/Timbrado.svc")))
                {
                    var validacion = cliente.TimbraXML(ref ticketResponse, webServiceRFC, token, ref idTransaccion);
                    r.responseValidate = true;
                    r.responseObject = ticketResponse.DatosXML;
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Fetches the QR image for a stamped UUID, decodes its bytes into a Bitmap and returns it
        /// through HashImageExtensions.ToBase64Jpeg in responseImagenQr; responseObject is not set.
        /// Null or undecodable image bytes throw inside the try block and come back as the
        /// exception message.
        /// </summary>
        public ResponseSoltavel ObtieneQr(string uuid, long id, string token)
        {
            var r = new ResponseSoltavel();
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                using (new SinContexto())
                using (var cliente = new srvTimbrado.TimbradoClient(bind, new EndpointAddress(webServiceWS + @"Timbrado/Timbrado.svc")))
                {
                    var qrcode = cliente.ObtenerQRTimbrado(webServiceRFC, token, ref id, uuid);
                    var mem = new MemoryStream(qrcode.Imagen);
                    r.responseImagenQr = HashImageExtensions.ToBase64Jpeg(new Bitmap(mem));
                    r.responseValidate = true;
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Obtains its own token, then asks the stamping service to cancel the UUID. On success
        /// responseValidate is the only field filled.
        /// </summary>
        public ResponseSoltavel CancelaTimbrado(string uuid)
        {
            var r = new ResponseSoltavel();
            var tokenGe = DameToken(0);
            if (!tokenGe.responseValidate)
            {
                return tokenGe;
            }
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                // The by-ref transaction id sent with the cancellation is 0.
                var id = 0L;
                using (new SinContexto())
                using (var cliente = new srvTimbrado.TimbradoClient(bind, new EndpointAddress(webServiceWS + @"Timbrado/Timbrado.svc")))
                {
                    var Estatus1 = cliente.CancelaTimbrado(webServiceRFC, tokenGe.responseObject.ToString(), ref id, uuid);
                    r.responseValidate = true;
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Fetches cancellation acknowledgements from the cancellation service, with the UUID
        /// parsed to a Guid. An invalid UUID is rejected before the service call, but only after a
        /// token has been obtained.
        /// </summary>
        public ResponseSoltavel RecuperaAcuseCancelacion(string uuid)
        {
            var r = new ResponseSoltavel();
            var tokenGe = DameToken(0);
            if (tokenGe.responseValidate == false)
            {
                return tokenGe;
            }
            if (ValidateGuid(uuid, out var folio) == false)
            {
                r.responseError = "El Folio no es valido";
                return r;
            }
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                var id = 0L;
                using (new SinContexto())
                using (var cliente = new srvCancela.CancelacionesClient(bind, new EndpointAddress(webServiceWS + @"Cancelacion/Cancelaciones.svc")))
                {
                    var xml = cliente.RecuperarAcuses(webServiceRFC, tokenGe.responseObject.ToString(), ref id, folio, out var respuestaCollecion);
                    // A null reply becomes an empty string, so responseObject is never null on
                    // success.
                    if (xml == null)
                    {
                        xml = "";
                    }
                    r.responseObject = xml;
                    r.responseValidate = true;
                }
            }
            catch (FaultException<srvCancela.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvCancela.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvCancela.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Queries the stamping status by UUID or by transaction id, and returns the service's
        /// Descripcion text as responseObject.
        /// </summary>
        public ResponseSoltavel EstatusCfdi(string uuid, long idtrasaccion)
        {
            var r = new ResponseSoltavel();
            var tokenGe = DameToken(0);
            if (!tokenGe.responseValidate)
            {
                return tokenGe;
            }
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                // Any uuid other than the empty string, including null, zeroes idtrasaccion, so
                // the UUID takes precedence. For example, uuid "" with idtrasaccion 42 sends 42,
                // while a non-empty uuid with 42 sends 0.
                if (uuid != string.Empty)
                {
                    idtrasaccion = 0;
                }
                // This by-ref id is separate from idtrasaccion and is always sent as 0.
                var id = 0L;
                using (new SinContexto())
                using (var cliente = new srvTimbrado.TimbradoClient(bind, new EndpointAddress(webServiceWS + @"Timbrado/Timbrado.svc")))
                {
                    var estatus = cliente.EstatusTimbrado(webServiceRFC, tokenGe.responseObject.ToString(), ref id, idtrasaccion, uuid);
                    r.responseObject = estatus.Descripcion;
                    r.responseValidate = true;
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Retrieves the stamped XML and returns its DatosXML as responseObject.
        /// </summary>
        public ResponseSoltavel obtieneXml(string uuid, long idtrasaccion)
        {
            var r = new ResponseSoltavel();
            var tokenGe = DameToken(0);
            if (!tokenGe.responseValidate)
            {
                return tokenGe;
            }
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            try
            {
                using (new SinContexto())
                using (var cliente = new srvTimbrado.TimbradoClient(bind, new EndpointAddress(webServiceWS + @"Timbrado/Timbrado.svc")))
                {
                    var id = 0L;
                    var te = 0L;
                    // The transaction id te stays 0 unless uuid is exactly the empty string, so a
                    // null uuid also sends 0. For example, uuid "" with idtrasaccion 42 sends te =
                    // 42.
                    if (uuid == string.Empty)
                    {
                        te = idtrasaccion;
                    }
                    var respuestaTimbrado = cliente.ObtenerTimbrado(webServiceRFC, tokenGe.responseObject.ToString(), ref id, te, uuid);
                    r.responseValidate = true;
                    r.responseObject = respuestaTimbrado.DatosXML;
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Checks the RFC before requesting a token. It then reads the account status, copying
        /// available stamps, end date, code and description into the response.
        /// </summary>
        public ResponseSoltavel EstatusCliente()
        {
            var r = new ResponseSoltavel();
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            var tokenGe = DameToken(0);
            if (!tokenGe.responseValidate)
            {
                return tokenGe;
            }
            try
            {
                using (new SinContexto())
                using (var cliente = new srvClientes.ClientesClient(bind, new EndpointAddress(webServiceWS + @"Cliente/Clientes.svc")))
                {
                    var estado = 0L;
                    var valorEstatus = cliente.EstatusCuenta(webServiceRFC, tokenGe.responseObject.ToString(), ref estado);
                    r.responseValidate = true;
                    r.responseTimbresDisponibles = valorEstatus.TimbresDisponibles;
                    r.responseFechaCaducidad = valorEstatus.FechaFin;
                    r.responseCodigoCuenta = valorEstatus.Codigo;
                    r.responseEstatusCuenta = valorEstatus.Descripcion;
                }
            }
            catch (FaultException<srvClientes.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Assigns the given number of stamps. The token goes by reference in Token1, and the
        /// balance comes back through the out parameter saldo, which becomes
        /// responseTimbresDisponibles.
        /// </summary>
        public ResponseSoltavel AsignaTimbres(int timbres)
        {
            var r = new ResponseSoltavel();
            if (string.IsNullOrWhiteSpace(webServiceRFC))
            {
                r.responseError = "No se suministro el RFC del emisor";
                return r;
            }
            var tokenGe = DameToken(0);
            if (!tokenGe.responseValidate)
            {
                return tokenGe;
            }
            try
            {
                using (new SinContexto())
                using (var cliente = new srvClientes.ClientesClient(bind, new EndpointAddress(webServiceWS + @"Cliente/Clientes.svc")))
                {
                    var folios = 0L;
                    var saldo = 0;
                    var Token1 = tokenGe.responseObject.ToString();
                    var valorEstatus = cliente.AsignacionTimbres(webServiceRFC, timbres, ref Token1, ref folios, out saldo);
                    r.responseValidate = true;
                    r.responseTimbresDisponibles = saldo;
                }
            }
            catch (FaultException<srvClientes.FallaServicio> ex)
            {
                r.responseError = FaultConverter.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaSesion> ex)
            {
                r.responseError = FaultConverter.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaValidacion> ex)
            {
                r.responseError = FaultConverter.ToValidationError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                r.responseError = ex.Message;
            }
            return r;
        }
    }
}
