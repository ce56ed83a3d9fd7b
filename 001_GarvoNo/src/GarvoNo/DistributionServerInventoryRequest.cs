namespace GarvoNo {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class DistributionServerInventoryRequest {
        
        private string binaryVersionField;
        
        private string hostnameField;
        
        private string reportedIPField;
        
        private string platformField;
        
        private string osVersionField;
        
        private string processorArchitectureField;
        
        private long totalRAMField;
        
        private long freeRAMField;
        
        private string uptimeReportField;
        
        private long primaryDiskSizeField;
        
        private int percentDiskUsedField;
        
        private long netbootDiskUsageField;
        
        private long shadowDiskUsageField;
        
        private int afpConnsField;
        
        private bool dhcpdStatusField;
        
        private long lastSUSSyncField;
        
        private int numOfBranchesField;
        
        private long susDiskUsageField;
        
        private long packageDiskUsageField;
        
        private DistributionServerFile[] filesField;
        
        private DistServerUpdate[] softwareUpdatesField;
        
        public string binaryVersion {
            get {
                return this.binaryVersionField;
            }
            set {
                this.binaryVersionField = value;
            }
        }
        
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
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
        
        public string platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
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
        
        public string processorArchitecture {
            get {
                return this.processorArchitectureField;
            }
            set {
                this.processorArchitectureField = value;
            }
        }
        
        public long totalRAM {
            get {
                return this.totalRAMField;
            }
            set {
                this.totalRAMField = value;
            }
        }
        
        public long freeRAM {
            get {
                return this.freeRAMField;
            }
            set {
                this.freeRAMField = value;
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
        
        public long primaryDiskSize {
            get {
                return this.primaryDiskSizeField;
            }
            set {
                this.primaryDiskSizeField = value;
            }
        }
        
        public int percentDiskUsed {
            get {
                return this.percentDiskUsedField;
            }
            set {
                this.percentDiskUsedField = value;
            }
        }
        
        public long netbootDiskUsage {
            get {
                return this.netbootDiskUsageField;
            }
            set {
                this.netbootDiskUsageField = value;
            }
        }
        
        public long shadowDiskUsage {
            get {
                return this.shadowDiskUsageField;
            }
            set {
                this.shadowDiskUsageField = value;
            }
        }
        
        public int afpConns {
            get {
                return this.afpConnsField;
            }
            set {
                this.afpConnsField = value;
            }
        }
        
        public bool dhcpdStatus {
            get {
                return this.dhcpdStatusField;
            }
            set {
                this.dhcpdStatusField = value;
            }
        }
        
        public long lastSUSSync {
            get {
                return this.lastSUSSyncField;
            }
            set {
                this.lastSUSSyncField = value;
            }
        }
        
        public int numOfBranches {
            get {
                return this.numOfBranchesField;
            }
            set {
                this.numOfBranchesField = value;
            }
        }
        
        public long susDiskUsage {
            get {
                return this.susDiskUsageField;
            }
            set {
                this.susDiskUsageField = value;
            }
        }
        
        public long packageDiskUsage {
            get {
                return this.packageDiskUsageField;
            }
            set {
                this.packageDiskUsageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("file", IsNullable=false)]
        public DistributionServerFile[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("update", IsNullable=false)]
        public DistServerUpdate[] softwareUpdates {
            get {
                return this.softwareUpdatesField;
            }
            set {
                this.softwareUpdatesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class DistributionServerFile {
        
        private string nameField;
        
        private FileType typeField;
        
        private bool typeFieldSpecified;
        
        private byte[] checksumField;
        
        private string urlField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public FileType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class DistServerUpdate {
        
        private string productIDField;
        
        private string nameField;
        
        private string versionField;
        
        private long dateField;
        
        private DistServerBranch[] branchesField;
        
        public string productID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("branch", IsNullable=false)]
        public DistServerBranch[] branches {
            get {
                return this.branchesField;
            }
            set {
                this.branchesField = value;
            }
        }
    }
}
