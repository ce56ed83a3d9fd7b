namespace GarvoNo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum PartitionType {
        
        boot,
        
        recovery,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        script,
        
        value,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum Platform {
        
        mac,
        
        windows,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum ObjectReferenceType {
        
        package,
        
        script,
        
        printer,
        
        dockItem,
        
        configuration,
        
        group,

        binding
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum CYVORIAAvailabilityState {
        
        AVAILABLE,
        
        STARTING_UP,
        
        ERROR,
        
        SETUP_ASSISTANT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum CommandType {
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.error")]
        commeltazoerror,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.adminaddobjectrequest")]
        commeltazojamfadminaddobjectrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.adminaddobjectresponse")]
        commeltazojamfadminaddobjectresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.adminsaverequest")]
        commeltazojamfadminsaverequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.adminsaveresponse")]
        commeltazojamfadminsaveresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.blacklistnotificationrequest")]
        commeltazojamfblacklistnotificationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.blacklistnotificationresponse")]
        commeltazojamfblacklistnotificationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkavailabilityrequest")]
        commeltazojamfcheckavailabilityrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkavailabilityresponse")]
        commeltazojamfcheckavailabilityresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkavailabilityverifysignaturerequest")]
        commeltazojamfcheckavailabilityverifysignaturerequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkavailabilityverifysignatureresponse")]
        commeltazojamfcheckavailabilityverifysignatureresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkforpoliciesrequest")]
        commeltazojamfcheckforpoliciesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkforpoliciesresponse")]
        commeltazojamfcheckforpoliciesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkfortasksrequest")]
        commeltazojamfcheckfortasksrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.checkfortasksresponse")]
        commeltazojamfcheckfortasksresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.clientsiteprivilegesrequest")]
        commeltazojamfclientsiteprivilegesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.clientsiteprivilegesresponse")]
        commeltazojamfclientsiteprivilegesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.clientsiteselectionrequest")]
        commeltazojamfclientsiteselectionrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.clientsiteselectionresponse")]
        commeltazojamfclientsiteselectionresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerinventorycollectionpreferencerequest")]
        commeltazojamfcomputerinventorycollectionpreferencerequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerinventorycollectionpreferenceresponse")]
        commeltazojamfcomputerinventorycollectionpreferenceresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerinventoryrequest")]
        commeltazojamfcomputerinventoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerinventoryresponse")]
        commeltazojamfcomputerinventoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerusagelogrequest")]
        commeltazojamfcomputerusagelogrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.computerusagelogresponse")]
        commeltazojamfcomputerusagelogresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.credentialsrequest")]
        commeltazojamfcredentialsrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.credentialsresponse")]
        commeltazojamfcredentialsresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionservercheckinrequest")]
        commeltazojamfdistributionservercheckinrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionservercheckinresponse")]
        commeltazojamfdistributionservercheckinresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverenrollmentrequest")]
        commeltazojamfdistributionserverenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverenrollmentresponse")]
        commeltazojamfdistributionserverenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionservererrorreportrequest")]
        commeltazojamfdistributionservererrorreportrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionservererrorreportresponse")]
        commeltazojamfdistributionservererrorreportresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverinventoryrequest")]
        commeltazojamfdistributionserverinventoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverinventoryresponse")]
        commeltazojamfdistributionserverinventoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverinvitationrequest")]
        commeltazojamfdistributionserverinvitationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverinvitationresponse")]
        commeltazojamfdistributionserverinvitationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverwebcertrenewalrequest")]
        commeltazojamfdistributionserverwebcertrenewalrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.distributionserverwebcertrenewalresponse")]
        commeltazojamfdistributionserverwebcertrenewalresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.filevaultinformationrequest")]
        commeltazojamffilevaultinformationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.filevaultinformationresponse")]
        commeltazojamffilevaultinformationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.flushpolicyhistoryrequest")]
        commeltazojamfflushpolicyhistoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.flushpolicyhistoryresponse")]
        commeltazojamfflushpolicyhistoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.getdistributionpointcertificaterequest")]
        commeltazojamfgetdistributionpointcertificaterequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.getdistributionpointcertificateresponse")]
        commeltazojamfgetdistributionpointcertificateresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.getprinterinforequest")]
        commeltazojamfgetprinterinforequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.getprinterinforesponse")]
        commeltazojamfgetprinterinforesponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.installdockitemrequest")]
        commeltazojamfinstalldockitemrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.installdockitemresponse")]
        commeltazojamfinstalldockitemresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssadmindatarequest")]
        commeltazojamfjssadmindatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssadmindataresponse")]
        commeltazojamfjssadmindataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssimagingdatarequest")]
        commeltazojamfjssimagingdatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssimagingdataresponse")]
        commeltazojamfjssimagingdataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssmetricsrequest")]
        commeltazojamfjssmetricsrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssmetricsresponse")]
        commeltazojamfjssmetricsresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssrecondatarequest")]
        commeltazojamfjssrecondatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssrecondataresponse")]
        commeltazojamfjssrecondataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssremotedatarequest")]
        commeltazojamfjssremotedatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jssremotedataresponse")]
        commeltazojamfjssremotedataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jsssummaryrequest")]
        commeltazojamfjsssummaryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.jsssummaryresponse")]
        commeltazojamfjsssummaryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.managedpreferencesrequest")]
        commeltazojamfmanagedpreferencesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.managedpreferencesresponse")]
        commeltazojamfmanagedpreferencesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.osxenrollmentrequest")]
        commeltazojamfosxenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.osxenrollmentresponse")]
        commeltazojamfosxenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.packagecontentrequest")]
        commeltazojamfpackagecontentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.packagecontentresponse")]
        commeltazojamfpackagecontentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.packageindexrequest")]
        commeltazojamfpackageindexrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.packageindexresponse")]
        commeltazojamfpackageindexresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.remoteresetpasswordrequest")]
        commeltazojamfremoteresetpasswordrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.remoteresetpasswordresponse")]
        commeltazojamfremoteresetpasswordresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.retrievescriptdatarequest")]
        commeltazojamfretrievescriptdatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.retrievescriptdataresponse")]
        commeltazojamfretrievescriptdataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.selfservicemobileenrollmentrequest")]
        commeltazojamfselfservicemobileenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.selfservicemobileenrollmentresponse")]
        commeltazojamfselfservicemobileenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.screenshareauthorizationrequest")]
        commeltazojamfscreenshareauthorizationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.screenshareauthorizationresponse")]
        commeltazojamfscreenshareauthorizationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.storeppdrequest")]
        commeltazojamfstoreppdrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.storeppdresponse")]
        commeltazojamfstoreppdresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.submitfilevault2keyrequest")]
        commeltazojamfsubmitfilevault2keyrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.submitfilevault2keyresponse")]
        commeltazojamfsubmitfilevault2keyresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.submitpolicylogrequest")]
        commeltazojamfsubmitpolicylogrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.submitpolicylogresponse")]
        commeltazojamfsubmitpolicylogresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.versioninforequest")]
        commeltazojamfversioninforequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.versioninforesponse")]
        commeltazojamfversioninforesponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.mdmprofilerequest")]
        commeltazojamfmdmprofilerequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.mdmprofileresponse")]
        commeltazojamfmdmprofileresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.windowsenrollmentrequest")]
        commeltazojamfwindowsenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex.windowsenrollmentresponse")]
        commeltazojamfwindowsenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.testing.echo")]
        commeltazotestingecho,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.testing.lookupdevice")]
        commeltazotestinglookupdevice,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.testing.softwareid")]
        commeltazotestingsoftwareid,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.testing.testResponseCommandData")]
        commeltazotestingtestResponseCommandData,
    }
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum PolicyDockItemAction {
        
        [System.Xml.Serialization.XmlEnumAttribute("Add To Beginning")]
        AddToBeginning,
        
        [System.Xml.Serialization.XmlEnumAttribute("Add To End")]
        AddToEnd,
        
        Remove,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum RecoveryKeyStatus {
        
        VALID,
        
        INVALID,
        
        UNKNOWN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum RENLEMEXApp {
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.renlemex")]
        commeltazojamf,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.recon.mac")]
        commeltazoreconmac,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.recon.win")]
        commeltazoreconwin,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.recon.linux")]
        commeltazoreconlinux,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.imaging")]
        commeltazoimaging,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.admin")]
        commeltazoadmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.remote")]
        commeltazoremote,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.selfservice")]
        commeltazoselfservice,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.dbutility")]
        commeltazodbutility,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.testing")]
        commeltazotesting,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.cyvoria")]
        commeltazojss,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.jamfdistributionserver")]
        commeltazojamfdistributionserver,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.selfservicemobile")]
        commeltazoselfservicemobile,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.clientsiteprivileges")]
        commeltazoclientsiteprivileges,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.meltazo.jamfnation")]
        commeltazojamfnation,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum FileType {
        
        package,
        
        mobileDeviceApp,

        eBook,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum FileVault2State {
        
        unencrypted,
        
        ineligible,
        
        unknown,
        
        decrypted,
        
        decrypting,
        
        encrypted,
        
        encrypting,
        
        restart_needed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meltazo.com/RENLEMEXMessage")]
    public enum EnrollmentState {
        
        removeMDM,
        
        none,
        
        renlemexEnroll,
        
        mdmEnroll,
        
        renlemexAndMDMEnroll,
    }
}
