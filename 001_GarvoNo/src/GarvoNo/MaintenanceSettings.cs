namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class MaintenanceSettings {
        
        private bool updateInventoryField;
        
        private bool resetComputerNameField;
        
        private bool updatePrebindingsField;
        
        private bool fixPermissionsField;
        
        private bool selfHealPackagesField;
        
        private bool fixByHostFilesField;
        
        private bool flushSystemCacheField;
        
        private bool flushUserCacheField;
        
        private bool verifyDiskField;
        
        public bool updateInventory {
            get {
                return this.updateInventoryField;
            }
            set {
                this.updateInventoryField = value;
            }
        }
        
        public bool resetComputerName {
            get {
                return this.resetComputerNameField;
            }
            set {
                this.resetComputerNameField = value;
            }
        }
        
        public bool updatePrebindings {
            get {
                return this.updatePrebindingsField;
            }
            set {
                this.updatePrebindingsField = value;
            }
        }
        
        public bool fixPermissions {
            get {
                return this.fixPermissionsField;
            }
            set {
                this.fixPermissionsField = value;
            }
        }
        
        public bool selfHealPackages {
            get {
                return this.selfHealPackagesField;
            }
            set {
                this.selfHealPackagesField = value;
            }
        }
        
        public bool fixByHostFiles {
            get {
                return this.fixByHostFilesField;
            }
            set {
                this.fixByHostFilesField = value;
            }
        }
        
        public bool flushSystemCache {
            get {
                return this.flushSystemCacheField;
            }
            set {
                this.flushSystemCacheField = value;
            }
        }
        
        public bool flushUserCache {
            get {
                return this.flushUserCacheField;
            }
            set {
                this.flushUserCacheField = value;
            }
        }
        
        public bool verifyDisk {
            get {
                return this.verifyDiskField;
            }
            set {
                this.verifyDiskField = value;
            }
        }
    }
}
