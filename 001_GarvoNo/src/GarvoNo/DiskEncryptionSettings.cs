namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class DiskEncryptionSettings {
        
        private int idField;
        
        private string managementUsernameField;
        
        private string managementPasswordField;
        
        private int keyTypeField;
        
        private byte[] certField;

        private bool managementAccountEnabledField;

        private bool deferField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string managementUsername {
            get {
                return this.managementUsernameField;
            }
            set {
                this.managementUsernameField = value;
            }
        }
        
        public string managementPassword {
            get {
                return this.managementPasswordField;
            }
            set {
                this.managementPasswordField = value;
            }
        }
        
        public int keyType {
            get {
                return this.keyTypeField;
            }
            set {
                this.keyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cert {
            get {
                return this.certField;
            }
            set {
                this.certField = value;
            }
        }

        public bool managementAccountEnabled
        {
            get
            {
                return this.managementAccountEnabledField;
            }
            set
            {
                this.managementAccountEnabledField = value;
            }
        }

        public bool defer
        {
            get
            {
                return this.deferField;
            }
            set
            {
                this.deferField = value;
            }
        }
    }
}
