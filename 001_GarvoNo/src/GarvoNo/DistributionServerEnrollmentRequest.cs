namespace GarvoNo {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class DistributionServerEnrollmentRequest {
        
        private KeyRequest clientKeyField;
        
        private KeyRequest webServerKeyField;
        
        private bool distributionEnabledField;
        
        private bool distributionEnabledFieldSpecified;
        
        private string webDavReadUsernameField;
        
        private string webDavReadPasswordField;
        
        private string webDavWriteUsernameField;
        
        private string webDavWritePasswordField;
        
        private bool cyvoriaInstallerEnrollmentField;
        
        private bool cyvoriaInstallerEnrollmentFieldSpecified;
        
        public KeyRequest clientKey {
            get {
                return this.clientKeyField;
            }
            set {
                this.clientKeyField = value;
            }
        }
        
        public KeyRequest webServerKey {
            get {
                return this.webServerKeyField;
            }
            set {
                this.webServerKeyField = value;
            }
        }
        
        public bool distributionEnabled {
            get {
                return this.distributionEnabledField;
            }
            set {
                this.distributionEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool distributionEnabledSpecified {
            get {
                return this.distributionEnabledFieldSpecified;
            }
            set {
                this.distributionEnabledFieldSpecified = value;
            }
        }
        
        public string webDavReadUsername {
            get {
                return this.webDavReadUsernameField;
            }
            set {
                this.webDavReadUsernameField = value;
            }
        }
        
        public string webDavReadPassword {
            get {
                return this.webDavReadPasswordField;
            }
            set {
                this.webDavReadPasswordField = value;
            }
        }
        
        public string webDavWriteUsername {
            get {
                return this.webDavWriteUsernameField;
            }
            set {
                this.webDavWriteUsernameField = value;
            }
        }
        
        public string webDavWritePassword {
            get {
                return this.webDavWritePasswordField;
            }
            set {
                this.webDavWritePasswordField = value;
            }
        }
        
        public bool cyvoriaInstallerEnrollment {
            get {
                return this.cyvoriaInstallerEnrollmentField;
            }
            set {
                this.cyvoriaInstallerEnrollmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cyvoriaInstallerEnrollmentSpecified {
            get {
                return this.cyvoriaInstallerEnrollmentFieldSpecified;
            }
            set {
                this.cyvoriaInstallerEnrollmentFieldSpecified = value;
            }
        }
    }
}
