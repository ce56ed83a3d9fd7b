namespace GarvoNo {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public enum RENLEMEXApp {
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex")]
        comjamfsoftwarejamf,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.recon.mac")]
        comjamfsoftwarereconmac,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.recon.win")]
        comjamfsoftwarereconwin,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.recon.linux")]
        comjamfsoftwarereconlinux,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.imaging")]
        comjamfsoftwareimaging,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.admin")]
        comjamfsoftwareadmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.remote")]
        comjamfsoftwareremote,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.selfservice")]
        comjamfsoftwareselfservice,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.dbutility")]
        comjamfsoftwaredbutility,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.testing")]
        comjamfsoftwaretesting,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.cyvoria")]
        comjamfsoftwarejss,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.jamfdistributionserver")]
        comjamfsoftwarejamfdistributionserver,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.selfservicemobile")]
        comjamfsoftwareselfservicemobile,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.clientsiteprivileges")]
        comjamfsoftwareclientsiteprivileges,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.jamfnation")]
        comjamfsoftwarejamfnation,
    }
}
