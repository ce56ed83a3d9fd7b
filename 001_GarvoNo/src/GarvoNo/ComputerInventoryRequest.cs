namespace GarvoNo {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class InventorySoftwareUpdate {
        
        private string nameField;
        
        private string displayNameField;
        
        private string versionField;
        
        private bool requiresRebootField;
        
        private bool recommendedField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }

        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public bool requiresReboot {
            get {
                return this.requiresRebootField;
            }
            set {
                this.requiresRebootField = value;
            }
        }
        
        public bool recommended {
            get {
                return this.recommendedField;
            }
            set {
                this.recommendedField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class MobileDevice {
        
        private string deviceIdentifierField;
        
        private long lastBackupDateField;
        
        public string deviceIdentifier {
            get {
                return this.deviceIdentifierField;
            }
            set {
                this.deviceIdentifierField = value;
            }
        }
        
        public long lastBackupDate {
            get {
                return this.lastBackupDateField;
            }
            set {
                this.lastBackupDateField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class UsageReport {
        
        private long usageReportDateField;
        
        private string lastPathComponentField;
        
        private string pathField;
        
        private string versionField;
        
        private long dateField;
        
        private string usernameField;
        
        private int openField;
        
        private int foremostField;
        
        public long usageReportDate {
            get {
                return this.usageReportDateField;
            }
            set {
                this.usageReportDateField = value;
            }
        }
        
        public string lastPathComponent {
            get {
                return this.lastPathComponentField;
            }
            set {
                this.lastPathComponentField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public long date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public int open {
            get {
                return this.openField;
            }
            set {
                this.openField = value;
            }
        }
        
        public int foremost {
            get {
                return this.foremostField;
            }
            set {
                this.foremostField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ConfigurationProfile {
        
        private string profileIdentifierField;
        
        private string profileUsernameField;
        
        public string profileIdentifier {
            get {
                return this.profileIdentifierField;
            }
            set {
                this.profileIdentifierField = value;
            }
        }
        
        public string profileUsername {
            get {
                return this.profileUsernameField;
            }
            set {
                this.profileUsernameField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Partition {
        
        private string parentDevEntryField;
        
        private string nameField;
        
        private PartitionType partitionTypeField;
        
        private long sizeMBField;
        
        private int percentUsedField;
        
        private string fileVault2StatusField;
        
        private int fileVault2PercentField;
        
        private FileVault2State fileVault2StateField;
        private bool fileVault2StateFieldSpecified;
        private string lvgUUIDField;
        private string lvUUIDField;
        private string pvUUIDField;
        
        public string parentDevEntry {
            get {
                return this.parentDevEntryField;
            }
            set {
                this.parentDevEntryField = value;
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
        
        public PartitionType partitionType {
            get {
                return this.partitionTypeField;
            }
            set {
                this.partitionTypeField = value;
            }
        }
        
        public long sizeMB {
            get {
                return this.sizeMBField;
            }
            set {
                this.sizeMBField = value;
            }
        }
        
        public int percentUsed {
            get {
                return this.percentUsedField;
            }
            set {
                this.percentUsedField = value;
            }
        }
        
        public string fileVault2Status {
            get {
                return this.fileVault2StatusField;
            }
            set {
                this.fileVault2StatusField = value;
            }
        }
        
        public int fileVault2Percent {
            get {
                return this.fileVault2PercentField;
            }
            set {
                this.fileVault2PercentField = value;
            }
        }
        
        public FileVault2State fileVault2State {
            get {
                return this.fileVault2StateField;
            }
            set {
                this.fileVault2StateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileVault2StateSpecified {
            get {
                return this.fileVault2StateFieldSpecified;
            }
            set {
                this.fileVault2StateFieldSpecified = value;
            }
        }
        
        public string lvgUUID {
            get {
                return this.lvgUUIDField;
            }
            set {
                this.lvgUUIDField = value;
            }
        }
        
        public string lvUUID {
            get {
                return this.lvUUIDField;
            }
            set {
                this.lvUUIDField = value;
            }
        }
        
        public string pvUUID {
            get {
                return this.pvUUIDField;
            }
            set {
                this.pvUUIDField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Plugin {
        
        private string nameField;
        
        private string versionField;
        
        private string pathField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Disk {
        
        private string devEntryField;
        
        private string modelField;
        
        private string revisionField;
        
        private string serialNumberField;
        
        private string typeField;
        
        private long sizeMBField;
        
        private string smartStatusField;
        
        public string devEntry {
            get {
                return this.devEntryField;
            }
            set {
                this.devEntryField = value;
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
        
        public string revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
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
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long sizeMB
        {
            get
            {
                return this.sizeMBField;
            }
            set
            {
                this.sizeMBField = value;
            }
        }
        
        public string smartStatus {
            get {
                return this.smartStatusField;
            }
            set {
                this.smartStatusField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Font {
        
        private string nameField;
        
        private string versionField;
        
        private string pathField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Application {
        
        private string nameField;
        
        private bool cliAppField;
        
        private string versionField;
        
        private string pathField;
        
        private long sizeMBField;

        private string bundleIDField;
        
        private bool macAppStoreField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool cliApp {
            get {
                return this.cliAppField;
            }
            set {
                this.cliAppField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public long sizeMB {
            get {
                return this.sizeMBField;
            }
            set {
                this.sizeMBField = value;
            }
        }
        
        public string bundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }
        
        public bool macAppStore {
            get {
                return this.macAppStoreField;
            }
            set {
                this.macAppStoreField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class FileVault2Information {
        
        private RecoveryKeyStatus individualKeyStatusField;
        private bool individualKeyStatusFieldSpecified;
        private bool institutionalKeyPresentField;
        private bool institutionalKeyPresentFieldSpecified;
        private string[] usersField;
        private string fileVault2EligibilityMessageField;
        
        public RecoveryKeyStatus individualKeyStatus {
            get {
                return this.individualKeyStatusField;
            }
            set {
                this.individualKeyStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool individualKeyStatusSpecified {
            get {
                return this.individualKeyStatusFieldSpecified;
            }
            set {
                this.individualKeyStatusFieldSpecified = value;
            }
        }
        
        public bool institutionalKeyPresent {
            get {
                return this.institutionalKeyPresentField;
            }
            set {
                this.institutionalKeyPresentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool institutionalKeyPresentSpecified {
            get {
                return this.institutionalKeyPresentFieldSpecified;
            }
            set {
                this.institutionalKeyPresentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("username", IsNullable=false)]
        public string[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        public string fileVault2EligibilityMessage {
            get {
                return this.fileVault2EligibilityMessageField;
            }
            set {
                this.fileVault2EligibilityMessageField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class Barcode {
        
        private int idField;
        
        private string codeField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ComputerInventoryRequest {
        
        private string renlemexBinaryVersionField;
        
        private string computerNameField;
        
        private string reportedIPField;
        
        private Platform platformField;
        
        private int totalSecondsField;
        
        private string bootRomField;
        
        private long busSpeedMHZField;
        
        private long cacheSizeKBField;
        
        private string modelIdentifierField;
        
        private string makeField;
        
        private int openRamSlotsField;
        
        private string opticalDriveField;
        
        private string osNameField;
        
        private string osBuildField;
        
        private string osVersionField;
        
        private string adField;
        
        private bool masterPasswordField;
        
        private string servicePackField;
        
        private long processorSpeedMHZField;
        
        private string processorTypeField;
        
        private int processorCountField;
        
        private string processorArchitectureField;
        
        private string serialNumberField;
        
        private long totalRamMBField;
        
        private string nicSpeedField;
        
        private string wReportField;
        
        private string uptimeReportField;
        
        private string topReportField;
        
        private string smcVersionField;
        
        private int batteryCapacityField;
        
        private string assetTagField;
        
        private Barcode[] barcodesField;
        
        private string sshUsernameField;
        
        private string sshPasswordField;
        
        private int defaultFileServerIDField;
        
        private int defaultNetBootServerIDField;
        
        private int defaultSoftwareUpdateServerIDField;
        
        private string endUsernameField;
        
        private string realnameField;
        
        private string phoneField;
        
        private string emailField;
        
        private string positionField;
        
        private string departmentField;
        
        private string buildingField;
        
        private string roomField;
        
        private int ldapServerIDField;
        private bool ldapServerIDFieldSpecified;
        private int userIDField;
        private bool userIDFieldSpecified;
        private FileVault2Information fileVault2InformationField;
        
        private string fileVault2KeyField;
        
        private int fileVault2IDField;
        private bool fileVault2IDFieldSpecified;
        private Application[] applicationsField;
        
        private byte[][] softwareIdentificationTagsField;
        
        private Font[] fontsField;
        
        private Disk[] disksField;
        
        private Plugin[] pluginsField;
        
        private Partition[] partitionsField;
        
        private ExtensionAttributes extensionAttributesField;
        
        private Receipt[] receiptsField;
        
        private ConfigurationProfile[] configProfilesField;
        
        private UsageReport[] usageReportsField;
        
        private MobileDevice[] mobileDevicesField;
        
        private InventorySoftwareUpdate[] softwareUpdatesField;
        
        private UserAccount[] userAccountsField;
        
        private Service[] servicesField;
        
        private InventoryPrinter[] printersField;
        
        private CachedPackage[] cachedPackagesField;
        
        public string renlemexBinaryVersion {
            get {
                return this.renlemexBinaryVersionField;
            }
            set {
                this.renlemexBinaryVersionField = value;
            }
        }
        
        public string computerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
            }
        }
        
        public string reportedIP {
            get {
                return this.reportedIPField;
            }
            set {
                this.reportedIPField = value;
            }
        }
        
        public Platform platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        public int totalSeconds {
            get {
                return this.totalSecondsField;
            }
            set {
                this.totalSecondsField = value;
            }
        }
        
        public string bootRom {
            get {
                return this.bootRomField;
            }
            set {
                this.bootRomField = value;
            }
        }
        
        public long busSpeedMHZ {
            get {
                return this.busSpeedMHZField;
            }
            set {
                this.busSpeedMHZField = value;
            }
        }
        
        public long cacheSizeKB {
            get {
                return this.cacheSizeKBField;
            }
            set {
                this.cacheSizeKBField = value;
            }
        }
        
        public string modelIdentifier {
            get {
                return this.modelIdentifierField;
            }
            set {
                this.modelIdentifierField = value;
            }
        }
        
        public string make {
            get {
                return this.makeField;
            }
            set {
                this.makeField = value;
            }
        }
        
        public int openRamSlots {
            get {
                return this.openRamSlotsField;
            }
            set {
                this.openRamSlotsField = value;
            }
        }
        
        public string opticalDrive {
            get {
                return this.opticalDriveField;
            }
            set {
                this.opticalDriveField = value;
            }
        }
        
        public string osName {
            get {
                return this.osNameField;
            }
            set {
                this.osNameField = value;
            }
        }
        
        public string osBuild {
            get {
                return this.osBuildField;
            }
            set {
                this.osBuildField = value;
            }
        }
        
        public string osVersion {
            get {
                return this.osVersionField;
            }
            set {
                this.osVersionField = value;
            }
        }
        
        public string ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        public bool masterPassword {
            get {
                return this.masterPasswordField;
            }
            set {
                this.masterPasswordField = value;
            }
        }
        
        public string servicePack {
            get {
                return this.servicePackField;
            }
            set {
                this.servicePackField = value;
            }
        }
        
        public long processorSpeedMHZ {
            get {
                return this.processorSpeedMHZField;
            }
            set {
                this.processorSpeedMHZField = value;
            }
        }
        
        public string processorType {
            get {
                return this.processorTypeField;
            }
            set {
                this.processorTypeField = value;
            }
        }
        
        public int processorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        public string processorArchitecture {
            get {
                return this.processorArchitectureField;
            }
            set {
                this.processorArchitectureField = value;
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
        
        public long totalRamMB {
            get {
                return this.totalRamMBField;
            }
            set {
                this.totalRamMBField = value;
            }
        }
        
        public string nicSpeed {
            get {
                return this.nicSpeedField;
            }
            set {
                this.nicSpeedField = value;
            }
        }
        
        public string wReport {
            get {
                return this.wReportField;
            }
            set {
                this.wReportField = value;
            }
        }
        
        public string uptimeReport {
            get {
                return this.uptimeReportField;
            }
            set {
                this.uptimeReportField = value;
            }
        }
        
        public string topReport {
            get {
                return this.topReportField;
            }
            set {
                this.topReportField = value;
            }
        }
        
        public string smcVersion {
            get {
                return this.smcVersionField;
            }
            set {
                this.smcVersionField = value;
            }
        }
        
        public int batteryCapacity {
            get {
                return this.batteryCapacityField;
            }
            set {
                this.batteryCapacityField = value;
            }
        }
        
        public string assetTag {
            get {
                return this.assetTagField;
            }
            set {
                this.assetTagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("barcode", IsNullable=false)]
        public Barcode[] barcodes {
            get {
                return this.barcodesField;
            }
            set {
                this.barcodesField = value;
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
        
        public int defaultFileServerID {
            get {
                return this.defaultFileServerIDField;
            }
            set {
                this.defaultFileServerIDField = value;
            }
        }
        
        public int defaultNetBootServerID {
            get {
                return this.defaultNetBootServerIDField;
            }
            set {
                this.defaultNetBootServerIDField = value;
            }
        }
        
        public int defaultSoftwareUpdateServerID {
            get {
                return this.defaultSoftwareUpdateServerIDField;
            }
            set {
                this.defaultSoftwareUpdateServerIDField = value;
            }
        }
        
        public string endUsername {
            get {
                return this.endUsernameField;
            }
            set {
                this.endUsernameField = value;
            }
        }
        
        public string realname {
            get {
                return this.realnameField;
            }
            set {
                this.realnameField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string building {
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
            }
        }
        
        public string room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
            }
        }
        
        public int ldapServerID {
            get {
                return this.ldapServerIDField;
            }
            set {
                this.ldapServerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ldapServerIDSpecified {
            get {
                return this.ldapServerIDFieldSpecified;
            }
            set {
                this.ldapServerIDFieldSpecified = value;
            }
        }
        
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userIDSpecified {
            get {
                return this.userIDFieldSpecified;
            }
            set {
                this.userIDFieldSpecified = value;
            }
        }
        
        public FileVault2Information fileVault2Information {
            get {
                return this.fileVault2InformationField;
            }
            set {
                this.fileVault2InformationField = value;
            }
        }
        
        public string fileVault2Key {
            get {
                return this.fileVault2KeyField;
            }
            set {
                this.fileVault2KeyField = value;
            }
        }
        
        public int fileVault2ID {
            get {
                return this.fileVault2IDField;
            }
            set {
                this.fileVault2IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileVault2IDSpecified {
            get {
                return this.fileVault2IDFieldSpecified;
            }
            set {
                this.fileVault2IDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("application", IsNullable=false)]
        public Application[] applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("tag", IsNullable=false, DataType="base64Binary")]
        public byte[][] softwareIdentificationTags {
            get {
                return this.softwareIdentificationTagsField;
            }
            set {
                this.softwareIdentificationTagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("font", IsNullable=false)]
        public Font[] fonts {
            get {
                return this.fontsField;
            }
            set {
                this.fontsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("disk", IsNullable=false)]
        public Disk[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("plugin", IsNullable=false)]
        public Plugin[] plugins {
            get {
                return this.pluginsField;
            }
            set {
                this.pluginsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("partition", IsNullable=false)]
        public Partition[] partitions {
            get {
                return this.partitionsField;
            }
            set {
                this.partitionsField = value;
            }
        }
        
        public ExtensionAttributes extensionAttributes {
            get {
                return this.extensionAttributesField;
            }
            set {
                this.extensionAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("receipt", IsNullable=false)]
        public Receipt[] receipts {
            get {
                return this.receiptsField;
            }
            set {
                this.receiptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("profile", IsNullable=false)]
        public ConfigurationProfile[] configProfiles {
            get {
                return this.configProfilesField;
            }
            set {
                this.configProfilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("report", IsNullable=false)]
        public UsageReport[] usageReports {
            get {
                return this.usageReportsField;
            }
            set {
                this.usageReportsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("mobileDevice", IsNullable=false)]
        public MobileDevice[] mobileDevices {
            get {
                return this.mobileDevicesField;
            }
            set {
                this.mobileDevicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("update", IsNullable=false)]
        public InventorySoftwareUpdate[] softwareUpdates {
            get {
                return this.softwareUpdatesField;
            }
            set {
                this.softwareUpdatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("account", IsNullable=false)]
        public UserAccount[] userAccounts {
            get {
                return this.userAccountsField;
            }
            set {
                this.userAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("service", IsNullable=false)]
        public Service[] services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("printer", IsNullable=false)]
        public InventoryPrinter[] printers {
            get {
                return this.printersField;
            }
            set {
                this.printersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cachedPackage", IsNullable=false)]
        public CachedPackage[] cachedPackages {
            get {
                return this.cachedPackagesField;
            }
            set {
                this.cachedPackagesField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ExtensionAttributes {
        
        private ExtensionAttribute[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("osx", typeof(ExtensionAttributeOsx))]
        [System.Xml.Serialization.XmlElementAttribute("windows", typeof(ExtensionAttributeWindows))]
        public ExtensionAttribute[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ExtensionAttributeOsx : ExtensionAttribute {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ExtensionAttributeWindows : ExtensionAttribute {
        
        private string scriptTypeField;
        
        public string scriptType {
            get {
                return this.scriptTypeField;
            }
            set {
                this.scriptTypeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ClientSiteSelectionRequest {
        
        private int siteIDField;
        
        public int siteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class ComputerUsageLogRequest {
        
        private string actionField;
        
        private string usernameField;
        
        private string reportedIpField;
        
        private string renlemexBinaryVersionField;
        
        public string action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string reportedIp {
            get {
                return this.reportedIpField;
            }
            set {
                this.reportedIpField = value;
            }
        }
        
        public string renlemexBinaryVersion {
            get {
                return this.renlemexBinaryVersionField;
            }
            set {
                this.renlemexBinaryVersionField = value;
            }
        }
    }
}
