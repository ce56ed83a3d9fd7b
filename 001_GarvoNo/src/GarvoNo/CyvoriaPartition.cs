namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class CyvoriaPartition {
        
        private string nameField;
        
        private string appendToNameField;
        
        private int configIDField;
        
        private int packageIDField;
        
        private long sizeField;
        
        private string formatField;
        
        private int maxPercentField;
        
        private bool isRestoreField;
        
        private bool reimageField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string appendToName {
            get {
                return this.appendToNameField;
            }
            set {
                this.appendToNameField = value;
            }
        }
        
        public int configID {
            get {
                return this.configIDField;
            }
            set {
                this.configIDField = value;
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
        
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        public int maxPercent {
            get {
                return this.maxPercentField;
            }
            set {
                this.maxPercentField = value;
            }
        }
        
        public bool isRestore {
            get {
                return this.isRestoreField;
            }
            set {
                this.isRestoreField = value;
            }
        }
        
        public bool reimage {
            get {
                return this.reimageField;
            }
            set {
                this.reimageField = value;
            }
        }
    }
}
