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
    public class RebootSettings
    {

        private bool noUserNoRebootField;

        private bool noUserRebootField;

        private bool noUserRebootIfRequiredField;

        private bool userNoRebootField;

        private bool userRebootField;

        private bool userRebootNowField;

        private bool userRebootIfRequiredField;

        private int rebootInField;

        private string messageField;

        private bool alwaysDisplayField;

        private string rebootToField;

        private string rebootToSpecified1Field;

        private int rebootToNetBootServerField;

        public bool noUserNoReboot
        {
            get
            {
                return this.noUserNoRebootField;
            }
            set
            {
                this.noUserNoRebootField = value;
            }
        }

        public bool noUserReboot
        {
            get
            {
                return this.noUserRebootField;
            }
            set
            {
                this.noUserRebootField = value;
            }
        }

        public bool noUserRebootIfRequired
        {
            get
            {
                return this.noUserRebootIfRequiredField;
            }
            set
            {
                this.noUserRebootIfRequiredField = value;
            }
        }

        public bool userNoReboot
        {
            get
            {
                return this.userNoRebootField;
            }
            set
            {
                this.userNoRebootField = value;
            }
        }

        public bool userReboot
        {
            get
            {
                return this.userRebootField;
            }
            set
            {
                this.userRebootField = value;
            }
        }

        public bool userRebootNow
        {
            get
            {
                return this.userRebootNowField;
            }
            set
            {
                this.userRebootNowField = value;
            }
        }

        public bool userRebootIfRequired
        {
            get
            {
                return this.userRebootIfRequiredField;
            }
            set
            {
                this.userRebootIfRequiredField = value;
            }
        }

        public int rebootIn
        {
            get
            {
                return this.rebootInField;
            }
            set
            {
                this.rebootInField = value;
            }
        }

        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public bool alwaysDisplay
        {
            get
            {
                return this.alwaysDisplayField;
            }
            set
            {
                this.alwaysDisplayField = value;
            }
        }

        public string rebootTo
        {
            get
            {
                return this.rebootToField;
            }
            set
            {
                this.rebootToField = value;
            }
        }

        [XmlElement("rebootToSpecified")]
        public string rebootToSpecified1
        {
            get
            {
                return this.rebootToSpecified1Field;
            }
            set
            {
                this.rebootToSpecified1Field = value;
            }
        }

        public int rebootToNetBootServer
        {
            get
            {
                return this.rebootToNetBootServerField;
            }
            set
            {
                this.rebootToNetBootServerField = value;
            }
        }
    }
}
