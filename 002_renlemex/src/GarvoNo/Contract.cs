using System;
using System.Xml;
using System.Xml.Serialization;

namespace GarvoNo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ComputerInventoryRequest {
        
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
        
        public int batteryCapacity
        {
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("tag", DataType="base64Binary", IsNullable=false)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtensionAttributeWindows))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtensionAttributeOsx))]
    public abstract class ExtensionAttribute {
        
        private int idField;
        
        private string nameField;
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("script", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("value", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ExtensionAttributeWindows : ExtensionAttribute {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ExtensionAttributeOsx : ExtensionAttribute {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ExtensionAttributes {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class BlacklistNotificationRequest {
        
        private int blacklistIDField;
        
        private string processField;
        
        private string ownerField;
        
        private int pidField;
        
        public int blacklistID {
            get {
                return this.blacklistIDField;
            }
            set {
                this.blacklistIDField = value;
            }
        }
        
        public string process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
        
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public int pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class UIChoice {
        
        private string labelField;
        
        private string descriptionField;
        
        private bool valueField;
        
        private bool visibleField;
        
        private bool enabledField;
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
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
        
        public bool value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class AdminPackageOSChoice {
        
        private int packageIDField;
        
        private UIChoice choiceField;
        
        private UIChoice[] valuesField;
        
        public int packageID {
            get {
                return this.packageIDField;
            }
            set {
                this.packageIDField = value;
            }
        }
        
        public UIChoice choice {
            get {
                return this.choiceField;
            }
            set {
                this.choiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("choice", IsNullable=false)]
        public UIChoice[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class AdminSaveRequest {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ClientSiteSelectionRequest {        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ClientSitePrivilegesRequest {
        private ClientAppName clientAppNameField;
        
        public ClientAppName clientAppName {
            get {
                return this.clientAppNameField;
            }
            set {
                this.clientAppNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class CheckAvailabilityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class CheckAvailabilityVerifySignatureRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class CheckForPoliciesRequest {        
        private string usernameField;
        
        private string triggerField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string processorField;
        
        private string dayField;
        
        private int hourField;
        
        private int minuteField;
        
        private string networkRequirementField;
        
        private string reportedIPField;
        
        private string versionField;
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public string processor {
            get {
                return this.processorField;
            }
            set {
                this.processorField = value;
            }
        }
        
        public string day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        public string networkRequirement {
            get {
                return this.networkRequirementField;
            }
            set {
                this.networkRequirementField = value;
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
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class CheckForTasksRequest {        
        private bool mdmProfileDetectedField;
        
        private bool mdmProfileDetectedFieldSpecified;
        
        public bool mdmProfileDetected {
            get {
                return this.mdmProfileDetectedField;
            }
            set {
                this.mdmProfileDetectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mdmProfileDetectedSpecified {
            get {
                return this.mdmProfileDetectedFieldSpecified;
            }
            set {
                this.mdmProfileDetectedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message")]
    public class ComputerUsageLogRequest {        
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
