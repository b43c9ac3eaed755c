namespace LibPAC.srvSeguridad {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Soltavel.WS.Model/2011/CFDI", ConfigurationName="srvSeguridad.Seguridad")]
    public interface Seguridad {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerToken", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvSeguridad.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvSeguridad.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaServicioFault", Name="FallaServicio")]
        LibPAC.srvSeguridad.RespuestaObtenerToken ObtenerToken(LibPAC.srvSeguridad.SolicitudObtenerToken request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerToken", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Seguridad/ObtenerTokenResponse")]
        System.Threading.Tasks.Task<LibPAC.srvSeguridad.RespuestaObtenerToken> ObtenerTokenAsync(LibPAC.srvSeguridad.SolicitudObtenerToken request);
    }
}
