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
}
