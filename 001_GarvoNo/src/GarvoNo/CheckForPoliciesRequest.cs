namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class CheckForPoliciesRequest {
        
        private string usernameField;
        
        private string triggerField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string processorField;
        
        private string dayField;
        
        private int hourField;
        
        private int minuteField;
        
        private string networkRequirementField;
        
        private string reportedIPField;
        
        private string versionField;
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public string processor {
            get {
                return this.processorField;
            }
            set {
                this.processorField = value;
            }
        }
        
        public string day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        public string networkRequirement {
            get {
                return this.networkRequirementField;
            }
            set {
                this.networkRequirementField = value;
            }
        }
        
        public string reportedIP {
            get {
                return this.reportedIPField;
            }
            set {
                this.reportedIPField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
