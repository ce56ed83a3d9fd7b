namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class Config {
        
        private int idField;
        
        private string nameField;
        
        private string homePageField;
        
        private string descriptionField;
        
        private string sshUsernameField;
        
        private string sshPasswordField;
        
        private bool createAccountField;
        
        private bool hideAccountField;
        
        private bool secureSSHField;
        
        private string sshPasshashField;
        
        private int packageIDField;
        
        private int scriptIDField;
        
        private int printerIDField;
        
        private int bindingIDField;
        
        private int parentConfigIDField;
        
        private ObjectReference[] packageReferencesField;
        
        private ObjectReference[] scriptReferencesField;
        
        private ObjectReference[] printerReferencesField;
        
        private ObjectReference[] bindingReferencesField;
        
        private CyvoriaPartition[] partitionsField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        public bool createAccount {
            get {
                return this.createAccountField;
            }
            set {
                this.createAccountField = value;
            }
        }
        
        public bool hideAccount {
            get {
                return this.hideAccountField;
            }
            set {
                this.hideAccountField = value;
            }
        }
        
        public bool secureSSH {
            get {
                return this.secureSSHField;
            }
            set {
                this.secureSSHField = value;
            }
        }
        
        public string sshPasshash {
            get {
                return this.sshPasshashField;
            }
            set {
                this.sshPasshashField = value;
            }
        }
        
        public int packageID {
            get {
                return this.packageIDField;
            }
            set {
                this.packageIDField = value;
            }
        }
        
        public int scriptID {
            get {
                return this.scriptIDField;
            }
            set {
                this.scriptIDField = value;
            }
        }
        
        public int printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        
        public int bindingID {
            get {
                return this.bindingIDField;
            }
            set {
                this.bindingIDField = value;
            }
        }
        
        public int parentConfigID {
            get {
                return this.parentConfigIDField;
            }
            set {
                this.parentConfigIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("object", IsNullable=false)]
        public ObjectReference[] packageReferences {
            get {
                return this.packageReferencesField;
            }
            set {
                this.packageReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("object", IsNullable=false)]
        public ObjectReference[] scriptReferences {
            get {
                return this.scriptReferencesField;
            }
            set {
                this.scriptReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("object", IsNullable=false)]
        public ObjectReference[] printerReferences {
            get {
                return this.printerReferencesField;
            }
            set {
                this.printerReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("object", IsNullable=false)]
        public ObjectReference[] bindingReferences {
            get {
                return this.bindingReferencesField;
            }
            set {
                this.bindingReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("partition", IsNullable=false)]
        public CyvoriaPartition[] partitions {
            get {
                return this.partitionsField;
            }
            set {
                this.partitionsField = value;
            }
        }
    }
}
