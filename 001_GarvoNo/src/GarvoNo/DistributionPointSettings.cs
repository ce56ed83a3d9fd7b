namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class DistributionPointSettings {
        
        private int distributionPointSettingsIdField;
        
        private int distributionPointIdField;
        
        private string displayNameField;
        
        private string connectionTypeField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string authMethodField;
        
        private string httpCertificateNameField;
        
        private string mountUrlField;
        
        public int distributionPointSettingsId {
            get {
                return this.distributionPointSettingsIdField;
            }
            set {
                this.distributionPointSettingsIdField = value;
            }
        }
        
        public int distributionPointId {
            get {
                return this.distributionPointIdField;
            }
            set {
                this.distributionPointIdField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string connectionType {
            get {
                return this.connectionTypeField;
            }
            set {
                this.connectionTypeField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string authMethod {
            get {
                return this.authMethodField;
            }
            set {
                this.authMethodField = value;
            }
        }
        
        public string httpCertificateName {
            get {
                return this.httpCertificateNameField;
            }
            set {
                this.httpCertificateNameField = value;
            }
        }
        
        public string mountUrl {
            get {
                return this.mountUrlField;
            }
            set {
                this.mountUrlField = value;
            }
        }
    }
}
