#pragma warning disable 1591

namespace Velsavel.Cyvevo.Uploader.Adapters.EnviromentService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoilTapeEvent", Namespace="http://Environment.Aghub.co.nz/")]
    public class SoilTapeEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarmCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceIDField;
        
        private System.DateTime LocalDateField;
        
        private float MoistureValue1Field;
        
        private float MoistureValue2Field;
        
        private float TemperatureField;
        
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
        public string FarmCode {
            get {
                return this.FarmCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FarmCodeField, value) != true)) {
                    this.FarmCodeField = value;
                    this.RaisePropertyChanged("FarmCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DeviceID {
            get {
                return this.DeviceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceIDField, value) != true)) {
                    this.DeviceIDField = value;
                    this.RaisePropertyChanged("DeviceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime LocalDate {
            get {
                return this.LocalDateField;
            }
            set {
                if ((this.LocalDateField.Equals(value) != true)) {
                    this.LocalDateField = value;
                    this.RaisePropertyChanged("LocalDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public float MoistureValue1 {
            get {
                return this.MoistureValue1Field;
            }
            set {
                if ((this.MoistureValue1Field.Equals(value) != true)) {
                    this.MoistureValue1Field = value;
                    this.RaisePropertyChanged("MoistureValue1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public float MoistureValue2 {
            get {
                return this.MoistureValue2Field;
            }
            set {
                if ((this.MoistureValue2Field.Equals(value) != true)) {
                    this.MoistureValue2Field = value;
                    this.RaisePropertyChanged("MoistureValue2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public float Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                if ((this.TemperatureField.Equals(value) != true)) {
                    this.TemperatureField = value;
                    this.RaisePropertyChanged("Temperature");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeatherStationEvent", Namespace="http://Environment.Aghub.co.nz/")]
    public class WeatherStationEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarmCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceIDField;
        
        private System.DateTime LocalDateField;
        
        private float MinSpeedField;
        
        private int MinDirectionField;
        
        private float MaxSpeedField;
        
        private int MaxDirectionField;
        
        private float AvgSpeedField;
        
        private int AvgDirectionField;
        
        private float RainAccumulationField;
        
        private float RainDurationField;
        
        private float RainIntensityField;
        
        private float RainPeakIntensityField;
        
        private float HailAccumulationField;
        
        private float HailDurationField;
        
        private float HailIntensityField;
        
        private float HailPeakIntensityField;
        
        private float AirTemperatureField;
        
        private float RelativeHumidityField;
        
        private float AirPressureField;
        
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
        public string FarmCode {
            get {
                return this.FarmCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FarmCodeField, value) != true)) {
                    this.FarmCodeField = value;
                    this.RaisePropertyChanged("FarmCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DeviceID {
            get {
                return this.DeviceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceIDField, value) != true)) {
                    this.DeviceIDField = value;
                    this.RaisePropertyChanged("DeviceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime LocalDate {
            get {
                return this.LocalDateField;
            }
            set {
                if ((this.LocalDateField.Equals(value) != true)) {
                    this.LocalDateField = value;
                    this.RaisePropertyChanged("LocalDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public float MinSpeed {
            get {
                return this.MinSpeedField;
            }
            set {
                if ((this.MinSpeedField.Equals(value) != true)) {
                    this.MinSpeedField = value;
                    this.RaisePropertyChanged("MinSpeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int MinDirection {
            get {
                return this.MinDirectionField;
            }
            set {
                if ((this.MinDirectionField.Equals(value) != true)) {
                    this.MinDirectionField = value;
                    this.RaisePropertyChanged("MinDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public float MaxSpeed {
            get {
                return this.MaxSpeedField;
            }
            set {
                if ((this.MaxSpeedField.Equals(value) != true)) {
                    this.MaxSpeedField = value;
                    this.RaisePropertyChanged("MaxSpeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int MaxDirection {
            get {
                return this.MaxDirectionField;
            }
            set {
                if ((this.MaxDirectionField.Equals(value) != true)) {
                    this.MaxDirectionField = value;
                    this.RaisePropertyChanged("MaxDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public float AvgSpeed {
            get {
                return this.AvgSpeedField;
            }
            set {
                if ((this.AvgSpeedField.Equals(value) != true)) {
                    this.AvgSpeedField = value;
                    this.RaisePropertyChanged("AvgSpeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int AvgDirection {
            get {
                return this.AvgDirectionField;
            }
            set {
                if ((this.AvgDirectionField.Equals(value) != true)) {
                    this.AvgDirectionField = value;
                    this.RaisePropertyChanged("AvgDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public float RainAccumulation {
            get {
                return this.RainAccumulationField;
            }
            set {
                if ((this.RainAccumulationField.Equals(value) != true)) {
                    this.RainAccumulationField = value;
                    this.RaisePropertyChanged("RainAccumulation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public float RainDuration {
            get {
                return this.RainDurationField;
            }
            set {
                if ((this.RainDurationField.Equals(value) != true)) {
                    this.RainDurationField = value;
                    this.RaisePropertyChanged("RainDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public float RainIntensity {
            get {
                return this.RainIntensityField;
            }
            set {
                if ((this.RainIntensityField.Equals(value) != true)) {
                    this.RainIntensityField = value;
                    this.RaisePropertyChanged("RainIntensity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public float RainPeakIntensity {
            get {
                return this.RainPeakIntensityField;
            }
            set {
                if ((this.RainPeakIntensityField.Equals(value) != true)) {
                    this.RainPeakIntensityField = value;
                    this.RaisePropertyChanged("RainPeakIntensity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public float HailAccumulation {
            get {
                return this.HailAccumulationField;
            }
            set {
                if ((this.HailAccumulationField.Equals(value) != true)) {
                    this.HailAccumulationField = value;
                    this.RaisePropertyChanged("HailAccumulation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public float HailDuration {
            get {
                return this.HailDurationField;
            }
            set {
                if ((this.HailDurationField.Equals(value) != true)) {
                    this.HailDurationField = value;
                    this.RaisePropertyChanged("HailDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public float HailIntensity {
            get {
                return this.HailIntensityField;
            }
            set {
                if ((this.HailIntensityField.Equals(value) != true)) {
                    this.HailIntensityField = value;
                    this.RaisePropertyChanged("HailIntensity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public float HailPeakIntensity {
            get {
                return this.HailPeakIntensityField;
            }
            set {
                if ((this.HailPeakIntensityField.Equals(value) != true)) {
                    this.HailPeakIntensityField = value;
                    this.RaisePropertyChanged("HailPeakIntensity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public float AirTemperature {
            get {
                return this.AirTemperatureField;
            }
            set {
                if ((this.AirTemperatureField.Equals(value) != true)) {
                    this.AirTemperatureField = value;
                    this.RaisePropertyChanged("AirTemperature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public float RelativeHumidity {
            get {
                return this.RelativeHumidityField;
            }
            set {
                if ((this.RelativeHumidityField.Equals(value) != true)) {
                    this.RelativeHumidityField = value;
                    this.RaisePropertyChanged("RelativeHumidity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public float AirPressure {
            get {
                return this.AirPressureField;
            }
            set {
                if ((this.AirPressureField.Equals(value) != true)) {
                    this.AirPressureField = value;
                    this.RaisePropertyChanged("AirPressure");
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
    public class SoilTapeEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SoilTapeEvents", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequestBody Body;
        
        public SoilTapeEventsRequest() {
        }
        
        public SoilTapeEventsRequest(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Environment.Aghub.co.nz/")]
    public class SoilTapeEventsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEvent[] Events;
        
        public SoilTapeEventsRequestBody() {
        }
        
        public SoilTapeEventsRequestBody(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEvent[] Events) {
            this.Events = Events;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SoilTapeEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SoilTapeEventsResponse", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsResponseBody Body;
        
        public SoilTapeEventsResponse() {
        }
        
        public SoilTapeEventsResponse(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SoilTapeEventsResponseBody {
        
        public SoilTapeEventsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WeatherStationEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WeatherStationEvents", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequestBody Body;
        
        public WeatherStationEventsRequest() {
        }
        
        public WeatherStationEventsRequest(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Environment.Aghub.co.nz/")]
    public class WeatherStationEventsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEvent[] Events;
        
        public WeatherStationEventsRequestBody() {
        }
        
        public WeatherStationEventsRequestBody(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEvent[] Events) {
            this.Events = Events;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WeatherStationEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WeatherStationEventsResponse", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsResponseBody Body;
        
        public WeatherStationEventsResponse() {
        }
        
        public WeatherStationEventsResponse(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class WeatherStationEventsResponseBody {
        
        public WeatherStationEventsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSampleIntervalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleInterval", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequestBody Body;
        
        public GetSampleIntervalRequest() {
        }
        
        public GetSampleIntervalRequest(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Environment.Aghub.co.nz/")]
    public class GetSampleIntervalRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FarmCode;
        
        public GetSampleIntervalRequestBody() {
        }
        
        public GetSampleIntervalRequestBody(string FarmCode) {
            this.FarmCode = FarmCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSampleIntervalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleIntervalResponse", Namespace="http://Environment.Aghub.co.nz/", Order=0)]
        public Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalResponseBody Body;
        
        public GetSampleIntervalResponse() {
        }
        
        public GetSampleIntervalResponse(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://Environment.Aghub.co.nz/")]
    public class GetSampleIntervalResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSampleIntervalResult;
        
        public GetSampleIntervalResponseBody() {
        }
        
        public GetSampleIntervalResponseBody(int GetSampleIntervalResult) {
            this.GetSampleIntervalResult = GetSampleIntervalResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Environment.Aghub.co.nz/", ConfigurationName="EnviromentService.EnvironmentLoggingSoap")]
    public interface EnvironmentLoggingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Environment.Aghub.co.nz/SoilTapeEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsResponse SoilTapeEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Environment.Aghub.co.nz/WeatherStationEvents", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsResponse WeatherStationEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Environment.Aghub.co.nz/GetSampleInterval", ReplyAction="*")]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalResponse GetSampleInterval(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EnvironmentLoggingSoapClient : System.ServiceModel.ClientBase<Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap>, Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap {
        
        public EnvironmentLoggingSoapClient() {
        }
        
        public EnvironmentLoggingSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EnvironmentLoggingSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EnvironmentLoggingSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EnvironmentLoggingSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsResponse Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap.SoilTapeEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequest request) {
            return base.Channel.SoilTapeEvents(request);
        }
        
        public void SoilTapeEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEvent[] Events) {
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequest inValue = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequest();
            inValue.Body = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsRequestBody();
            inValue.Body.Events = Events;
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.SoilTapeEventsResponse retVal = ((Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap)(this)).SoilTapeEvents(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsResponse Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap.WeatherStationEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequest request) {
            return base.Channel.WeatherStationEvents(request);
        }
        
        public void WeatherStationEvents(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEvent[] Events) {
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequest inValue = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequest();
            inValue.Body = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsRequestBody();
            inValue.Body.Events = Events;
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.WeatherStationEventsResponse retVal = ((Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap)(this)).WeatherStationEvents(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalResponse Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap.GetSampleInterval(Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequest request) {
            return base.Channel.GetSampleInterval(request);
        }
        
        public int GetSampleInterval(string FarmCode) {
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequest inValue = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequest();
            inValue.Body = new Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalRequestBody();
            inValue.Body.FarmCode = FarmCode;
            Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.GetSampleIntervalResponse retVal = ((Velsavel.Cyvevo.Uploader.Adapters.EnviromentService.EnvironmentLoggingSoap)(this)).GetSampleInterval(inValue);
            return retVal.Body.GetSampleIntervalResult;
        }
    }
}

#pragma warning restore 1591
