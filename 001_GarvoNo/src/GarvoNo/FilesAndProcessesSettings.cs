namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class FilesAndProcessesSettings {
        
        private string searchForFileField;
        
        private bool deleteIfFoundField;
        
        private string locateFileField;
        
        private string spotlightSearchField;
        
        private bool updateLocalDBField;
        
        private string searchForProcessField;
        
        private bool killProcessField;
        
        private string runCommandField;
        
        public string searchForFile {
            get {
                return this.searchForFileField;
            }
            set {
                this.searchForFileField = value;
            }
        }
        
        public bool deleteIfFound {
            get {
                return this.deleteIfFoundField;
            }
            set {
                this.deleteIfFoundField = value;
            }
        }
        
        public string locateFile {
            get {
                return this.locateFileField;
            }
            set {
                this.locateFileField = value;
            }
        }
        
        public string spotlightSearch {
            get {
                return this.spotlightSearchField;
            }
            set {
                this.spotlightSearchField = value;
            }
        }
        
        public bool updateLocalDB {
            get {
                return this.updateLocalDBField;
            }
            set {
                this.updateLocalDBField = value;
            }
        }
        
        public string searchForProcess {
            get {
                return this.searchForProcessField;
            }
            set {
                this.searchForProcessField = value;
            }
        }
        
        public bool killProcess {
            get {
                return this.killProcessField;
            }
            set {
                this.killProcessField = value;
            }
        }
        
        public string runCommand {
            get {
                return this.runCommandField;
            }
            set {
                this.runCommandField = value;
            }
        }
    }
}
