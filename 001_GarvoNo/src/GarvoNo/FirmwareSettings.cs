namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class FirmwareSettings {
        
        private bool setEfiPasswordField;
        
        private string efiPasswordField;
        
        private string efiModeField;
        
        public bool setEfiPassword {
            get {
                return this.setEfiPasswordField;
            }
            set {
                this.setEfiPasswordField = value;
            }
        }

        public string efiPassword {
            get {
                return this.efiPasswordField;
            }
            set {
                this.efiPasswordField = value;
            }
        }

        public string efiMode {
            get {
                return this.efiModeField;
            }
            set {
                this.efiModeField = value;
            }
        }
    }
}
