namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class DiskEncryptionChangeRecoveryKey {
        
        private string recoveryKeyField;
        
        private byte[] certField;
        
        private string managementUsernameField;
        
        private string managementPasswordField;
        
        private int diskEncryptionIdField;
        
        private bool diskEncryptionIdFieldSpecified;
        
        private int keyTypeField;
        
        private bool keyTypeFieldSpecified;
        
        public string recoveryKey {
            get {
                return this.recoveryKeyField;
            }
            set {
                this.recoveryKeyField = value;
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
        
        public int diskEncryptionId {
            get {
                return this.diskEncryptionIdField;
            }
            set {
                this.diskEncryptionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskEncryptionIdSpecified {
            get {
                return this.diskEncryptionIdFieldSpecified;
            }
            set {
                this.diskEncryptionIdFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keyTypeSpecified {
            get {
                return this.keyTypeFieldSpecified;
            }
            set {
                this.keyTypeFieldSpecified = value;
            }
        }
    }
}
