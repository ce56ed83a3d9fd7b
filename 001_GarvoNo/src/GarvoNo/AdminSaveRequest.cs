namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class AdminSaveRequest {
        
        private FullPackage[] modifiedPackagesField;
        
        private AdminPackageOSChoice[] modifiedPackageOsChoicesField;
        
        private Group[] modifiedGroupsField;
        
        private CyvoriaScript[] modifiedScriptsField;
        
        private Config[] modifiedConfigurationsField;
        
        private DeploymentPrinter[] modifiedPrintersField;
        
        private ObjectReference[] deletedObjectsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("package", IsNullable=false)]
        public FullPackage[] modifiedPackages {
            get {
                return this.modifiedPackagesField;
            }
            set {
                this.modifiedPackagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("osChoice", IsNullable=false)]
        public AdminPackageOSChoice[] modifiedPackageOsChoices {
            get {
                return this.modifiedPackageOsChoicesField;
            }
            set {
                this.modifiedPackageOsChoicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("group", IsNullable=false)]
        public Group[] modifiedGroups {
            get {
                return this.modifiedGroupsField;
            }
            set {
                this.modifiedGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("script", IsNullable=false)]
        public CyvoriaScript[] modifiedScripts {
            get {
                return this.modifiedScriptsField;
            }
            set {
                this.modifiedScriptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("config", IsNullable=false)]
        public Config[] modifiedConfigurations {
            get {
                return this.modifiedConfigurationsField;
            }
            set {
                this.modifiedConfigurationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("printer", IsNullable=false)]
        public DeploymentPrinter[] modifiedPrinters {
            get {
                return this.modifiedPrintersField;
            }
            set {
                this.modifiedPrintersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("object", IsNullable=false)]
        public ObjectReference[] deletedObjects {
            get {
                return this.deletedObjectsField;
            }
            set {
                this.deletedObjectsField = value;
            }
        }
    }
}
