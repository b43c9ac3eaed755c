// Mensajes de las operaciones de Class1.cs (copia del programa de los contratos del PAC Soltavel) que la
// referencia de servicio de LibPAC no trae; los demas tipos de esos contratos son los de LibPAC.srv*.
// Nada del programa llama a estas operaciones.
namespace Ixraro.srvCancelacion
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SolicitudCancelaMultiple", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class SolicitudCancelaMultiple
    {
        /// <summary>
        /// Every body member uses the wrapper's namespace, and Order fixes the element sequence
        /// inside SolicitudCancelaMultiple: RFC, Token, TransaccionID, then UUIDs. WCF writes and
        /// reads the members in this order, so renumbering them changes the wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string RFC;

        /// <summary>
        /// Token is second in the body, between RFC and TransaccionID.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 1)]
        public string Token;

        /// <summary>
        /// TransaccionID is a 64-bit long, so identifiers above Int32.MaxValue fit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 2)]
        public long TransaccionID;

        /// <summary>
        /// Unlike SolicitudCancelaOtros, which takes a single Guid, this request carries a Guid
        /// array, so one message can list several UUIDs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 3)]
        public System.Guid[] UUIDs;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "RespuestaCancelaMultiple", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class RespuestaCancelaMultiple
    {
        /// <summary>
        /// The reply body is one string, AcuseXML, at Order 0. The wrapper name
        /// RespuestaCancelaMultiple must match the reply element for WCF to map it to this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string AcuseXML;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SolicitudCancelaOtros", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class SolicitudCancelaOtros
    {
        /// <summary>
        /// This request has the same RFC, Token, TransaccionID prefix as SolicitudCancelaMultiple,
        /// under its own wrapper name SolicitudCancelaOtros.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string RFC;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 1)]
        public string Token;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 2)]
        public long TransaccionID;

        /// <summary>
        /// UUID is a single Guid at Order 3, where the multiple-cancel request has an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 3)]
        public System.Guid UUID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "RespuestaCancelaOtros", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class RespuestaCancelaOtros
    {
        /// <summary>
        /// The reply has the same shape as RespuestaCancelaMultiple, a single AcuseXML string, but
        /// under the RespuestaCancelaOtros wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string AcuseXML;
    }
}

namespace Ixraro.srvClientes
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SolicitudAvisosNuevos", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class SolicitudAvisosNuevos
    {
        /// <summary>
        /// The shared three-field prefix of RFC, Token and TransaccionID is the whole of this
        /// request, with nothing after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string RFC;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 1)]
        public string Token;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 2)]
        public long TransaccionID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "RespuestaAvisosNuevos", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class RespuestaAvisosNuevos
    {
        /// <summary>
        /// Avisos is a string array, the only array-valued reply among these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string[] Avisos;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SolicitudRegistroCliente", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class SolicitudRegistroCliente
    {
        /// <summary>
        /// Registration begins with the same three-field prefix and adds RazonSocial after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string RFC;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 1)]
        public string Token;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 2)]
        public long TransaccionID;

        /// <summary>
        /// RazonSocial is appended at Order 3, after the shared prefix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 3)]
        public string RazonSocial;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "RespuestaRegistro", WrapperNamespace = "http://Soltavel.WS.Model/2011/CFDI", IsWrapped = true)]
    public partial class RespuestaRegistro
    {
        /// <summary>
        /// The wrapper is RespuestaRegistro, not RespuestaRegistroCliente, so the reply element
        /// name does not mirror the request's.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", Order = 0)]
        public string CodigoCuenta;
    }
}
