namespace GarvoNo {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class UserAccount {
        
        private string userNameField;
        
        private string realNameField;
        
        private string uniqueIDField;
        
        private string homeDirectoryField;
        
        private long homeDirectorySizeMBField;
        
        private bool adminField;
        
        private bool usingFileVaultField;
        
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string realName {
            get {
                return this.realNameField;
            }
            set {
                this.realNameField = value;
            }
        }
        
        public string uniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public string homeDirectory {
            get {
                return this.homeDirectoryField;
            }
            set {
                this.homeDirectoryField = value;
            }
        }
        
        public long homeDirectorySizeMB {
            get {
                return this.homeDirectorySizeMBField;
            }
            set {
                this.homeDirectorySizeMBField = value;
            }
        }
        
        public bool admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        public bool usingFileVault {
            get {
                return this.usingFileVaultField;
            }
            set {
                this.usingFileVaultField = value;
            }
        }
    }
}
