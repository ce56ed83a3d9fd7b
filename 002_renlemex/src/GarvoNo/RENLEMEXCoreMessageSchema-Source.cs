namespace GarvoNo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum StatusCode {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1301")]
        Item1301,
        
        [System.Xml.Serialization.XmlEnumAttribute("1302")]
        Item1302,
        
        [System.Xml.Serialization.XmlEnumAttribute("1303")]
        Item1303,
        
        [System.Xml.Serialization.XmlEnumAttribute("1400")]
        Item1400,
        
        [System.Xml.Serialization.XmlEnumAttribute("1410")]
        Item1410,
        
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        
        [System.Xml.Serialization.XmlEnumAttribute("1421")]
        Item1421,
        
        [System.Xml.Serialization.XmlEnumAttribute("1500")]
        Item1500,
        
        [System.Xml.Serialization.XmlEnumAttribute("1501")]
        Item1501,
        
        [System.Xml.Serialization.XmlEnumAttribute("1502")]
        Item1502,
        
        [System.Xml.Serialization.XmlEnumAttribute("1503")]
        Item1503,
        
        [System.Xml.Serialization.XmlEnumAttribute("1504")]
        Item1504,
        
        [System.Xml.Serialization.XmlEnumAttribute("1601")]
        Item1601,
        
        [System.Xml.Serialization.XmlEnumAttribute("1602")]
        Item1602,
        
        [System.Xml.Serialization.XmlEnumAttribute("1998")]
        Item1998,
        
        [System.Xml.Serialization.XmlEnumAttribute("1999")]
        Item1999,
        
        [System.Xml.Serialization.XmlEnumAttribute("2001")]
        Item2001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2002")]
        Item2002,
        
        [System.Xml.Serialization.XmlEnumAttribute("2003")]
        Item2003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2100")]
        Item2100,
        
        [System.Xml.Serialization.XmlEnumAttribute("2101")]
        Item2101,
    }
}
