using System;

namespace Ixraro.srvCancelacion
{
    using LibPAC.srvCancela;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", ConfigurationName = "srvCancelacion.Cancelaciones")]
    public interface Cancelaciones
    {

        // CODEGEN: Generating message contract since the wrapper name (SolicitudCancelaMultiple) of message CancelaMultipleRequest does not match the default value (CancelaMultiple)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultiple", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultipleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultipleFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultipleFallaServicioFault", Name = "FallaServicio")]
        RespuestaCancelaMultiple CancelaMultiple(SolicitudCancelaMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultiple", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaMultipleResponse")]
        System.Threading.Tasks.Task<RespuestaCancelaMultiple> CancelaMultipleAsync(SolicitudCancelaMultiple request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudAcuse) of message RecuperarAcusesRequest does not match the default value (RecuperarAcuses)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcuses", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaRecuperarAcuse RecuperarAcuses(SolicitudAcuse request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcuses", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesResponse")]
        System.Threading.Tasks.Task<RespuestaRecuperarAcuse> RecuperarAcusesAsync(SolicitudAcuse request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudCancelaOtros) of message CancelaOtrosRequest does not match the default value (CancelaOtros)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtros", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtrosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtrosFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtrosFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtrosFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaCancelaOtros CancelaOtros(SolicitudCancelaOtros request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtros", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/CancelaOtrosResponse")]
        System.Threading.Tasks.Task<RespuestaCancelaOtros> CancelaOtrosAsync(SolicitudCancelaOtros request);
    }
}

namespace Ixraro.srvClientes
{
    using LibPAC.srvClientes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", ConfigurationName = "srvClientes.Clientes")]
    public interface Clientes
    {

        // CODEGEN: Generating message contract since the wrapper name (SolicitudAvisosNuevos) of message AvisosNuevosRequest does not match the default value (AvisosNuevos)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/ServicioClientes/AvisosNuevos", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AvisosNuevosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AvisosNuevosFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AvisosNuevosFallaSesionFault", Name = "FallaSesion")]
        RespuestaAvisosNuevos AvisosNuevos(SolicitudAvisosNuevos request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/ServicioClientes/AvisosNuevos", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AvisosNuevosResponse")]
        System.Threading.Tasks.Task<RespuestaAvisosNuevos> AvisosNuevosAsync(SolicitudAvisosNuevos request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudEstatusCuenta) of message EstatusCuentaRequest does not match the default value (EstatusCuenta)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/ServicioClientes/EstatusCuenta", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaFallaSesionFault", Name = "FallaSesion")]
        RespuestaEstatusCuenta EstatusCuenta(SolicitudEstatusCuenta request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/ServicioClientes/EstatusCuenta", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaResponse")]
        System.Threading.Tasks.Task<RespuestaEstatusCuenta> EstatusCuentaAsync(SolicitudEstatusCuenta request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudRegistroCliente) of message RegistrarRequest does not match the default value (Registrar)
        [System.ServiceModel.OperationContractAttribute(Action = "Registrar", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/RegistrarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/RegistrarFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/RegistrarFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/RegistrarFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaRegistro Registrar(SolicitudRegistroCliente request);

        [System.ServiceModel.OperationContractAttribute(Action = "Registrar", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/RegistrarResponse")]
        System.Threading.Tasks.Task<RespuestaRegistro> RegistrarAsync(SolicitudRegistroCliente request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudAsignacionTimbres) of message AsignacionTimbresRequest does not match the default value (AsignacionTimbres)
        [System.ServiceModel.OperationContractAttribute(Action = "AsignacionTimbres", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaValidacionFault", Name = "FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaServicioFault", Name = "FallaServicio")]
        RespuestaAsignacionTimbres AsignacionTimbres(SolicitudAsignacionTimbres request);

        [System.ServiceModel.OperationContractAttribute(Action = "AsignacionTimbres", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresResponse")]
        System.Threading.Tasks.Task<RespuestaAsignacionTimbres> AsignacionTimbresAsync(SolicitudAsignacionTimbres request);
    }
}

namespace Ixraro.srvSeguridad
{
    using LibPAC.srvSeguridad;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", ConfigurationName = "srvSeguridad.Seguridad")]
    public interface Seguridad
    {

        // CODEGEN: Generating message contract since the wrapper name (SolicitudObtenerToken) of message ObtenerTokenRequest does not match the default value (ObtenerToken)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerToken", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaSesionFault", Name = "FallaSesion")]
        RespuestaObtenerToken ObtenerToken(SolicitudObtenerToken request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerToken", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenResponse")]
        System.Threading.Tasks.Task<RespuestaObtenerToken> ObtenerTokenAsync(SolicitudObtenerToken request);
    }
}

namespace Ixraro.srvTimbrado
{
    using LibPAC.srvTimbrado;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://Soltavel.WS.Model/2011/CFDI", ConfigurationName = "srvTimbrado.Timbrado")]
    public interface Timbrado
    {

        // CODEGEN: Generating message contract since the wrapper name (SolicitudTimbraXML) of message TimbraXMLRequest does not match the default value (TimbraXML)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXML", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaValidacionFault", Name = "FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaServicioFault", Name = "FallaServicio")]
        RespuestaTimbraXML TimbraXML(SolicitudTimbraXML request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXML", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLResponse")]
        System.Threading.Tasks.Task<RespuestaTimbraXML> TimbraXMLAsync(SolicitudTimbraXML request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudCancelaTimbrado) of message CancelaTimbradoRequest does not match the default value (CancelaTimbrado)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaCancelaTimbrado CancelaTimbrado(SolicitudCancelaTimbrado request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoResponse")]
        System.Threading.Tasks.Task<RespuestaCancelaTimbrado> CancelaTimbradoAsync(SolicitudCancelaTimbrado request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudEstatusTimbrado) of message EstatusTimbradoRequest does not match the default value (EstatusTimbrado)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaEstatusTimbrado EstatusTimbrado(SolicitudEstatusTimbrado request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoResponse")]
        System.Threading.Tasks.Task<RespuestaEstatusTimbrado> EstatusTimbradoAsync(SolicitudEstatusTimbrado request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudObtenerTimbrado) of message ObtenerTimbradoRequest does not match the default value (ObtenerTimbrado)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaObtenerTimbrado ObtenerTimbrado(SolicitudObtenerTimbrado request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoResponse")]
        System.Threading.Tasks.Task<RespuestaObtenerTimbrado> ObtenerTimbradoAsync(SolicitudObtenerTimbrado request);

        // CODEGEN: Generating message contract since the wrapper name (SolicitudObtenerQRTimbrado) of message ObtenerQRTimbradoRequest does not match the default value (ObtenerQRTimbrado)
        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaServicio), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaServicioFault", Name = "FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaSesion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaSesionFault", Name = "FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(FallaValidacion), Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaValidacionFault", Name = "FallaValidacion")]
        RespuestaObtenerQRTimbrado ObtenerQRTimbrado(SolicitudObtenerQRTimbrado request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbrado", ReplyAction = "http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoResponse")]
        System.Threading.Tasks.Task<RespuestaObtenerQRTimbrado> ObtenerQRTimbradoAsync(SolicitudObtenerQRTimbrado request);
    }
}
