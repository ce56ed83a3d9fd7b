namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class AdminAddConfiguration {
        
        private string nameField;
        
        private string sshUsernameField;
        
        private string sshPasswordField;
        
        private string homePageField;
        
        private int parentConfigurationField;
        
        private string descriptionField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string sshUsername {
            get {
                return this.sshUsernameField;
            }
            set {
                this.sshUsernameField = value;
            }
        }
        
        public string sshPassword {
            get {
                return this.sshPasswordField;
            }
            set {
                this.sshPasswordField = value;
            }
        }
        
        public string homePage {
            get {
                return this.homePageField;
            }
            set {
                this.homePageField = value;
            }
        }
        
        public int parentConfiguration {
            get {
                return this.parentConfigurationField;
            }
            set {
                this.parentConfigurationField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
