#pragma warning disable 1591

namespace Velsavel.Cyvevo.Uploader.Adapters.WaterService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WaterMetricsEvent", Namespace="http://Water.Aghub.co.nz/")]
    public class WaterMetricsEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        private System.DateTime WhenEventField;
        
        private decimal AccumulatedField;
        
        private decimal FlowField;
        
        private decimal WaterLevelField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime WhenEvent {
            get {
                return this.WhenEventField;
            }
            set {
                if ((this.WhenEventField.Equals(value) != true)) {
                    this.WhenEventField = value;
                    this.RaisePropertyChanged("WhenEvent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public decimal Accumulated {
            get {
                return this.AccumulatedField;
            }
            set {
                if ((this.AccumulatedField.Equals(value) != true)) {
                    this.AccumulatedField = value;
                    this.RaisePropertyChanged("Accumulated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal Flow {
            get {
                return this.FlowField;
            }
            set {
                if ((this.FlowField.Equals(value) != true)) {
                    this.FlowField = value;
                    this.RaisePropertyChanged("Flow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public decimal WaterLevel {
            get {
                return this.WaterLevelField;
            }
            set {
                if ((this.WaterLevelField.Equals(value) != true)) {
                    this.WaterLevelField = value;
                    this.RaisePropertyChanged("WaterLevel");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEvents", Namespace="http://Water.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsRequestBody Body;
        
        public LogEventsRequest() {
        }
        
        public LogEventsRequest(Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Water.Aghub.co.nz/")]
    public class LogEventsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEvent[] Events;
        
        public LogEventsRequestBody() {
        }
        
        public LogEventsRequestBody(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEvent[] Events) {
            this.Events = Events;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEventsResponse", Namespace="http://Water.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsResponseBody Body;
        
        public LogEventsResponse() {
        }
        
        public LogEventsResponse(Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LogEventsResponseBody {
        
        public LogEventsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WaterMetricsEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WaterMetricsEvents", Namespace="http://Water.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequestBody Body;
        
        public WaterMetricsEventsRequest() {
        }
        
        public WaterMetricsEventsRequest(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Water.Aghub.co.nz/")]
    public class WaterMetricsEventsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEvent[] Events;
        
        public WaterMetricsEventsRequestBody() {
        }
        
        public WaterMetricsEventsRequestBody(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEvent[] Events) {
            this.Events = Events;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WaterMetricsEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WaterMetricsEventsResponse", Namespace="http://Water.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponseBody Body;
        
        public WaterMetricsEventsResponse() {
        }
        
        public WaterMetricsEventsResponse(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class WaterMetricsEventsResponseBody {
        
        public WaterMetricsEventsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Water.Aghub.co.nz/", ConfigurationName="WaterService.WaterLoggingSoap")]
    public interface WaterLoggingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Water.Aghub.co.nz/LogEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsResponse LogEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Water.Aghub.co.nz/WaterMetricsEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponse WaterMetricsEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WaterLoggingSoapClient : System.ServiceModel.ClientBase<Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterLoggingSoap>, Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterLoggingSoap {
        
        public WaterLoggingSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsResponse Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterLoggingSoap.LogEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.LogEventsRequest request) {
            return base.Channel.LogEvents(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponse Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterLoggingSoap.WaterMetricsEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequest request) {
            return base.Channel.WaterMetricsEvents(request);
        }
        
        public void WaterMetricsEvents(Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEvent[] Events) {
            Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequest inValue = new Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequest();
            inValue.Body = new Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsRequestBody();
            inValue.Body.Events = Events;
            Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterMetricsEventsResponse retVal = ((Velsavel.Cyvevo.Uploader.Adapters.WaterService.WaterLoggingSoap)(this)).WaterMetricsEvents(inValue);
        }
    }
}

#pragma warning restore 1591
