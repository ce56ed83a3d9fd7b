namespace GarvoNo {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class AdminAddScript {
        
        private string nameField;
        
        private string fileNameField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class AdminAddPackage {
        
        private string nameField;
        
        private string fileNameField;
        
        private bool adobeInstallField;
        
        private bool osInstallField;
        
        private int parentPackageIDField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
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
        
        public bool osInstall {
            get {
                return this.osInstallField;
            }
            set {
                this.osInstallField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class AdminAddObjectRequest {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("package", typeof(AdminAddPackage))]
        [System.Xml.Serialization.XmlElementAttribute("dockItem", typeof(AdminAddDockItem))]
        [System.Xml.Serialization.XmlElementAttribute("group", typeof(Group))]
        [System.Xml.Serialization.XmlElementAttribute("configuration", typeof(AdminAddConfiguration))]
        [System.Xml.Serialization.XmlElementAttribute("printer", typeof(DeploymentPrinter))]
        [System.Xml.Serialization.XmlElementAttribute("script", typeof(AdminAddScript))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class RequestCommandData {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("osxEnrollment", typeof(OSXEnrollmentRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("adminSave", typeof(AdminSaveRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("checkAvailability", typeof(CheckAvailabilityRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("MDMProfile", typeof(MDMProfileRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("checkForPolicies", typeof(CheckForPoliciesRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("checkForTasks", typeof(CheckForTasksRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("clientSitePrivileges", typeof(ClientSitePrivilegesRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("clientSiteSelection", typeof(ClientSiteSelectionRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("computerInventory", typeof(ComputerInventoryRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("computerInventoryCollectionPreference", typeof(ComputerInventoryCollectionPreferenceRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("computerUsageLog", typeof(ComputerUsageLogRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("credentials", typeof(CredentialsRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("distributionServerEnrollment", typeof(DistributionServerEnrollmentRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("distributionServerInventory", typeof(DistributionServerInventoryRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("distributionServerWebCertRenewal", typeof(DistributionServerWebCertRenewalRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("fileVaultInformation", typeof(FileVaultInformationRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("flushPolicyHistory", typeof(FlushPolicyHistoryRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("getDistributionPointCertificate", typeof(GetDistributionPointCertificateRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("getPrinterInfo", typeof(GetPrinterInfoRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("installDockItem", typeof(InstallDockItemRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaAdminData", typeof(CyvoriaAdminDataRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaImagingData", typeof(CyvoriaImagingDataRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaMetrics", typeof(CYVORIAMetricsRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaReconData", typeof(CyvoriaReconDataRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaRemoteData", typeof(CyvoriaRemoteDataRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("cyvoriaSummary", typeof(CYVORIASummaryRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("managedPreferences", typeof(ManagedPreferencesRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("adminAddObject", typeof(AdminAddObjectRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("packageContents", typeof(PackageContentsRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("packageIndex", typeof(PackageIndexRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("remoteResetPassword", typeof(RemoteResetPasswordRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("retrieveScriptData", typeof(RetrieveScriptDataRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("selfServiceEnrollment", typeof(SelfServiceMobileEnrollmentRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("storePPD", typeof(StorePPDRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("submitFileVault2Key", typeof(SubmitFileVault2KeyRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("checkAvailabilityVerifySignature", typeof(CheckAvailabilityVerifySignatureRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("blacklistNotification", typeof(BlacklistNotificationRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("screenShareAuthorization", typeof(ScreenShareAuthorizationRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("submitPolicyLog", typeof(SubmitPolicyLogRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("testEcho", typeof(TestEcho), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("testLookupDevice", typeof(TestLookupDevice), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("versionInfo", typeof(VersionInfoRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("windowsEnrollment", typeof(WindowsEnrollmentRequest), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class TestCommandDataClass2 {
        
        private string c2var1Field;
        
        private int c2var2Field;
        
        private TestCommandDataClass3 class3Field;
        
        public string c2var1 {
            get {
                return this.c2var1Field;
            }
            set {
                this.c2var1Field = value;
            }
        }
        
        public int c2var2 {
            get {
                return this.c2var2Field;
            }
            set {
                this.c2var2Field = value;
            }
        }
        
        public TestCommandDataClass3 class3 {
            get {
                return this.class3Field;
            }
            set {
                this.class3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class TestCommandDataClass3 {
        
        private string c3var1Field;
        
        private int c3var2Field;
        
        public string c3var1 {
            get {
                return this.c3var1Field;
            }
            set {
                this.c3var1Field = value;
            }
        }
        
        public int c3var2 {
            get {
                return this.c3var2Field;
            }
            set {
                this.c3var2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class TestEcho {
        
        private string anySimpleTypeField;
        
        private string anyURIField;
        
        private byte[] base64BinaryField;
        
        private bool? booleanField;
        
        private bool booleanFieldSpecified;
        
        private sbyte? byteField;
        
        private bool byteFieldSpecified;
        
        private System.DateTime? dateField;
        
        private bool dateFieldSpecified;
        
        private System.DateTime? dateTimeField;
        
        private bool dateTimeFieldSpecified;
        
        private decimal? decimalField;
        
        private bool decimalFieldSpecified;
        
        private double? doubleField;
        
        private bool doubleFieldSpecified;
        
        private string durationField;
        
        private string eNTITIESField;
        
        private string eNTITYField;
        
        private float? floatField;
        
        private bool floatFieldSpecified;
        
        private string gDayField;
        
        private string gMonthField;
        
        private string gMonthDayField;
        
        private string gYearField;
        
        private string gYearMonthField;
        
        private byte[] hexBinaryField;
        
        private string idField;
        
        private string iDREFField;
        
        private string iDREFSField;
        
        private int? intField;
        
        private bool intFieldSpecified;
        
        private string integerField;
        
        private string languageField;
        
        private long? longField;
        
        private bool longFieldSpecified;
        
        private string nameField;
        
        private string nCNameField;
        
        private string negativeIntegerField;
        
        private string nMTOKENField;
        
        private string nMTOKENSField;
        
        private string nonNegativeIntegerField;
        
        private string nonPositiveIntegerField;
        
        private string normalizedStringField;
        
        private string positiveIntegerField;
        
        private System.Xml.XmlQualifiedName qNameField;
        
        private short? shortField;
        
        private bool shortFieldSpecified;
        
        private string stringField;
        
        private System.DateTime? timeField;
        
        private bool timeFieldSpecified;
        
        private string tokenField;
        
        private byte? unsignedByteField;
        
        private bool unsignedByteFieldSpecified;
        
        private uint? unsignedIntField;
        
        private bool unsignedIntFieldSpecified;
        
        private ulong? unsignedLongField;
        
        private bool unsignedLongFieldSpecified;
        
        private ushort? unsignedShortField;
        
        private bool unsignedShortFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string anySimpleType {
            get {
                return this.anySimpleTypeField;
            }
            set {
                this.anySimpleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", IsNullable=true)]
        public string anyURI {
            get {
                return this.anyURIField;
            }
            set {
                this.anyURIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] base64Binary {
            get {
                return this.base64BinaryField;
            }
            set {
                this.base64BinaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? boolean {
            get {
                return this.booleanField;
            }
            set {
                this.booleanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool booleanSpecified {
            get {
                return this.booleanFieldSpecified;
            }
            set {
                this.booleanFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public sbyte? @byte {
            get {
                return this.byteField;
            }
            set {
                this.byteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byteSpecified {
            get {
                return this.byteFieldSpecified;
            }
            set {
                this.byteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.DateTime? date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? dateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTimeSpecified {
            get {
                return this.dateTimeFieldSpecified;
            }
            set {
                this.dateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? @decimal {
            get {
                return this.decimalField;
            }
            set {
                this.decimalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalSpecified {
            get {
                return this.decimalFieldSpecified;
            }
            set {
                this.decimalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? @double {
            get {
                return this.doubleField;
            }
            set {
                this.doubleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doubleSpecified {
            get {
                return this.doubleFieldSpecified;
            }
            set {
                this.doubleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration", IsNullable=true)]
        public string duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ENTITIES", IsNullable=true)]
        public string ENTITIES {
            get {
                return this.eNTITIESField;
            }
            set {
                this.eNTITIESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ENTITY", IsNullable=true)]
        public string ENTITY {
            get {
                return this.eNTITYField;
            }
            set {
                this.eNTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? @float {
            get {
                return this.floatField;
            }
            set {
                this.floatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floatSpecified {
            get {
                return this.floatFieldSpecified;
            }
            set {
                this.floatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gDay", IsNullable=true)]
        public string gDay {
            get {
                return this.gDayField;
            }
            set {
                this.gDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gMonth", IsNullable=true)]
        public string gMonth {
            get {
                return this.gMonthField;
            }
            set {
                this.gMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gMonthDay", IsNullable=true)]
        public string gMonthDay {
            get {
                return this.gMonthDayField;
            }
            set {
                this.gMonthDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear", IsNullable=true)]
        public string gYear {
            get {
                return this.gYearField;
            }
            set {
                this.gYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth", IsNullable=true)]
        public string gYearMonth {
            get {
                return this.gYearMonthField;
            }
            set {
                this.gYearMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary", IsNullable=true)]
        public byte[] hexBinary {
            get {
                return this.hexBinaryField;
            }
            set {
                this.hexBinaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID", IsNullable=true)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF", IsNullable=true)]
        public string IDREF {
            get {
                return this.iDREFField;
            }
            set {
                this.iDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS", IsNullable=true)]
        public string IDREFS {
            get {
                return this.iDREFSField;
            }
            set {
                this.iDREFSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? @int {
            get {
                return this.intField;
            }
            set {
                this.intField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intSpecified {
            get {
                return this.intFieldSpecified;
            }
            set {
                this.intFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string integer {
            get {
                return this.integerField;
            }
            set {
                this.integerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language", IsNullable=true)]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? @long {
            get {
                return this.longField;
            }
            set {
                this.longField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool longSpecified {
            get {
                return this.longFieldSpecified;
            }
            set {
                this.longFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="Name", IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NCName", IsNullable=true)]
        public string NCName {
            get {
                return this.nCNameField;
            }
            set {
                this.nCNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="negativeInteger", IsNullable=true)]
        public string negativeInteger {
            get {
                return this.negativeIntegerField;
            }
            set {
                this.negativeIntegerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN", IsNullable=true)]
        public string NMTOKEN {
            get {
                return this.nMTOKENField;
            }
            set {
                this.nMTOKENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKENS", IsNullable=true)]
        public string NMTOKENS {
            get {
                return this.nMTOKENSField;
            }
            set {
                this.nMTOKENSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
        public string nonNegativeInteger {
            get {
                return this.nonNegativeIntegerField;
            }
            set {
                this.nonNegativeIntegerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonPositiveInteger", IsNullable=true)]
        public string nonPositiveInteger {
            get {
                return this.nonPositiveIntegerField;
            }
            set {
                this.nonPositiveIntegerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", IsNullable=true)]
        public string normalizedString {
            get {
                return this.normalizedStringField;
            }
            set {
                this.normalizedStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", IsNullable=true)]
        public string positiveInteger {
            get {
                return this.positiveIntegerField;
            }
            set {
                this.positiveIntegerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Xml.XmlQualifiedName QName {
            get {
                return this.qNameField;
            }
            set {
                this.qNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public short? @short {
            get {
                return this.shortField;
            }
            set {
                this.shortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shortSpecified {
            get {
                return this.shortFieldSpecified;
            }
            set {
                this.shortFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @string {
            get {
                return this.stringField;
            }
            set {
                this.stringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", IsNullable=true)]
        public System.DateTime? time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", IsNullable=true)]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public byte? unsignedByte {
            get {
                return this.unsignedByteField;
            }
            set {
                this.unsignedByteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsignedByteSpecified {
            get {
                return this.unsignedByteFieldSpecified;
            }
            set {
                this.unsignedByteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? unsignedInt {
            get {
                return this.unsignedIntField;
            }
            set {
                this.unsignedIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsignedIntSpecified {
            get {
                return this.unsignedIntFieldSpecified;
            }
            set {
                this.unsignedIntFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? unsignedLong {
            get {
                return this.unsignedLongField;
            }
            set {
                this.unsignedLongField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsignedLongSpecified {
            get {
                return this.unsignedLongFieldSpecified;
            }
            set {
                this.unsignedLongFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ushort? unsignedShort {
            get {
                return this.unsignedShortField;
            }
            set {
                this.unsignedShortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsignedShortSpecified {
            get {
                return this.unsignedShortFieldSpecified;
            }
            set {
                this.unsignedShortFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class TestLookupDevice {
        
        private int idField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class MDMProfileResponse {
        
        private byte[] profileField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class AppVersion {
        
        private string nameField;
        
        private string versionField;
        
        private string checksumField;
        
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
        
        public string checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class VersionInfoResponse {
        
        private AppVersion[] appVersionsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("appVersions", IsNullable=false)]
        public AppVersion[] appVersions {
            get {
                return this.appVersionsField;
            }
            set {
                this.appVersionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class SubmitPolicyLogResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class SubmitFileVault2KeyResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class StorePPDResponse {
        
        private string resultField;
        
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
