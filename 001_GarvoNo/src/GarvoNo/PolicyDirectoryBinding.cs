using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GarvoNo
{
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlInclude(typeof(LikewiseBinding))]
    [XmlInclude(typeof(CentrifyBinding))]
    [XmlInclude(typeof(ADmitMacBinding))]
    [XmlInclude(typeof(OpenDirectoryBinding))]
    [XmlInclude(typeof(ActiveDirectoryBinding))]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class PolicyDirectoryBinding
    {

        private int idField;

        private string nameField;

        private int priorityField;

        private string domainField;

        private string usernameField;

        private string passwordField;

        private string typeField;

        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }

        public string domain
        {
            get
            {
                return this.domainField;
            }
            set
            {
                this.domainField = value;
            }
        }

        public string username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
            }
        }

        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class LikewiseBinding : PolicyDirectoryBinding
    {

        private string ouField;

        public string ou
        {
            get
            {
                return this.ouField;
            }
            set
            {
                this.ouField = value;
            }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class CentrifyBinding : PolicyDirectoryBinding
    {

        private string ouField;

        private bool workstationModeField;

        private string zoneField;

        private string preferredDomainServerField;

        private bool overwriteField;

        private bool updatePAMField;

        public string ou
        {
            get
            {
                return this.ouField;
            }
            set
            {
                this.ouField = value;
            }
        }

        public bool workstationMode
        {
            get
            {
                return this.workstationModeField;
            }
            set
            {
                this.workstationModeField = value;
            }
        }

        public string zone
        {
            get
            {
                return this.zoneField;
            }
            set
            {
                this.zoneField = value;
            }
        }

        public string preferredDomainServer
        {
            get
            {
                return this.preferredDomainServerField;
            }
            set
            {
                this.preferredDomainServerField = value;
            }
        }

        public bool overwrite
        {
            get
            {
                return this.overwriteField;
            }
            set
            {
                this.overwriteField = value;
            }
        }

        public bool updatePAM
        {
            get
            {
                return this.updatePAMField;
            }
            set
            {
                this.updatePAMField = value;
            }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class ADmitMacBinding : PolicyDirectoryBinding
    {

        private string ouField;

        private bool requireConfirmationField;

        private int homeDirectoryTypeField;

        private string mountStyleField;

        private string defaultShellField;

        private bool mountNetworkHomeField;

        private string placeHomeFoldersField;

        private bool addUserToLocalField;

        private string usersOuField;

        private string groupsOuField;

        private string printersOuField;

        private string sharedFoldersOuField;

        private string uidField;

        private string userGidField;

        private string gidField;

        private string homeDirectoryMapField;

        private string adminGroupsField;

        private int cachedCredentialsField;

        public string ou
        {
            get
            {
                return this.ouField;
            }
            set
            {
                this.ouField = value;
            }
        }

        public bool requireConfirmation
        {
            get
            {
                return this.requireConfirmationField;
            }
            set
            {
                this.requireConfirmationField = value;
            }
        }

        public int homeDirectoryType
        {
            get
            {
                return this.homeDirectoryTypeField;
            }
            set
            {
                this.homeDirectoryTypeField = value;
            }
        }

        public string mountStyle
        {
            get
            {
                return this.mountStyleField;
            }
            set
            {
                this.mountStyleField = value;
            }
        }

        public string defaultShell
        {
            get
            {
                return this.defaultShellField;
            }
            set
            {
                this.defaultShellField = value;
            }
        }

        public bool mountNetworkHome
        {
            get
            {
                return this.mountNetworkHomeField;
            }
            set
            {
                this.mountNetworkHomeField = value;
            }
        }

        public string placeHomeFolders
        {
            get
            {
                return this.placeHomeFoldersField;
            }
            set
            {
                this.placeHomeFoldersField = value;
            }
        }

        public bool addUserToLocal
        {
            get
            {
                return this.addUserToLocalField;
            }
            set
            {
                this.addUserToLocalField = value;
            }
        }

        public string usersOu
        {
            get
            {
                return this.usersOuField;
            }
            set
            {
                this.usersOuField = value;
            }
        }

        public string groupsOu
        {
            get
            {
                return this.groupsOuField;
            }
            set
            {
                this.groupsOuField = value;
            }
        }

        public string printersOu
        {
            get
            {
                return this.printersOuField;
            }
            set
            {
                this.printersOuField = value;
            }
        }

        public string sharedFoldersOu
        {
            get
            {
                return this.sharedFoldersOuField;
            }
            set
            {
                this.sharedFoldersOuField = value;
            }
        }

        public string uid
        {
            get
            {
                return this.uidField;
            }
            set
            {
                this.uidField = value;
            }
        }

        public string userGid
        {
            get
            {
                return this.userGidField;
            }
            set
            {
                this.userGidField = value;
            }
        }

        public string gid
        {
            get
            {
                return this.gidField;
            }
            set
            {
                this.gidField = value;
            }
        }

        public string homeDirectoryMap
        {
            get
            {
                return this.homeDirectoryMapField;
            }
            set
            {
                this.homeDirectoryMapField = value;
            }
        }

        public string adminGroups
        {
            get
            {
                return this.adminGroupsField;
            }
            set
            {
                this.adminGroupsField = value;
            }
        }

        public int cachedCredentials
        {
            get
            {
                return this.cachedCredentialsField;
            }
            set
            {
                this.cachedCredentialsField = value;
            }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class OpenDirectoryBinding : PolicyDirectoryBinding
    {

        private bool encryptUsingSSLField;

        private bool performSecureBindField;

        private bool useForAuthenticationField;

        private bool useForContactsField;

        public bool encryptUsingSSL
        {
            get
            {
                return this.encryptUsingSSLField;
            }
            set
            {
                this.encryptUsingSSLField = value;
            }
        }

        public bool performSecureBind
        {
            get
            {
                return this.performSecureBindField;
            }
            set
            {
                this.performSecureBindField = value;
            }
        }

        public bool useForAuthentication
        {
            get
            {
                return this.useForAuthenticationField;
            }
            set
            {
                this.useForAuthenticationField = value;
            }
        }

        public bool useForContacts
        {
            get
            {
                return this.useForContactsField;
            }
            set
            {
                this.useForContactsField = value;
            }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class ActiveDirectoryBinding : PolicyDirectoryBinding
    {

        private string forestField;

        private string ouField;

        private bool cacheLastUserField;

        private bool requireConfirmationField;

        private bool localHomeField;

        private bool useUncPathField;

        private string mountStyleField;

        private string defaultShellField;

        private string uidField;

        private string userGidField;

        private string gidField;

        private bool multipleDomainsField;

        private string preferredDomainServerField;

        private string adminGroupsField;

        public string forest
        {
            get
            {
                return this.forestField;
            }
            set
            {
                this.forestField = value;
            }
        }

        public string ou
        {
            get
            {
                return this.ouField;
            }
            set
            {
                this.ouField = value;
            }
        }

        public bool cacheLastUser
        {
            get
            {
                return this.cacheLastUserField;
            }
            set
            {
                this.cacheLastUserField = value;
            }
        }

        public bool requireConfirmation
        {
            get
            {
                return this.requireConfirmationField;
            }
            set
            {
                this.requireConfirmationField = value;
            }
        }

        public bool localHome
        {
            get
            {
                return this.localHomeField;
            }
            set
            {
                this.localHomeField = value;
            }
        }

        public bool useUncPath
        {
            get
            {
                return this.useUncPathField;
            }
            set
            {
                this.useUncPathField = value;
            }
        }

        public string mountStyle
        {
            get
            {
                return this.mountStyleField;
            }
            set
            {
                this.mountStyleField = value;
            }
        }

        public string defaultShell
        {
            get
            {
                return this.defaultShellField;
            }
            set
            {
                this.defaultShellField = value;
            }
        }

        public string uid
        {
            get
            {
                return this.uidField;
            }
            set
            {
                this.uidField = value;
            }
        }

        public string userGid
        {
            get
            {
                return this.userGidField;
            }
            set
            {
                this.userGidField = value;
            }
        }

        public string gid
        {
            get
            {
                return this.gidField;
            }
            set
            {
                this.gidField = value;
            }
        }

        public bool multipleDomains
        {
            get
            {
                return this.multipleDomainsField;
            }
            set
            {
                this.multipleDomainsField = value;
            }
        }

        public string preferredDomainServer
        {
            get
            {
                return this.preferredDomainServerField;
            }
            set
            {
                this.preferredDomainServerField = value;
            }
        }

        public string adminGroups
        {
            get
            {
                return this.adminGroupsField;
            }
            set
            {
                this.adminGroupsField = value;
            }
        }
    }
}
