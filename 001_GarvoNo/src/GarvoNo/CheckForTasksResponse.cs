namespace GarvoNo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class CheckForTasksResponse {
        
        private long lastManagementFrameworkChangeIDField;
        
        private GlobalPreferences globalPrefsField;
        
        private BlacklistItem[] blacklistField;
        
        private SelfServicePlugin[] selfServicePluginsField;
        
        private bool localProfilesEnabledField;
        
        private bool localProfilesEnabledFieldSpecified;
        
        public long lastManagementFrameworkChangeID {
            get {
                return this.lastManagementFrameworkChangeIDField;
            }
            set {
                this.lastManagementFrameworkChangeIDField = value;
            }
        }
        
        public GlobalPreferences globalPrefs {
            get {
                return this.globalPrefsField;
            }
            set {
                this.globalPrefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("blacklisted", IsNullable=false)]
        public BlacklistItem[] blacklist {
            get {
                return this.blacklistField;
            }
            set {
                this.blacklistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("plugin", IsNullable=false)]
        public SelfServicePlugin[] selfServicePlugins {
            get {
                return this.selfServicePluginsField;
            }
            set {
                this.selfServicePluginsField = value;
            }
        }
        
        public bool localProfilesEnabled {
            get {
                return this.localProfilesEnabledField;
            }
            set {
                this.localProfilesEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localProfilesEnabledSpecified {
            get {
                return this.localProfilesEnabledFieldSpecified;
            }
            set {
                this.localProfilesEnabledFieldSpecified = value;
            }
        }
    }
}
