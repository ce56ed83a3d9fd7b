namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class BlacklistNotificationRequest {
        
        private int blacklistIDField;
        
        private string processField;
        
        private string ownerField;
        
        private int pidField;
        
        public int blacklistID {
            get {
                return this.blacklistIDField;
            }
            set {
                this.blacklistIDField = value;
            }
        }
        
        public string process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
        
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        public int pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
    }
}
