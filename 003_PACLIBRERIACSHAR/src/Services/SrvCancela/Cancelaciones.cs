namespace LibPAC.srvCancela {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Soltavel.WS.Model/2011/CFDI", ConfigurationName="srvCancela.Cancelaciones")]
    public interface Cancelaciones {
        
        // CODEGEN: Generating message contract since the wrapper name (SolicitudAcuse) of message RecuperarAcusesRequest does not match the default value (RecuperarAcuses)
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcuses", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvCancela.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvCancela.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvCancela.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Cancelaciones/RecuperarAcusesFallaValidacionFault", Name="FallaValidacion")]
        LibPAC.srvCancela.RespuestaRecuperarAcuse RecuperarAcuses(LibPAC.srvCancela.SolicitudAcuse request);
    }
}
