namespace QuateLio.BlueBlisWebService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlisSeedFile.SeedType", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum BlisSeedFileSeedType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Airblast = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vibration = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayBlastItem", Namespace="http://schemas.datacontract.org/2004/07/Galmevo.BlueBlis.Dao")]
    public class DisplayBlastItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Name {
            get {
                return this._NameField;
            }
            set {
                if ((object.ReferenceEquals(this._NameField, value) != true)) {
                    this._NameField = value;
                    this.RaisePropertyChanged("_Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BlueBlisWebService.ISP5Interface")]
    public interface ISP5Interface {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISP5Interface/ServiceStatus", ReplyAction="http://tempuri.org/ISP5Interface/ServiceStatusResponse")]
        bool ServiceStatus(out string version, out System.DateTime serverTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISP5Interface/GetBlasts", ReplyAction="http://tempuri.org/ISP5Interface/GetBlastsResponse")]
        bool GetBlasts(out QuateLio.BlueBlisWebService.DisplayBlastItem[] blasts, bool editor);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SP5InterfaceClient : System.ServiceModel.ClientBase<QuateLio.BlueBlisWebService.ISP5Interface>, QuateLio.BlueBlisWebService.ISP5Interface {
        
        public SP5InterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool ServiceStatus(out string version, out System.DateTime serverTime) {
            return base.Channel.ServiceStatus(out version, out serverTime);
        }
        
        public bool GetBlasts(out QuateLio.BlueBlisWebService.DisplayBlastItem[] blasts, bool editor) {
            return base.Channel.GetBlasts(out blasts, editor);
        }
    }
}
