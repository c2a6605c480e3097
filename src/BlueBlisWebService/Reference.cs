namespace QuateLio.BlueBlisWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AVMDomainsDetailItem", Namespace="http://schemas.datacontract.org/2004/07/Galmevo.BlueBlis.Dao")]
    public class AVMDomainsDetailItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _ElevLimitMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _ElevLimitMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _GlobalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AVMPOIDataDetailItem[] _POIDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BlisCoordinates[] _PolygonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _SiteIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _SiteNameField;
        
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
        public string _Description {
            get {
                return this._DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this._DescriptionField, value) != true)) {
                    this._DescriptionField = value;
                    this.RaisePropertyChanged("_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _ElevLimitMax {
            get {
                return this._ElevLimitMaxField;
            }
            set {
                if ((this._ElevLimitMaxField.Equals(value) != true)) {
                    this._ElevLimitMaxField = value;
                    this.RaisePropertyChanged("_ElevLimitMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _ElevLimitMin {
            get {
                return this._ElevLimitMinField;
            }
            set {
                if ((this._ElevLimitMinField.Equals(value) != true)) {
                    this._ElevLimitMinField = value;
                    this.RaisePropertyChanged("_ElevLimitMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _GlobalID {
            get {
                return this._GlobalIDField;
            }
            set {
                if ((object.ReferenceEquals(this._GlobalIDField, value) != true)) {
                    this._GlobalIDField = value;
                    this.RaisePropertyChanged("_GlobalID");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AVMPOIDataDetailItem[] _POIData {
            get {
                return this._POIDataField;
            }
            set {
                if ((object.ReferenceEquals(this._POIDataField, value) != true)) {
                    this._POIDataField = value;
                    this.RaisePropertyChanged("_POIData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BlisCoordinates[] _Polygon {
            get {
                return this._PolygonField;
            }
            set {
                if ((object.ReferenceEquals(this._PolygonField, value) != true)) {
                    this._PolygonField = value;
                    this.RaisePropertyChanged("_Polygon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _SiteId {
            get {
                return this._SiteIdField;
            }
            set {
                if ((object.ReferenceEquals(this._SiteIdField, value) != true)) {
                    this._SiteIdField = value;
                    this.RaisePropertyChanged("_SiteId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _SiteName {
            get {
                return this._SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this._SiteNameField, value) != true)) {
                    this._SiteNameField = value;
                    this.RaisePropertyChanged("_SiteName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AVMPOIDataDetailItem", Namespace="http://schemas.datacontract.org/2004/07/Galmevo.BlueBlis.Dao")]
    public class AVMPOIDataDetailItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _AB_COVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _AB_FLUCTUATIONSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _AB_P_WAVEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _AB_SCALEAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _AB_SCALEBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _AB_SCATTERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _AB_SCREENINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _AB_SEED_STEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _AB_SIMULATIONSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BlisSeedFile _AirSeedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DomainIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DomainNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _EastingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _ElevationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _GlobalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _HasAirblastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _HasVibrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _NorthingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _POINameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _SiteIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _SiteNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_COVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_CSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_DAMPARField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_DESIGNSPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_ESField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _VIB_FLUCTUATIONSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _VIB_JSCREENINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_P_WAVEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_SCALEAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_SCALEBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _VIB_SCATTERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _VIB_SCREENINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double _VIB_SEED_STEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _VIB_SIMULATIONSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BlisSeedFile _VibSeedField;
        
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
        public double _AB_COV {
            get {
                return this._AB_COVField;
            }
            set {
                if ((this._AB_COVField.Equals(value) != true)) {
                    this._AB_COVField = value;
                    this.RaisePropertyChanged("_AB_COV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _AB_FLUCTUATIONS {
            get {
                return this._AB_FLUCTUATIONSField;
            }
            set {
                if ((this._AB_FLUCTUATIONSField.Equals(value) != true)) {
                    this._AB_FLUCTUATIONSField = value;
                    this.RaisePropertyChanged("_AB_FLUCTUATIONS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _AB_P_WAVE {
            get {
                return this._AB_P_WAVEField;
            }
            set {
                if ((this._AB_P_WAVEField.Equals(value) != true)) {
                    this._AB_P_WAVEField = value;
                    this.RaisePropertyChanged("_AB_P_WAVE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _AB_SCALEA {
            get {
                return this._AB_SCALEAField;
            }
            set {
                if ((this._AB_SCALEAField.Equals(value) != true)) {
                    this._AB_SCALEAField = value;
                    this.RaisePropertyChanged("_AB_SCALEA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _AB_SCALEB {
            get {
                return this._AB_SCALEBField;
            }
            set {
                if ((this._AB_SCALEBField.Equals(value) != true)) {
                    this._AB_SCALEBField = value;
                    this.RaisePropertyChanged("_AB_SCALEB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _AB_SCATTER {
            get {
                return this._AB_SCATTERField;
            }
            set {
                if ((this._AB_SCATTERField.Equals(value) != true)) {
                    this._AB_SCATTERField = value;
                    this.RaisePropertyChanged("_AB_SCATTER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _AB_SCREENING {
            get {
                return this._AB_SCREENINGField;
            }
            set {
                if ((this._AB_SCREENINGField.Equals(value) != true)) {
                    this._AB_SCREENINGField = value;
                    this.RaisePropertyChanged("_AB_SCREENING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _AB_SEED_STEP {
            get {
                return this._AB_SEED_STEPField;
            }
            set {
                if ((this._AB_SEED_STEPField.Equals(value) != true)) {
                    this._AB_SEED_STEPField = value;
                    this.RaisePropertyChanged("_AB_SEED_STEP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _AB_SIMULATIONS {
            get {
                return this._AB_SIMULATIONSField;
            }
            set {
                if ((this._AB_SIMULATIONSField.Equals(value) != true)) {
                    this._AB_SIMULATIONSField = value;
                    this.RaisePropertyChanged("_AB_SIMULATIONS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BlisSeedFile _AirSeed {
            get {
                return this._AirSeedField;
            }
            set {
                if ((object.ReferenceEquals(this._AirSeedField, value) != true)) {
                    this._AirSeedField = value;
                    this.RaisePropertyChanged("_AirSeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Description {
            get {
                return this._DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this._DescriptionField, value) != true)) {
                    this._DescriptionField = value;
                    this.RaisePropertyChanged("_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _DomainId {
            get {
                return this._DomainIdField;
            }
            set {
                if ((object.ReferenceEquals(this._DomainIdField, value) != true)) {
                    this._DomainIdField = value;
                    this.RaisePropertyChanged("_DomainId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _DomainName {
            get {
                return this._DomainNameField;
            }
            set {
                if ((object.ReferenceEquals(this._DomainNameField, value) != true)) {
                    this._DomainNameField = value;
                    this.RaisePropertyChanged("_DomainName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _Easting {
            get {
                return this._EastingField;
            }
            set {
                if ((this._EastingField.Equals(value) != true)) {
                    this._EastingField = value;
                    this.RaisePropertyChanged("_Easting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _Elevation {
            get {
                return this._ElevationField;
            }
            set {
                if ((this._ElevationField.Equals(value) != true)) {
                    this._ElevationField = value;
                    this.RaisePropertyChanged("_Elevation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _GlobalID {
            get {
                return this._GlobalIDField;
            }
            set {
                if ((object.ReferenceEquals(this._GlobalIDField, value) != true)) {
                    this._GlobalIDField = value;
                    this.RaisePropertyChanged("_GlobalID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _HasAirblast {
            get {
                return this._HasAirblastField;
            }
            set {
                if ((this._HasAirblastField.Equals(value) != true)) {
                    this._HasAirblastField = value;
                    this.RaisePropertyChanged("_HasAirblast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _HasVibration {
            get {
                return this._HasVibrationField;
            }
            set {
                if ((this._HasVibrationField.Equals(value) != true)) {
                    this._HasVibrationField = value;
                    this.RaisePropertyChanged("_HasVibration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _Northing {
            get {
                return this._NorthingField;
            }
            set {
                if ((this._NorthingField.Equals(value) != true)) {
                    this._NorthingField = value;
                    this.RaisePropertyChanged("_Northing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _POIName {
            get {
                return this._POINameField;
            }
            set {
                if ((object.ReferenceEquals(this._POINameField, value) != true)) {
                    this._POINameField = value;
                    this.RaisePropertyChanged("_POIName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _SiteId {
            get {
                return this._SiteIdField;
            }
            set {
                if ((object.ReferenceEquals(this._SiteIdField, value) != true)) {
                    this._SiteIdField = value;
                    this.RaisePropertyChanged("_SiteId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _SiteName {
            get {
                return this._SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this._SiteNameField, value) != true)) {
                    this._SiteNameField = value;
                    this.RaisePropertyChanged("_SiteName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_COV {
            get {
                return this._VIB_COVField;
            }
            set {
                if ((this._VIB_COVField.Equals(value) != true)) {
                    this._VIB_COVField = value;
                    this.RaisePropertyChanged("_VIB_COV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_CS {
            get {
                return this._VIB_CSField;
            }
            set {
                if ((this._VIB_CSField.Equals(value) != true)) {
                    this._VIB_CSField = value;
                    this.RaisePropertyChanged("_VIB_CS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_DAMPAR {
            get {
                return this._VIB_DAMPARField;
            }
            set {
                if ((this._VIB_DAMPARField.Equals(value) != true)) {
                    this._VIB_DAMPARField = value;
                    this.RaisePropertyChanged("_VIB_DAMPAR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_DESIGNSP {
            get {
                return this._VIB_DESIGNSPField;
            }
            set {
                if ((this._VIB_DESIGNSPField.Equals(value) != true)) {
                    this._VIB_DESIGNSPField = value;
                    this.RaisePropertyChanged("_VIB_DESIGNSP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_ES {
            get {
                return this._VIB_ESField;
            }
            set {
                if ((this._VIB_ESField.Equals(value) != true)) {
                    this._VIB_ESField = value;
                    this.RaisePropertyChanged("_VIB_ES");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _VIB_FLUCTUATIONS {
            get {
                return this._VIB_FLUCTUATIONSField;
            }
            set {
                if ((this._VIB_FLUCTUATIONSField.Equals(value) != true)) {
                    this._VIB_FLUCTUATIONSField = value;
                    this.RaisePropertyChanged("_VIB_FLUCTUATIONS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _VIB_JSCREENING {
            get {
                return this._VIB_JSCREENINGField;
            }
            set {
                if ((this._VIB_JSCREENINGField.Equals(value) != true)) {
                    this._VIB_JSCREENINGField = value;
                    this.RaisePropertyChanged("_VIB_JSCREENING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_P_WAVE {
            get {
                return this._VIB_P_WAVEField;
            }
            set {
                if ((this._VIB_P_WAVEField.Equals(value) != true)) {
                    this._VIB_P_WAVEField = value;
                    this.RaisePropertyChanged("_VIB_P_WAVE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_SCALEA {
            get {
                return this._VIB_SCALEAField;
            }
            set {
                if ((this._VIB_SCALEAField.Equals(value) != true)) {
                    this._VIB_SCALEAField = value;
                    this.RaisePropertyChanged("_VIB_SCALEA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_SCALEB {
            get {
                return this._VIB_SCALEBField;
            }
            set {
                if ((this._VIB_SCALEBField.Equals(value) != true)) {
                    this._VIB_SCALEBField = value;
                    this.RaisePropertyChanged("_VIB_SCALEB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _VIB_SCATTER {
            get {
                return this._VIB_SCATTERField;
            }
            set {
                if ((this._VIB_SCATTERField.Equals(value) != true)) {
                    this._VIB_SCATTERField = value;
                    this.RaisePropertyChanged("_VIB_SCATTER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _VIB_SCREENING {
            get {
                return this._VIB_SCREENINGField;
            }
            set {
                if ((this._VIB_SCREENINGField.Equals(value) != true)) {
                    this._VIB_SCREENINGField = value;
                    this.RaisePropertyChanged("_VIB_SCREENING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double _VIB_SEED_STEP {
            get {
                return this._VIB_SEED_STEPField;
            }
            set {
                if ((this._VIB_SEED_STEPField.Equals(value) != true)) {
                    this._VIB_SEED_STEPField = value;
                    this.RaisePropertyChanged("_VIB_SEED_STEP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _VIB_SIMULATIONS {
            get {
                return this._VIB_SIMULATIONSField;
            }
            set {
                if ((this._VIB_SIMULATIONSField.Equals(value) != true)) {
                    this._VIB_SIMULATIONSField = value;
                    this.RaisePropertyChanged("_VIB_SIMULATIONS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BlisSeedFile _VibSeed {
            get {
                return this._VibSeedField;
            }
            set {
                if ((object.ReferenceEquals(this._VibSeedField, value) != true)) {
                    this._VibSeedField = value;
                    this.RaisePropertyChanged("_VibSeed");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlisCoordinates", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class BlisCoordinates : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double xFieldField;
        
        private double yFieldField;
        
        private double zFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double xField {
            get {
                return this.xFieldField;
            }
            set {
                if ((this.xFieldField.Equals(value) != true)) {
                    this.xFieldField = value;
                    this.RaisePropertyChanged("xField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double yField {
            get {
                return this.yFieldField;
            }
            set {
                if ((this.yFieldField.Equals(value) != true)) {
                    this.yFieldField = value;
                    this.RaisePropertyChanged("yField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double zField {
            get {
                return this.zFieldField;
            }
            set {
                if ((this.zFieldField.Equals(value) != true)) {
                    this.zFieldField = value;
                    this.RaisePropertyChanged("zField");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlisSeedFile", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class BlisSeedFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool isMetricFieldField;
        
        private bool isMetricFieldSpecifiedField;
        
        private byte[] seedFieldField;
        
        private BlisSeedFileSeedType seedTypeFieldField;
        
        private bool seedTypeFieldSpecifiedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isMetricField {
            get {
                return this.isMetricFieldField;
            }
            set {
                if ((this.isMetricFieldField.Equals(value) != true)) {
                    this.isMetricFieldField = value;
                    this.RaisePropertyChanged("isMetricField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isMetricFieldSpecified {
            get {
                return this.isMetricFieldSpecifiedField;
            }
            set {
                if ((this.isMetricFieldSpecifiedField.Equals(value) != true)) {
                    this.isMetricFieldSpecifiedField = value;
                    this.RaisePropertyChanged("isMetricFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] seedField {
            get {
                return this.seedFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.seedFieldField, value) != true)) {
                    this.seedFieldField = value;
                    this.RaisePropertyChanged("seedField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BlisSeedFileSeedType seedTypeField {
            get {
                return this.seedTypeFieldField;
            }
            set {
                if ((this.seedTypeFieldField.Equals(value) != true)) {
                    this.seedTypeFieldField = value;
                    this.RaisePropertyChanged("seedTypeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool seedTypeFieldSpecified {
            get {
                return this.seedTypeFieldSpecifiedField;
            }
            set {
                if ((this.seedTypeFieldSpecifiedField.Equals(value) != true)) {
                    this.seedTypeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("seedTypeFieldSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AVMJobsListItem", Namespace="http://schemas.datacontract.org/2004/07/Galmevo.BlueBlis.Dao")]
    public class AVMJobsListItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime _DateSubmittedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _GlobalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _ResultMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _StatusField;
        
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
        public System.DateTime _DateSubmitted {
            get {
                return this._DateSubmittedField;
            }
            set {
                if ((this._DateSubmittedField.Equals(value) != true)) {
                    this._DateSubmittedField = value;
                    this.RaisePropertyChanged("_DateSubmitted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Description {
            get {
                return this._DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this._DescriptionField, value) != true)) {
                    this._DescriptionField = value;
                    this.RaisePropertyChanged("_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _GlobalID {
            get {
                return this._GlobalIDField;
            }
            set {
                if ((object.ReferenceEquals(this._GlobalIDField, value) != true)) {
                    this._GlobalIDField = value;
                    this.RaisePropertyChanged("_GlobalID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _ResultMsg {
            get {
                return this._ResultMsgField;
            }
            set {
                if ((object.ReferenceEquals(this._ResultMsgField, value) != true)) {
                    this._ResultMsgField = value;
                    this.RaisePropertyChanged("_ResultMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _Status {
            get {
                return this._StatusField;
            }
            set {
                if ((this._StatusField.Equals(value) != true)) {
                    this._StatusField = value;
                    this.RaisePropertyChanged("_Status");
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
}
