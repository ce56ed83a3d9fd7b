namespace GarvoNo {
    using System.Xml.Serialization;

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
