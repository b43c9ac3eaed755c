namespace LibPAC.srvTimbrado {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Soltavel.WS.Model/2011/CFDI", ConfigurationName="srvTimbrado.Timbrado")]
    public interface Timbrado {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXML", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLFallaValidacionFault", Name="FallaValidacion")]
        LibPAC.srvTimbrado.RespuestaTimbraXML TimbraXML(LibPAC.srvTimbrado.SolicitudTimbraXML request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXML", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/TimbraXMLResponse")]
        System.Threading.Tasks.Task<LibPAC.srvTimbrado.RespuestaTimbraXML> TimbraXMLAsync(LibPAC.srvTimbrado.SolicitudTimbraXML request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoFallaValidacionFault", Name="FallaValidacion")]
        LibPAC.srvTimbrado.RespuestaCancelaTimbrado CancelaTimbrado(LibPAC.srvTimbrado.SolicitudCancelaTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/CancelaTimbradoResponse")]
        System.Threading.Tasks.Task<LibPAC.srvTimbrado.RespuestaCancelaTimbrado> CancelaTimbradoAsync(LibPAC.srvTimbrado.SolicitudCancelaTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaValidacionFault", Name="FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoFallaSesionFault", Name="FallaSesion")]
        LibPAC.srvTimbrado.RespuestaEstatusTimbrado EstatusTimbrado(LibPAC.srvTimbrado.SolicitudEstatusTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/EstatusTimbradoResponse")]
        System.Threading.Tasks.Task<LibPAC.srvTimbrado.RespuestaEstatusTimbrado> EstatusTimbradoAsync(LibPAC.srvTimbrado.SolicitudEstatusTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaValidacionFault", Name="FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoFallaServicioFault", Name="FallaServicio")]
        LibPAC.srvTimbrado.RespuestaObtenerTimbrado ObtenerTimbrado(LibPAC.srvTimbrado.SolicitudObtenerTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerTimbradoResponse")]
        System.Threading.Tasks.Task<LibPAC.srvTimbrado.RespuestaObtenerTimbrado> ObtenerTimbradoAsync(LibPAC.srvTimbrado.SolicitudObtenerTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaValidacion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaValidacionFault", Name="FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaServicio), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(LibPAC.srvTimbrado.FallaSesion), Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoFallaSesionFault", Name="FallaSesion")]
        LibPAC.srvTimbrado.RespuestaObtenerQRTimbrado ObtenerQRTimbrado(LibPAC.srvTimbrado.SolicitudObtenerQRTimbrado request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbrado", ReplyAction="http://Soltavel.WS.Model/2011/CFDI/Timbrado/ObtenerQRTimbradoResponse")]
        System.Threading.Tasks.Task<LibPAC.srvTimbrado.RespuestaObtenerQRTimbrado> ObtenerQRTimbradoAsync(LibPAC.srvTimbrado.SolicitudObtenerQRTimbrado request);
    }
}
