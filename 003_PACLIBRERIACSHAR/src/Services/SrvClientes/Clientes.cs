namespace LibPAC.srvClientes {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Soltavel.WS.Model/2011/CFDI", ConfigurationName="srvClientes.Clientes")]
    public interface Clientes {
        
        // CODEGEN: Generating message contract since the wrapper name (SolicitudEstatusCuenta) of message EstatusCuentaRequest does not match the default value (EstatusCuenta)
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/ServicioClientes/EstatusCuenta", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvClientes.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvClientes.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Clientes/EstatusCuentaFallaSesionFault", Name="FallaSesion")]
        LibPAC.srvClientes.RespuestaEstatusCuenta EstatusCuenta(LibPAC.srvClientes.SolicitudEstatusCuenta request);
        
        // CODEGEN: Generating message contract since the wrapper name (SolicitudAsignacionTimbres) of message AsignacionTimbresRequest does not match the default value (AsignacionTimbres)
        [System.ServiceModel.OperationContractAttribute(Action="AsignacionTimbres", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvClientes.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvClientes.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaValidacionFault", Name="FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvClientes.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Clientes/AsignacionTimbresFallaServicioFault", Name="FallaServicio")]
        LibPAC.srvClientes.RespuestaAsignacionTimbres AsignacionTimbres(LibPAC.srvClientes.SolicitudAsignacionTimbres request);
    }
}
