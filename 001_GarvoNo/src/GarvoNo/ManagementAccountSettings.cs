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
    [XmlType(Namespace = "http://www.jamfsoftware.com/RENLEMEXMessage")]
    public class ManagementAccountSettings
    {

        private string passwordActionField;

        private string passwordField;

        private int randomPasswordLengthField;

        private string fileVaultKeyField;

        private string managementPasswordField;

        public string passwordAction
        {
            get
            {
                return this.passwordActionField;
            }
            set
            {
                this.passwordActionField = value;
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

        public int randomPasswordLength
        {
            get
            {
                return this.randomPasswordLengthField;
            }
            set
            {
                this.randomPasswordLengthField = value;
            }
        }

        public string fileVaultKey
        {
            get
            {
                return this.fileVaultKeyField;
            }
            set
            {
                this.fileVaultKeyField = value;
            }
        }

        public string managementPassword
        {
            get
            {
                return this.managementPasswordField;
            }
            set
            {
                this.managementPasswordField = value;
            }
        }
    }
}
