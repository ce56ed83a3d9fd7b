namespace GarvoNo {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Message", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        script,
        
        value,
    }
}
