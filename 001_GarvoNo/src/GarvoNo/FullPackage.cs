namespace GarvoNo {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class FullPackage {
        
        private int idField;
        
        private string nameField;
        
        private string infoField;
        
        private string notesField;
        
        private string requirementsField;
        
        private string serialNumberField;
        
        private string filenameField;
        
        private string basePathField;
        
        private int groupIDField;
        
        private int priorityField;
        
        private string stageField;
        
        private bool futField;
        
        private bool feuField;
        
        private bool osInstallField;
        
        private OsInstallCategory osInstallCategoryField;
        
        private bool uninstallField;
        
        private bool rebootField;
        
        private bool indexedField;
        
        private bool indexedFieldSpecified;
        
        private string formatField;
        
        private string sizeField;
        
        private string requiredProcessorField;
        
        private int switchWithPackageIDField;
        
        private bool adobeInstallField;
        
        private bool adobeUpdaterField;
        
        private bool adobeInstallerImageField;
        
        private int adobeInstallerImageIDField;
        
        private bool adobeInstallerImageIDFieldSpecified;
        
        private bool ignoreConflictingProcessesField;
        
        private bool suppressFromDockField;
        
        private bool suppressEULAField;
        
        private bool suppressRegistrationField;
        
        private bool suppressUpdatesField;
        
        private string installLanguageField;
        
        private bool bootVolumeRequiredField;
        
        private bool installOnlyIfSWUField;
        
        private string selfHealingActionField;
        
        private bool selfHealingNotifyField;
        
        private int parentPackageIDField;
        
        private Payload[] payloadsField;
        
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
        
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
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
        
        public string requirements {
            get {
                return this.requirementsField;
            }
            set {
                this.requirementsField = value;
            }
        }
        
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string basePath {
            get {
                return this.basePathField;
            }
            set {
                this.basePathField = value;
            }
        }
        
        public int groupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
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
        
        public bool fut {
            get {
                return this.futField;
            }
            set {
                this.futField = value;
            }
        }
        
        public bool feu {
            get {
                return this.feuField;
            }
            set {
                this.feuField = value;
            }
        }
        
        public bool osInstall {
            get {
                return this.osInstallField;
            }
            set {
                this.osInstallField = value;
            }
        }
        
        public OsInstallCategory osInstallCategory {
            get {
                return this.osInstallCategoryField;
            }
            set {
                this.osInstallCategoryField = value;
            }
        }
        
        public bool uninstall {
            get {
                return this.uninstallField;
            }
            set {
                this.uninstallField = value;
            }
        }
        
        public bool reboot {
            get {
                return this.rebootField;
            }
            set {
                this.rebootField = value;
            }
        }
        
        public bool indexed {
            get {
                return this.indexedField;
            }
            set {
                this.indexedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexedSpecified {
            get {
                return this.indexedFieldSpecified;
            }
            set {
                this.indexedFieldSpecified = value;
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
        
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string requiredProcessor {
            get {
                return this.requiredProcessorField;
            }
            set {
                this.requiredProcessorField = value;
            }
        }
        
        public int switchWithPackageID {
            get {
                return this.switchWithPackageIDField;
            }
            set {
                this.switchWithPackageIDField = value;
            }
        }
        
        public bool adobeInstall {
            get {
                return this.adobeInstallField;
            }
            set {
                this.adobeInstallField = value;
            }
        }
        
        public bool adobeUpdater {
            get {
                return this.adobeUpdaterField;
            }
            set {
                this.adobeUpdaterField = value;
            }
        }
        
        public bool adobeInstallerImage {
            get {
                return this.adobeInstallerImageField;
            }
            set {
                this.adobeInstallerImageField = value;
            }
        }
        
        public int adobeInstallerImageID {
            get {
                return this.adobeInstallerImageIDField;
            }
            set {
                this.adobeInstallerImageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adobeInstallerImageIDSpecified {
            get {
                return this.adobeInstallerImageIDFieldSpecified;
            }
            set {
                this.adobeInstallerImageIDFieldSpecified = value;
            }
        }
        
        public bool ignoreConflictingProcesses {
            get {
                return this.ignoreConflictingProcessesField;
            }
            set {
                this.ignoreConflictingProcessesField = value;
            }
        }
        
        public bool suppressFromDock {
            get {
                return this.suppressFromDockField;
            }
            set {
                this.suppressFromDockField = value;
            }
        }
        
        public bool suppressEULA {
            get {
                return this.suppressEULAField;
            }
            set {
                this.suppressEULAField = value;
            }
        }
        
        public bool suppressRegistration {
            get {
                return this.suppressRegistrationField;
            }
            set {
                this.suppressRegistrationField = value;
            }
        }
        
        public bool suppressUpdates {
            get {
                return this.suppressUpdatesField;
            }
            set {
                this.suppressUpdatesField = value;
            }
        }
        
        public string installLanguage {
            get {
                return this.installLanguageField;
            }
            set {
                this.installLanguageField = value;
            }
        }
        
        public bool bootVolumeRequired {
            get {
                return this.bootVolumeRequiredField;
            }
            set {
                this.bootVolumeRequiredField = value;
            }
        }
        
        public bool installOnlyIfSWU {
            get {
                return this.installOnlyIfSWUField;
            }
            set {
                this.installOnlyIfSWUField = value;
            }
        }
        
        public string selfHealingAction {
            get {
                return this.selfHealingActionField;
            }
            set {
                this.selfHealingActionField = value;
            }
        }
        
        public bool selfHealingNotify {
            get {
                return this.selfHealingNotifyField;
            }
            set {
                this.selfHealingNotifyField = value;
            }
        }
        
        public int parentPackageID {
            get {
                return this.parentPackageIDField;
            }
            set {
                this.parentPackageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("payload", IsNullable=false)]
        public Payload[] payloads {
            get {
                return this.payloadsField;
            }
            set {
                this.payloadsField = value;
            }
        }
    }
}
