namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class GlobalPreferences {
        
        private EnrollmentState enrollmentField;
        
        private EnrollmentInformation enrollmentInformationField;
        
        private bool createStartupScriptField;
        
        private bool startupLogField;
        
        private bool startupPoliciesField;
        
        private bool startupSSHField;
        
        private bool startupMCXField;
        
        private bool createHooksField;
        
        private bool hookDisplayField;
        
        private bool hookLogField;
        
        private bool hookMCXField;
        
        private bool hookPoliciesField;
        
        private bool hookHideRestoreField;
        
        private bool monitorUsageField;
        
        private bool backgroundHooksField;
        
        private string cyvoriaUrlField;
        
        private bool validCertificateField;
        
        private int maxClockSkewField;
        
        private int checkinFrequencyField;
        
        private string checkinTriggerField;
        
        private int packageValidationLevelField;
        
        public EnrollmentState enrollment {
            get {
                return this.enrollmentField;
            }
            set {
                this.enrollmentField = value;
            }
        }
        
        public EnrollmentInformation enrollmentInformation {
            get {
                return this.enrollmentInformationField;
            }
            set {
                this.enrollmentInformationField = value;
            }
        }
        
        public bool createStartupScript {
            get {
                return this.createStartupScriptField;
            }
            set {
                this.createStartupScriptField = value;
            }
        }
        
        public bool startupLog {
            get {
                return this.startupLogField;
            }
            set {
                this.startupLogField = value;
            }
        }
        
        public bool startupPolicies {
            get {
                return this.startupPoliciesField;
            }
            set {
                this.startupPoliciesField = value;
            }
        }
        
        public bool startupSSH {
            get {
                return this.startupSSHField;
            }
            set {
                this.startupSSHField = value;
            }
        }
        
        public bool startupMCX {
            get {
                return this.startupMCXField;
            }
            set {
                this.startupMCXField = value;
            }
        }
        
        public bool createHooks {
            get {
                return this.createHooksField;
            }
            set {
                this.createHooksField = value;
            }
        }
        
        public bool hookDisplay {
            get {
                return this.hookDisplayField;
            }
            set {
                this.hookDisplayField = value;
            }
        }
        
        public bool hookLog {
            get {
                return this.hookLogField;
            }
            set {
                this.hookLogField = value;
            }
        }
        
        public bool hookMCX {
            get {
                return this.hookMCXField;
            }
            set {
                this.hookMCXField = value;
            }
        }
        
        public bool hookPolicies {
            get {
                return this.hookPoliciesField;
            }
            set {
                this.hookPoliciesField = value;
            }
        }
        
        public bool hookHideRestore {
            get {
                return this.hookHideRestoreField;
            }
            set {
                this.hookHideRestoreField = value;
            }
        }
        
        public bool monitorUsage {
            get {
                return this.monitorUsageField;
            }
            set {
                this.monitorUsageField = value;
            }
        }
        
        public bool backgroundHooks {
            get {
                return this.backgroundHooksField;
            }
            set {
                this.backgroundHooksField = value;
            }
        }
        
        public string cyvoriaUrl {
            get {
                return this.cyvoriaUrlField;
            }
            set {
                this.cyvoriaUrlField = value;
            }
        }
        
        public bool validCertificate {
            get {
                return this.validCertificateField;
            }
            set {
                this.validCertificateField = value;
            }
        }
        
        public int maxClockSkew {
            get {
                return this.maxClockSkewField;
            }
            set {
                this.maxClockSkewField = value;
            }
        }
        
        public int checkinFrequency {
            get {
                return this.checkinFrequencyField;
            }
            set {
                this.checkinFrequencyField = value;
            }
        }
        
        public string checkinTrigger {
            get {
                return this.checkinTriggerField;
            }
            set {
                this.checkinTriggerField = value;
            }
        }
        
        public int packageValidationLevel {
            get {
                return this.packageValidationLevelField;
            }
            set {
                this.packageValidationLevelField = value;
            }
        }
    }
}
