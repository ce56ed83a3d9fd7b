namespace GarvoNo {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jamfsoftware.com/RENLEMEXMessage")]
    public partial class CredentialsRequest {
        
        private ClientObjectType clientObjectTypeField;
        
        private int objectIDField;
        
        private bool objectIDFieldSpecified;
        
        public ClientObjectType clientObjectType {
            get {
                return this.clientObjectTypeField;
            }
            set {
                this.clientObjectTypeField = value;
            }
        }
        
        public int objectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool objectIDSpecified {
            get {
                return this.objectIDFieldSpecified;
            }
            set {
                this.objectIDFieldSpecified = value;
            }
        }
    }
}
