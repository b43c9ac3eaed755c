/*
 * Wraps calls to remote security, stamping, cancellation and client-account services behind
 * methods that catch their exceptions, each returning a ResponseSoltavel whose responseValidate,
 * responseObject and responseError fields carry the outcome. CreateToken must run first on an
 * instance: it stores the RFC in nRfc and hashes the service token together with the static
 * integrator id, and that hash is the token the other calls send. timbraXml and ObtieneQr rely on
 * the stored RFC and on a token the caller passes back in, while the cancel, acknowledgment,
 * status, XML-retrieval and account methods call CreateToken themselves. The static isDemo flag
 * picks the demo-aliased or plain client in each call; both alias sets resolve to the same LibPAC
 * namespaces, so the typed fault handlers, translated through TranslateFault, match faults from
 * either branch.
 */
using demosrvCancela = LibPAC.srvCancela;
using demosrvClientes = LibPAC.srvClientes;
using demosrvSeguridad = LibPAC.srvSeguridad;
using demosrvTimbrado = LibPAC.srvTimbrado;
using LibExpress.Utilerias;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;


namespace Ixraro.CfdiNomina
{
    using srvCancelacion = LibPAC.srvCancela;
    using srvClientes = LibPAC.srvClientes;
    using srvSeguridad = LibPAC.srvSeguridad;
    using srvTimbrado = LibPAC.srvTimbrado;
    /// <summary>
    /// An instance holds only the RFC from its latest CreateToken call, so use one instance per
    /// emitter and call CreateToken before timbraXml or ObtieneQr.
    /// </summary>
    public class clsCfdSoltavel
    {

        /// <summary>
        /// Static and shared by every instance; set through SetIntegradorId and joined to the
        /// service token before hashing in CreateToken.
        /// </summary>
        private static string INTEGRATOR_ID;
        /// <summary>
        /// Returns the SHA-1 digest of the UTF-8 bytes of the input as 40 lowercase hex characters
        /// with no separators; BitConverter yields pairs such as "0A-1B", which Replace and ToLower
        /// turn into "0a1b".
        /// </summary>
        private string Hash(string ToHash)
        {

            Encoder enc = UTF8Encoding.UTF8.GetEncoder();
            Byte[] unicodeText = new Byte[ToHash.Length];
            enc.GetBytes(ToHash.ToCharArray(), 0, ToHash.Length, unicodeText, 0, true);
            using (SHA1 SHA1Hash = new SHA1CryptoServiceProvider())
            {
                Byte[] encryptedBytes = SHA1Hash.ComputeHash(unicodeText);
                return BitConverter.ToString(encryptedBytes).Replace("-", string.Empty).ToLower();
            }

        }
        /// <summary>
        /// Static switch read by every service call in this class; clsGeneraNomina's constructor
        /// sets it, and the value applies to all instances until it is set again.
        /// </summary>
        public static bool isDemo;
        /// <summary>
        /// Setea la propiedad de integradorId el cual es generado por SOLTAVEL
        /// </summary>
        /// <param name="id">Es el id del integrador asignado por SOLTAVEL</param>
        public static void SetIntegradorId(string id)
        {
            // Overwrites the process-wide id, so it changes the hash produced by every later
            // CreateToken call on any instance.
            INTEGRATOR_ID = id;
        }

        /// <summary>
        /// Emitter RFC kept from the last CreateToken call on this instance; timbraXml and
        /// ObtieneQr return an error while it is blank, so CreateToken has to run on the same
        /// instance first.
        /// </summary>
        private string nRfc;


        /// <summary>
        /// Obtenemos el token para realizar acciones con SOLTAVEL
        /// </summary>
        /// <param name="rfc">rfc de la empresa vinculada con soltavel</param>
        public ResponseSoltavel CreateToken(string rfc, long idTransaccion)
        {
            // Stored before the blank check, so a blank RFC also leaves nRfc blank and makes later
            // timbraXml or ObtieneQr calls on this instance fail their own check.
            nRfc = rfc;
            ResponseSoltavel retVal = new ResponseSoltavel();

            // A null, empty or whitespace RFC returns at once with responseValidate false and no
            // service call.
            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al generar el token";
                return retVal;
            }

            try
            {
                string _token;
                if (isDemo)
                {
                    // idTransaccion goes to the service by ref; any value written back stays local
                    // to this method, because the caller passed it by value.
                    using (demosrvSeguridad.SeguridadClient _seguridad = new demosrvSeguridad.SeguridadClient())
                        _token = _seguridad.ObtenerToken(nRfc, ref idTransaccion);
                }
                else
                {
                    using (srvSeguridad.SeguridadClient _seguridad = new srvSeguridad.SeguridadClient())
                        _token = _seguridad.ObtenerToken(nRfc, ref idTransaccion);
                }

                // Callers never receive the raw service token: the integrator id and token are
                // joined with a pipe, for example "ID|TOK", and hashed to a 40-character lowercase
                // hex string, which the other methods then send to the services.
                string s = string.Format("{0}|{1}", INTEGRATOR_ID, _token);
                retVal.responseValidate = true;
                retVal.responseObject = Hash(s) as object;
            }
            catch (FaultException<srvSeguridad.FallaServicio> ex)
            {
                // Only the translated Description is kept; the RFC, number and event id copied by
                // TranslateFault are dropped, and responseCodeError stays 0.
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvSeguridad.FallaSesion> ex)
            {
                // Session faults likewise keep only their Description, with code 0.
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (Exception ex)
            {
                // A failure whose inner exception message contains the name-resolution text is
                // reported as a connection problem with responseCodeError 1; any other exception
                // keeps its own message with code 0, so code 1 marks only this case.
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }
            return retVal;
        }
        public clsCfdSoltavel()
        {

        }
        /// <summary>
        /// Metodo que realiza el timbrado de la nomina 
        /// </summary>
        /// <param name="xmlTimbrar">XMl de la Nomina sin timbrar ya sellado</param>
        /// <param name="token">Token obtenido desde soltavel</param>
        public ResponseSoltavel timbraXml(string xmlTimbrar, string token, long idTransaccion)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            // Depends on nRfc from an earlier CreateToken call on this same instance; a fresh
            // instance returns the RFC error here even if the token passed in is valid.
            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al generar el token";
                return retVal;
            }

            try
            {
                if (isDemo)
                {
                    // The XML travels inside a ComprobanteXML passed by ref; the service replaces
                    // DatosXML, and that returned content, not the input string, becomes
                    // responseObject.
                    demosrvTimbrado.ComprobanteXML _nxml = new demosrvTimbrado.ComprobanteXML() { DatosXML = xmlTimbrar };
                    using (demosrvTimbrado.TimbradoClient _timbrado = new demosrvTimbrado.TimbradoClient())
                    {
                        _timbrado.TimbraXML(ref _nxml, nRfc, token, ref idTransaccion);
                        retVal.responseValidate = true;
                        retVal.responseObject = _nxml.DatosXML;
                    }
                }
                else
                {
                    srvTimbrado.ComprobanteXML _nxml = new srvTimbrado.ComprobanteXML() { DatosXML = xmlTimbrar };
                    using (srvTimbrado.TimbradoClient _timbrado = new srvTimbrado.TimbradoClient())
                    {
                        _timbrado.TimbraXML(ref _nxml, nRfc, token, ref idTransaccion);
                        retVal.responseValidate = true;
                        retVal.responseObject = _nxml.DatosXML;
                    }
                }

            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                // Validation faults skip TranslateFault and report the service's Descripcion text
                // directly.
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                // Here the resolution text is looked for in the exception's own Message, not in
                // its InnerException as in the other methods.
                if (ex.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }
            return retVal;

        }
        /// <summary>
        /// Obtiene el QR
        /// </summary>
        /// <param name="uuid">UUID del comprobante el cual deseas extraer el QR</param>
        /// <param name="id">Id de la transaccion</param>
        /// <param name="token">Token obtenido de soltavel</param>
        public ResponseSoltavel ObtieneQr(string uuid, long id, string token)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            // Like timbraXml, this relies on nRfc from a prior CreateToken and on the token the
            // caller supplies; it does not request a token itself.
            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al generar el token";
                return retVal;
            }

            try
            {
                if (isDemo)
                {
                    using (demosrvTimbrado.TimbradoClient _timbrado = new demosrvTimbrado.TimbradoClient())
                    {
                        // id is passed by ref, so the service may update the caller-supplied
                        // transaction id inside this method only.
                        demosrvTimbrado.InformacionQR _informacionQr = _timbrado.ObtenerQRTimbrado(nRfc, token, ref id, uuid);
                        // The returned Imagen bytes are decoded as a bitmap; bytes that are not a
                        // readable image make the Bitmap constructor throw, and that exception
                        // reaches the generic catch with code 0.
                        MemoryStream _stream = new MemoryStream(_informacionQr.Imagen);
                        // The converted image goes to responseImagenQr; responseObject stays null
                        // on this path.
                        retVal.responseImagenQr = clsUtileriasExpress.Image2String(new Bitmap(_stream));
                        retVal.responseValidate = true;
                    }
                }
                else
                {
                    using (srvTimbrado.TimbradoClient _timbrado = new srvTimbrado.TimbradoClient())
                    {
                        srvTimbrado.InformacionQR _informacionQr = _timbrado.ObtenerQRTimbrado(nRfc, token, ref id, uuid);
                        MemoryStream _stream = new MemoryStream(_informacionQr.Imagen);
                        retVal.responseImagenQr = clsUtileriasExpress.Image2String(new Bitmap(_stream));
                        retVal.responseValidate = true;
                    }
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }

            return retVal;
        }
        /// <summary>
        /// Requests its own token from rfc, so unlike timbraXml it can run on a fresh instance.
        /// </summary>
        public ResponseSoltavel CancelaTimbrado(string uuid, long idtrasaccion, string rfc)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            ResponseSoltavel _myToken = this.CreateToken(rfc, idtrasaccion);

            // A failed token result is returned as it is, so the caller sees CreateToken's
            // responseError and responseCodeError unchanged.
            if (!_myToken.responseValidate)
                return _myToken;

            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al generar la cancelación";
                return retVal;
            }
            try
            {
                // The caller's transaction id is used only for the token request; the cancel call
                // receives this local id, starting at zero and passed by ref.
                long id = 0;

                if (isDemo)
                {
                    // The hashed token from CreateToken is sent as the session token.
                    using (demosrvTimbrado.TimbradoClient _timbrado = new demosrvTimbrado.TimbradoClient())
                        _timbrado.CancelaTimbrado(nRfc, _myToken.responseObject.ToString(), ref id, uuid);
                }
                else
                {
                    using (srvTimbrado.TimbradoClient _timbrado = new srvTimbrado.TimbradoClient())
                        _timbrado.CancelaTimbrado(nRfc, _myToken.responseObject.ToString(), ref id, uuid);
                }
                // Success is set only after the cancel call returns without a fault; no result
                // object is filled.
                retVal.responseValidate = true;

            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Obtiene el acuse de la cancelacion del CFDI
        /// </summary>
        /// <returns>Acuse de la cancelación y el QR</returns>
        public ResponseSoltavel ObtieneAcuseCancelacion(string uuid, long idtrasaccion, string rfc)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            ResponseSoltavel _myToken = this.CreateToken(rfc, idtrasaccion);

            if (!_myToken.responseValidate)
                return _myToken;

            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio.";
                return retVal;
            }
            try
            {
                long id = 0;

                string qr;
                // The uuid is parsed before any service call; a null or malformed value throws
                // here and is reported through the generic catch with its own message and code 0.
                Guid uuid2 = new Guid(uuid);
                string _acuse;
                if (isDemo)
                {
                    // RecuperarAcuses returns the acknowledgment and fills qr through its out
                    // parameter; both are copied into the response only after the call returns.
                    using (demosrvCancela.CancelacionesClient _timbrado = new demosrvCancela.CancelacionesClient())
                        _acuse = _timbrado.RecuperarAcuses(nRfc, _myToken.responseObject.ToString(), ref id, uuid2, out qr);
                }
                else
                {
                    using (srvCancelacion.CancelacionesClient _timbrado = new srvCancelacion.CancelacionesClient())
                        _acuse = _timbrado.RecuperarAcuses(nRfc, _myToken.responseObject.ToString(), ref id, uuid2, out qr);
                }
                retVal.responseObject = _acuse;
                retVal.responseImagenQr = qr;
                retVal.responseValidate = true;
            }
            catch (FaultException<srvCancelacion.FallaServicio> ex)
            {
                // These handlers use the cancellation namespace's fault types, matching the client
                // built in either branch.
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvCancelacion.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvCancelacion.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Obtiene el estado del timbrado 
        /// </summary>
        /// <param name="uuid">UUID del cual extraeremos la información</param>
        /// <param name="idtrasaccion">Id</param>
        /// <returns>Descripción del estatus del comprobante</returns>
        public ResponseSoltavel EstatusCfdi(string uuid, long idtrasaccion, string rfc)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            ResponseSoltavel _myToken = this.CreateToken(rfc, idtrasaccion);

            if (!_myToken.responseValidate)
                return _myToken;

            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al obtener el estatus";
                return retVal;
            }

            try
            {
                long id = 0;
                if (isDemo)
                {
                    using (demosrvTimbrado.TimbradoClient _timbrado = new demosrvTimbrado.TimbradoClient())
                    {
                        // This call passes rfc, which equals nRfc after CreateToken, plus a local
                        // zero id by ref and the caller's idtrasaccion as a separate argument.
                        demosrvTimbrado.ComprobanteEstatus _estatus = _timbrado.EstatusTimbrado(rfc, _myToken.responseObject.ToString(), ref id, idtrasaccion, uuid);
                        retVal.responseObject = _estatus.Descripcion;
                        retVal.responseValidate = true;
                    }
                }
                else
                {
                    using (srvTimbrado.TimbradoClient _timbrado = new srvTimbrado.TimbradoClient())
                    {
                        srvTimbrado.ComprobanteEstatus _estatus = _timbrado.EstatusTimbrado(rfc, _myToken.responseObject.ToString(), ref id, idtrasaccion, uuid);
                        retVal.responseObject = _estatus.Descripcion;
                        retVal.responseValidate = true;
                    }
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Obtiene el timbrado fiscal
        /// </summary>
        public ResponseSoltavel obtieneXml(string uuid, long idtrasaccion, string rfc)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            ResponseSoltavel _myToken = this.CreateToken(rfc, idtrasaccion);

            if (!_myToken.responseValidate)
                return _myToken;

            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al obtener el timbre fiscal";
                return retVal;
            }

            try
            {
                if (isDemo)
                {
                    using (demosrvTimbrado.TimbradoClient _timbrado = new demosrvTimbrado.TimbradoClient())
                    {
                        // The local id starts at zero and is passed by ref; idtrasaccion goes as
                        // its own argument, as in EstatusCfdi.
                        long id = 0;
                        demosrvTimbrado.ComprobanteXML _nxml = _timbrado.ObtenerTimbrado(nRfc, _myToken.responseObject.ToString(), ref id, idtrasaccion, uuid);
                        retVal.responseValidate = true;
                        retVal.responseObject = _nxml.DatosXML;
                    }
                }
                else
                {
                    using (srvTimbrado.TimbradoClient _timbrado = new srvTimbrado.TimbradoClient())
                    {
                        long id = 0;
                        srvTimbrado.ComprobanteXML _nxml = _timbrado.ObtenerTimbrado(nRfc, _myToken.responseObject.ToString(), ref id, idtrasaccion, uuid);
                        retVal.responseValidate = true;
                        retVal.responseObject = _nxml.DatosXML;
                    }
                }
            }
            catch (FaultException<srvTimbrado.FallaServicio> ex)
            {
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvTimbrado.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }

            }
            return retVal;
        }
        /// <summary>
        /// Recupera la informacion de los timbres del cliente
        /// </summary>
        /// <returns>Retorna la información sobre los timbres disponibles, código y fecha de caducidad</returns>
        public ResponseSoltavel EstatusCliente(string rfc)
        {
            ResponseSoltavel retVal = new ResponseSoltavel();

            ResponseSoltavel _myToken = this.CreateToken(rfc, 0);

            if (!_myToken.responseValidate)
                return _myToken;

            if (string.IsNullOrWhiteSpace(nRfc))
            {
                retVal.responseError = "El RFC del emisor es un dato obligatorio. Error al obtener el timbre fiscal";
                return retVal;
            }

            try
            {
                if(isDemo)
                {
                    // The request is built from rfc, the hashed token and a zero third argument.
                    demosrvClientes.SolicitudEstatusCuenta nSolicitud = new demosrvClientes.SolicitudEstatusCuenta(rfc, _myToken.responseObject.ToString(), 0);
                    demosrvClientes.Clientes nClientes = new demosrvClientes.ClientesClient();
                    demosrvClientes.RespuestaEstatusCuenta EstatusCuenta = nClientes.EstatusCuenta(nSolicitud);
                    // Estatus is dereferenced for each field, so a response without it ends in the
                    // generic catch with code 0.
                    retVal.responseTimbresDisponibles = EstatusCuenta.Estatus.TimbresDisponibles;
                    retVal.responseFechaCaducidad = EstatusCuenta.Estatus.FechaFin;
                    retVal.responseCodigoCuenta = EstatusCuenta.Estatus.Codigo;
                    retVal.responseEstatusCuenta = EstatusCuenta.Estatus.Descripcion;
                }
                else
                {
                    srvClientes.SolicitudEstatusCuenta nSolicitud = new srvClientes.SolicitudEstatusCuenta(rfc, _myToken.responseObject.ToString(), 0);
                    srvClientes.Clientes nClientes = new srvClientes.ClientesClient();
                    srvClientes.RespuestaEstatusCuenta EstatusCuenta = nClientes.EstatusCuenta(nSolicitud);
                    retVal.responseTimbresDisponibles = EstatusCuenta.Estatus.TimbresDisponibles;
                    retVal.responseFechaCaducidad = EstatusCuenta.Estatus.FechaFin;
                    retVal.responseCodigoCuenta = EstatusCuenta.Estatus.Codigo;
                    retVal.responseEstatusCuenta = EstatusCuenta.Estatus.Descripcion;
                }
           
            }
            catch (FaultException<srvClientes.FallaServicio> ex)
            {
                // The fault handlers here use the client-account namespace's fault types.
                retVal.responseError = TranslateFault.ToServiceError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaSesion> ex)
            {
                retVal.responseError = TranslateFault.ToSessionError(ex.Detail).Description;
            }
            catch (FaultException<srvClientes.FallaValidacion> ex)
            {
                retVal.responseError = ex.Detail.Descripcion;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("No se puede resolver"))
                {
                    retVal.responseError = "No se pudo conectar con el servidor PAC de facturación favor de intentarlo mas tarde";
                    retVal.responseCodeError = 1;
                }
                else
                {
                    retVal.responseError = ex.Message;
                    retVal.responseCodeError = 0;
                }
            }

            return retVal;
        }
        /// <summary>
        /// Result carrier shared by all the methods: a failure leaves responseValidate false and
        /// sets responseError, and which other fields get filled depends on the method called.
        /// </summary>
        public class ResponseSoltavel
        {
            public bool responseValidate = false;
            /// <summary>
            /// Holds the hashed token from CreateToken, the stamped XML from timbraXml or
            /// obtieneXml, the status description from EstatusCfdi, or the acknowledgment from
            /// ObtieneAcuseCancelacion.
            /// </summary>
            public object responseObject = null;
            public string responseError = string.Empty;

            /// <summary>
            /// 1 marks a name-resolution connection failure; 0 is used for every other error and
            /// for success.
            /// </summary>
            public int responseCodeError = 0;
            /// <summary>
            /// Filled by ObtieneQr and by ObtieneAcuseCancelacion.
            /// </summary>
            public string responseImagenQr = string.Empty;
            public int responseTimbresDisponibles = 0;
            /// <summary>
            /// Stays at DateTime.MinValue unless EstatusCliente fills it.
            /// </summary>
            public DateTime responseFechaCaducidad;
            public string responseCodigoCuenta = string.Empty;
            public string responseEstatusCuenta = string.Empty;
        }
    }
    /// <summary>
    /// Copies service-specific fault details into the shared ServiceError and SessionError shapes;
    /// one overload per service namespace lets every catch block call the same method name, and the
    /// demo aliases need no overloads of their own because they name the same namespaces.
    /// </summary>
    internal static class TranslateFault
    {
        public static ServiceError ToServiceError(srvSeguridad.FallaServicio from)
        {
            ServiceError retVal = new ServiceError()
            {
                RFC = from.RFC,
                Number = from.Numero,
                Description = from.Descripcion,
                EventID = from.Evento,
            };
            return retVal;
        }
        public static ServiceError ToServiceError(srvTimbrado.FallaServicio from)
        {
            ServiceError retVal = new ServiceError()
            {
                RFC = from.RFC,
                Number = from.Numero,
                Description = from.Descripcion,
                EventID = from.Evento,
            };
            return retVal;
        }
        public static ServiceError ToServiceError(srvClientes.FallaServicio from)
        {
            ServiceError retVal = new ServiceError()
            {
                RFC = from.RFC,
                Number = from.Numero,
                Description = from.Descripcion,
                EventID = from.Evento,
            };
            return retVal;
        }
        public static ServiceError ToServiceError(srvCancelacion.FallaServicio from)
        {
            ServiceError retVal = new ServiceError()
            {
                RFC = from.RFC,
                Number = from.Numero,
                Description = from.Descripcion,
                EventID = from.Evento,
            };
            return retVal;
        }

        public static SessionError ToSessionError(srvSeguridad.FallaSesion from)
        {
            SessionError retVal = new SessionError()
            {
                RFC = from.RFC,
                Status = from.Estatus,
                Description = from.Descripcion
            };
            return retVal;
        }
        public static SessionError ToSessionError(srvTimbrado.FallaSesion from)
        {
            SessionError retVal = new SessionError()
            {
                RFC = from.RFC,
                Status = from.Estatus,
                Description = from.Descripcion
            };
            return retVal;
        }
        public static SessionError ToSessionError(srvClientes.FallaSesion from)
        {
            SessionError retVal = new SessionError()
            {
                RFC = from.RFC,
                Status = from.Estatus,
                Description = from.Descripcion
            };
            return retVal;
        }
        public static SessionError ToSessionError(srvCancelacion.FallaSesion from)
        {
            SessionError retVal = new SessionError()
            {
                RFC = from.RFC,
                Status = from.Estatus,
                Description = from.Descripcion
            };
            return retVal;
        }
    }
    /// <summary>
    /// Common form of a service fault, with RFC, number, description and event id copied field by
    /// field from whichever namespace raised it.
    /// </summary>
    public class ServiceError
    {
      
        public string RFC { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public string EventID { get; set; }
    }
    /// <summary>
    /// Session fault form, with a numeric Status in place of a fault number and event id.
    /// </summary>
    public class SessionError
    {
        public string RFC { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Validation fault form, adding Node, Antecedent and Suggestion to the number, description and
    /// event id.
    /// </summary>
    public class ValidationError
    {
        public string RFC { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public string Node { get; set; }
        public string Antecedent { get; set; }
        public string Suggestion { get; set; }
        public string EventID { get; set; }
    }
}
