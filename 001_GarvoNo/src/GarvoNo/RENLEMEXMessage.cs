namespace GarvoNo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage", IsNullable=false)]
    public partial class RENLEMEXMessage {
        public DeviceInformation device { get; set; }
        public RENLEMEXApp application { get; set; }
        public long messageTimestamp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("requestContent", typeof(RequestContent))]
        [System.Xml.Serialization.XmlElementAttribute("responseContent", typeof(ResponseContent))]
        public Content[] content { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public abstract partial class Content {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class RequestContent : Content {
        public string uuid { get; set; }
        public Status status { get; set; }
        public CommandType commandType { get; set; }
        public RequestCommandData commandData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class ResponseContent : Content {
        public Status status { get; set; }
        public CommandType commandType { get; set; }
        public ResponseCommandData commandData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class ResponseCommandData {
        [System.Xml.Serialization.XmlElementAttribute("checkForTasks", typeof(CheckForTasksResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("windowsEnrollment", typeof(WindowsEnrollmentResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("computerInventoryCollectionPreference", typeof(ComputerInventoryCollectionPreferenceResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("computerInventory", typeof(ComputerInventoryResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("clientSitePrivileges", typeof(ClientSitePrivilegesResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class Status {
        public StatusCode code { get; set; }
        public string extendedMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class DeviceInformation {
        public string uuid { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("macAddress", IsNullable=false)]
        public MacAddress[] macAddresses { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class MacAddress {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bsdName { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class Site {
        public int id { get; set; }
        public string name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class WindowsEnrollmentRequest {
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] publicKey { get; set; }
        public string sshUsername { get; set; }
        public string sshPassword { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class WindowsEnrollmentResponse {
        public ClientCertificate clientCertificate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class ClientCertificate {
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] certificate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class ClientSitePrivilegesResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute("site", IsNullable=false)]
        public Site[] sites { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public partial class ComputerInventoryCollectionPreferenceResponse {
        public bool collectApplications { get; set; }
        public bool collectPlugins { get; set; }
        public bool collectPrinters { get; set; }
        public bool collectServices { get; set; }
    }
}
