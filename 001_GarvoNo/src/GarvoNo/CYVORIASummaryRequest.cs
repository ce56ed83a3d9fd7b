namespace GarvoNo {
    using System;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class CYVORIASummaryRequest {
        
        private int managedComputerCountField;
        
        private int unmanagedComputerCountField;
        
        private int managedMobileDeviceCountField;
        
        private string operatingSystemField;
        
        private string webappInstallationPathField;
        
        private string tomcatVersionField;
        
        private string cyvoriaURIHTTPSField;
        
        private string cyvoriaURIHTTPField;
        
        private string cyvoriaVersionField;
        
        private SummaryActivationCode activationCodeField;
        
        private SummaryTomcatSettings tomcatSettingsField;
        
        private SummaryClientSecuritySettings clientSecuritySettingsField;
        
        private string javaVersionField;
        
        private string javaArchitectureField;
        
        private string javaVendorField;
        
        private string javaHomeField;
        
        private string javaTempDirectoryField;
        
        private string databaseTypeField;
        
        private string databaseDriverField;
        
        private string databaseServerField;
        
        private string databasePortField;
        
        private string databaseNameField;
        
        private long databaseSizeField;
        
        private string jdbcParametersField;
        
        private int connectionPoolPartitionsField;
        
        private int minimumPoolSizeField;
        
        private int maximumPoolSizeField;
        
        private int acquireIncrementField;
        
        private int maximumIdleTimeField;
        
        private int helperThreadsField;
        
        private int maximumConnectionAgeField;
        
        private int idleConnectionTestPeriodMinutesField;
        
        private SummaryMysqlDetails mysqlDetailsField;
        
        private SummaryEnrollmentCounts mobileDeviceEnrollmentCountsField;
        
        private SummaryEnrollmentCounts computerEnrollmentCountsField;
        
        private SummaryUsers usersField;
        
        private SummaryGroup[] userGroupsField;
        
        private SummaryVppAdminAccount[] vppAdminAccountsField;
        
        private SummaryVppInvitation[] vppInvitationsField;
        
        private byte[] otherDataField;
        
        public int managedComputerCount {
            get {
                return this.managedComputerCountField;
            }
            set {
                this.managedComputerCountField = value;
            }
        }
        
        public int unmanagedComputerCount {
            get {
                return this.unmanagedComputerCountField;
            }
            set {
                this.unmanagedComputerCountField = value;
            }
        }
        
        public int managedMobileDeviceCount {
            get {
                return this.managedMobileDeviceCountField;
            }
            set {
                this.managedMobileDeviceCountField = value;
            }
        }
        
        public string operatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        public string webappInstallationPath {
            get {
                return this.webappInstallationPathField;
            }
            set {
                this.webappInstallationPathField = value;
            }
        }
        
        public string tomcatVersion {
            get {
                return this.tomcatVersionField;
            }
            set {
                this.tomcatVersionField = value;
            }
        }
        
        public string cyvoriaURIHTTPS {
            get {
                return this.cyvoriaURIHTTPSField;
            }
            set {
                this.cyvoriaURIHTTPSField = value;
            }
        }
        
        public string cyvoriaURIHTTP {
            get {
                return this.cyvoriaURIHTTPField;
            }
            set {
                this.cyvoriaURIHTTPField = value;
            }
        }
        
        public string cyvoriaVersion {
            get {
                return this.cyvoriaVersionField;
            }
            set {
                this.cyvoriaVersionField = value;
            }
        }
        
        public SummaryActivationCode activationCode {
            get {
                return this.activationCodeField;
            }
            set {
                this.activationCodeField = value;
            }
        }
        
        public SummaryTomcatSettings tomcatSettings {
            get {
                return this.tomcatSettingsField;
            }
            set {
                this.tomcatSettingsField = value;
            }
        }
        
        public SummaryClientSecuritySettings clientSecuritySettings {
            get {
                return this.clientSecuritySettingsField;
            }
            set {
                this.clientSecuritySettingsField = value;
            }
        }
        
        public string javaVersion {
            get {
                return this.javaVersionField;
            }
            set {
                this.javaVersionField = value;
            }
        }
        
        public string javaArchitecture {
            get {
                return this.javaArchitectureField;
            }
            set {
                this.javaArchitectureField = value;
            }
        }
        
        public string javaVendor {
            get {
                return this.javaVendorField;
            }
            set {
                this.javaVendorField = value;
            }
        }
        
        public string javaHome {
            get {
                return this.javaHomeField;
            }
            set {
                this.javaHomeField = value;
            }
        }
        
        public string javaTempDirectory {
            get {
                return this.javaTempDirectoryField;
            }
            set {
                this.javaTempDirectoryField = value;
            }
        }
        
        public string databaseType {
            get {
                return this.databaseTypeField;
            }
            set {
                this.databaseTypeField = value;
            }
        }
        
        public string databaseDriver {
            get {
                return this.databaseDriverField;
            }
            set {
                this.databaseDriverField = value;
            }
        }
        
        public string databaseServer {
            get {
                return this.databaseServerField;
            }
            set {
                this.databaseServerField = value;
            }
        }
        
        public string databasePort {
            get {
                return this.databasePortField;
            }
            set {
                this.databasePortField = value;
            }
        }
        
        public string databaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
        
        public long databaseSize {
            get {
                return this.databaseSizeField;
            }
            set {
                this.databaseSizeField = value;
            }
        }
        
        public string jdbcParameters {
            get {
                return this.jdbcParametersField;
            }
            set {
                this.jdbcParametersField = value;
            }
        }
        
        public int connectionPoolPartitions {
            get {
                return this.connectionPoolPartitionsField;
            }
            set {
                this.connectionPoolPartitionsField = value;
            }
        }
        
        public int minimumPoolSize {
            get {
                return this.minimumPoolSizeField;
            }
            set {
                this.minimumPoolSizeField = value;
            }
        }
        
        public int maximumPoolSize {
            get {
                return this.maximumPoolSizeField;
            }
            set {
                this.maximumPoolSizeField = value;
            }
        }
        
        public int acquireIncrement {
            get {
                return this.acquireIncrementField;
            }
            set {
                this.acquireIncrementField = value;
            }
        }
        
        public int maximumIdleTime {
            get {
                return this.maximumIdleTimeField;
            }
            set {
                this.maximumIdleTimeField = value;
            }
        }
        
        public int helperThreads {
            get {
                return this.helperThreadsField;
            }
            set {
                this.helperThreadsField = value;
            }
        }
        
        public int maximumConnectionAge {
            get {
                return this.maximumConnectionAgeField;
            }
            set {
                this.maximumConnectionAgeField = value;
            }
        }
        
        public int idleConnectionTestPeriodMinutes {
            get {
                return this.idleConnectionTestPeriodMinutesField;
            }
            set {
                this.idleConnectionTestPeriodMinutesField = value;
            }
        }
        
        public SummaryMysqlDetails mysqlDetails {
            get {
                return this.mysqlDetailsField;
            }
            set {
                this.mysqlDetailsField = value;
            }
        }
        
        public SummaryEnrollmentCounts mobileDeviceEnrollmentCounts {
            get {
                return this.mobileDeviceEnrollmentCountsField;
            }
            set {
                this.mobileDeviceEnrollmentCountsField = value;
            }
        }
        
        public SummaryEnrollmentCounts computerEnrollmentCounts {
            get {
                return this.computerEnrollmentCountsField;
            }
            set {
                this.computerEnrollmentCountsField = value;
            }
        }
        
        public SummaryUsers users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("userGroup", IsNullable=false)]
        public SummaryGroup[] userGroups {
            get {
                return this.userGroupsField;
            }
            set {
                this.userGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("adminAccount", IsNullable=false)]
        public SummaryVppAdminAccount[] vppAdminAccounts {
            get {
                return this.vppAdminAccountsField;
            }
            set {
                this.vppAdminAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("vppInvitation", IsNullable=false)]
        public SummaryVppInvitation[] vppInvitations {
            get {
                return this.vppInvitationsField;
            }
            set {
                this.vppInvitationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] otherData {
            get {
                return this.otherDataField;
            }
            set {
                this.otherDataField = value;
            }
        }
    }
}
