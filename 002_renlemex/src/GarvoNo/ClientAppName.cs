namespace GarvoNo
{
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/CoreMessage")]
public enum ClientAppName {
    
    [System.Xml.Serialization.XmlEnumAttribute("Casper Imaging")]
    CasperImaging,
    
    [System.Xml.Serialization.XmlEnumAttribute("Casper Admin")]
    CasperAdmin,
    
    [System.Xml.Serialization.XmlEnumAttribute("Casper Remote")]
    CasperRemote,
    
    Recon,
    
    Composer,
}
}
