namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class DeploymentPrinter {
        
        private int idField;
        
        private string nameField;
        
        private string osRequirementField;
        
        private string actionField;
        
        private string deviceUriField;
        
        private string cupsNameField;
        
        private string locationField;
        
        private bool makeDefaultField;
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string modelField;
        
        private string stageField;
        
        private byte[] contentsField;
        
        private string notesField;
        
        private string infoField;
        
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
        
        public string osRequirement {
            get {
                return this.osRequirementField;
            }
            set {
                this.osRequirementField = value;
            }
        }
        
        public string action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public string deviceUri {
            get {
                return this.deviceUriField;
            }
            set {
                this.deviceUriField = value;
            }
        }
        
        public string cupsName {
            get {
                return this.cupsNameField;
            }
            set {
                this.cupsNameField = value;
            }
        }
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public bool makeDefault {
            get {
                return this.makeDefaultField;
            }
            set {
                this.makeDefaultField = value;
            }
        }
        
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
            }
        }
        
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string stage {
            get {
                return this.stageField;
            }
            set {
                this.stageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
        
        public string notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
