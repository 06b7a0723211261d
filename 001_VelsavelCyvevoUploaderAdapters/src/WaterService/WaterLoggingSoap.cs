#pragma warning disable 1591

namespace Velsavel.Cyvevo.Uploader.Adapters.WaterService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Water.Aghub.co.nz/", ConfigurationName="WaterService.WaterLoggingSoap")]
    public interface WaterLoggingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Water.Aghub.co.nz/LogEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsResponse LogEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Water.Aghub.co.nz/WaterMetricsEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponse WaterMetricsEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequest request);
    }
}

#pragma warning restore 1591
