namespace GarvoNo {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class FrequencyDistribution {
        
        private string typeField;
        
        private string subTypeField;
        
        private int occurrencesField;
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public int occurrences {
            get {
                return this.occurrencesField;
            }
            set {
                this.occurrencesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class MetricHolder {
        
        private string metricIDField;
        
        private string metricTypeField;
        
        private string metricValueField;
        
        public string metricID {
            get {
                return this.metricIDField;
            }
            set {
                this.metricIDField = value;
            }
        }
        
        public string metricType {
            get {
                return this.metricTypeField;
            }
            set {
                this.metricTypeField = value;
            }
        }
        
        public string metricValue {
            get {
                return this.metricValueField;
            }
            set {
                this.metricValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class CYVORIAMetricsRequest {
        
        private string cyvoriaUuidField;
        
        private string licenseTypeField;
        
        private string cyvoriaVersionField;
        
        private int managed_macsField;
        
        private int managed_devicesField;
        
        private int inventoryOnlyMacsField;
        
        private int inventoryOnlyDevicesField;
        
        private MetricHolder[] cyvoriaSettingsField;
        
        private FrequencyDistribution[] frequencyDistributionsField;
        
        public string cyvoriaUuid {
            get {
                return this.cyvoriaUuidField;
            }
            set {
                this.cyvoriaUuidField = value;
            }
        }
        
        public string licenseType {
            get {
                return this.licenseTypeField;
            }
            set {
                this.licenseTypeField = value;
            }
        }
        
        public string cyvoriaVersion {
            get {
                return this.cyvoriaVersionField;
            }
            set {
                this.cyvoriaVersionField = value;
            }
        }
        
        public int managed_macs {
            get {
                return this.managed_macsField;
            }
            set {
                this.managed_macsField = value;
            }
        }
        
        public int managed_devices {
            get {
                return this.managed_devicesField;
            }
            set {
                this.managed_devicesField = value;
            }
        }
        
        public int inventoryOnlyMacs {
            get {
                return this.inventoryOnlyMacsField;
            }
            set {
                this.inventoryOnlyMacsField = value;
            }
        }
        
        public int inventoryOnlyDevices {
            get {
                return this.inventoryOnlyDevicesField;
            }
            set {
                this.inventoryOnlyDevicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cyvoriaObjectCount", IsNullable=false)]
        public MetricHolder[] cyvoriaSettings {
            get {
                return this.cyvoriaSettingsField;
            }
            set {
                this.cyvoriaSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("frequencyDistribution", IsNullable=false)]
        public FrequencyDistribution[] frequencyDistributions {
            get {
                return this.frequencyDistributionsField;
            }
            set {
                this.frequencyDistributionsField = value;
            }
        }
    }
}
