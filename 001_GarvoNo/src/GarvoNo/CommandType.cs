namespace GarvoNo {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/RENLEMEXMessage")]
    public enum CommandType {
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.error")]
        comjamfsoftwareerror,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.adminaddobjectrequest")]
        comjamfsoftwarejamfadminaddobjectrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.adminaddobjectresponse")]
        comjamfsoftwarejamfadminaddobjectresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.adminsaverequest")]
        comjamfsoftwarejamfadminsaverequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.adminsaveresponse")]
        comjamfsoftwarejamfadminsaveresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.blacklistnotificationrequest")]
        comjamfsoftwarejamfblacklistnotificationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.blacklistnotificationresponse")]
        comjamfsoftwarejamfblacklistnotificationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkavailabilityrequest")]
        comjamfsoftwarejamfcheckavailabilityrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkavailabilityresponse")]
        comjamfsoftwarejamfcheckavailabilityresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkavailabilityverifysignaturerequest")]
        comjamfsoftwarejamfcheckavailabilityverifysignaturerequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkavailabilityverifysignatureresponse")]
        comjamfsoftwarejamfcheckavailabilityverifysignatureresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkforpoliciesrequest")]
        comjamfsoftwarejamfcheckforpoliciesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkforpoliciesresponse")]
        comjamfsoftwarejamfcheckforpoliciesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkfortasksrequest")]
        comjamfsoftwarejamfcheckfortasksrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.checkfortasksresponse")]
        comjamfsoftwarejamfcheckfortasksresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.clientsiteprivilegesrequest")]
        comjamfsoftwarejamfclientsiteprivilegesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.clientsiteprivilegesresponse")]
        comjamfsoftwarejamfclientsiteprivilegesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.clientsiteselectionrequest")]
        comjamfsoftwarejamfclientsiteselectionrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.clientsiteselectionresponse")]
        comjamfsoftwarejamfclientsiteselectionresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerinventorycollectionpreferencerequest")]
        comjamfsoftwarejamfcomputerinventorycollectionpreferencerequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerinventorycollectionpreferenceresponse")]
        comjamfsoftwarejamfcomputerinventorycollectionpreferenceresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerinventoryrequest")]
        comjamfsoftwarejamfcomputerinventoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerinventoryresponse")]
        comjamfsoftwarejamfcomputerinventoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerusagelogrequest")]
        comjamfsoftwarejamfcomputerusagelogrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.computerusagelogresponse")]
        comjamfsoftwarejamfcomputerusagelogresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.credentialsrequest")]
        comjamfsoftwarejamfcredentialsrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.credentialsresponse")]
        comjamfsoftwarejamfcredentialsresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionservercheckinrequest")]
        comjamfsoftwarejamfdistributionservercheckinrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionservercheckinresponse")]
        comjamfsoftwarejamfdistributionservercheckinresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverenrollmentrequest")]
        comjamfsoftwarejamfdistributionserverenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverenrollmentresponse")]
        comjamfsoftwarejamfdistributionserverenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionservererrorreportrequest")]
        comjamfsoftwarejamfdistributionservererrorreportrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionservererrorreportresponse")]
        comjamfsoftwarejamfdistributionservererrorreportresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverinventoryrequest")]
        comjamfsoftwarejamfdistributionserverinventoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverinventoryresponse")]
        comjamfsoftwarejamfdistributionserverinventoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverinvitationrequest")]
        comjamfsoftwarejamfdistributionserverinvitationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverinvitationresponse")]
        comjamfsoftwarejamfdistributionserverinvitationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverwebcertrenewalrequest")]
        comjamfsoftwarejamfdistributionserverwebcertrenewalrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.distributionserverwebcertrenewalresponse")]
        comjamfsoftwarejamfdistributionserverwebcertrenewalresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.filevaultinformationrequest")]
        comjamfsoftwarejamffilevaultinformationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.filevaultinformationresponse")]
        comjamfsoftwarejamffilevaultinformationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.flushpolicyhistoryrequest")]
        comjamfsoftwarejamfflushpolicyhistoryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.flushpolicyhistoryresponse")]
        comjamfsoftwarejamfflushpolicyhistoryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.getdistributionpointcertificaterequest")]
        comjamfsoftwarejamfgetdistributionpointcertificaterequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.getdistributionpointcertificateresponse")]
        comjamfsoftwarejamfgetdistributionpointcertificateresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.getprinterinforequest")]
        comjamfsoftwarejamfgetprinterinforequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.getprinterinforesponse")]
        comjamfsoftwarejamfgetprinterinforesponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.installdockitemrequest")]
        comjamfsoftwarejamfinstalldockitemrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.installdockitemresponse")]
        comjamfsoftwarejamfinstalldockitemresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssadmindatarequest")]
        comjamfsoftwarejamfjssadmindatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssadmindataresponse")]
        comjamfsoftwarejamfjssadmindataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssimagingdatarequest")]
        comjamfsoftwarejamfjssimagingdatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssimagingdataresponse")]
        comjamfsoftwarejamfjssimagingdataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssmetricsrequest")]
        comjamfsoftwarejamfjssmetricsrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssmetricsresponse")]
        comjamfsoftwarejamfjssmetricsresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssrecondatarequest")]
        comjamfsoftwarejamfjssrecondatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssrecondataresponse")]
        comjamfsoftwarejamfjssrecondataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssremotedatarequest")]
        comjamfsoftwarejamfjssremotedatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jssremotedataresponse")]
        comjamfsoftwarejamfjssremotedataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jsssummaryrequest")]
        comjamfsoftwarejamfjsssummaryrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.jsssummaryresponse")]
        comjamfsoftwarejamfjsssummaryresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.managedpreferencesrequest")]
        comjamfsoftwarejamfmanagedpreferencesrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.managedpreferencesresponse")]
        comjamfsoftwarejamfmanagedpreferencesresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.osxenrollmentrequest")]
        comjamfsoftwarejamfosxenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.osxenrollmentresponse")]
        comjamfsoftwarejamfosxenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.packagecontentrequest")]
        comjamfsoftwarejamfpackagecontentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.packagecontentresponse")]
        comjamfsoftwarejamfpackagecontentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.packageindexrequest")]
        comjamfsoftwarejamfpackageindexrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.packageindexresponse")]
        comjamfsoftwarejamfpackageindexresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.remoteresetpasswordrequest")]
        comjamfsoftwarejamfremoteresetpasswordrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.remoteresetpasswordresponse")]
        comjamfsoftwarejamfremoteresetpasswordresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.retrievescriptdatarequest")]
        comjamfsoftwarejamfretrievescriptdatarequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.retrievescriptdataresponse")]
        comjamfsoftwarejamfretrievescriptdataresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.selfservicemobileenrollmentrequest")]
        comjamfsoftwarejamfselfservicemobileenrollmentrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.selfservicemobileenrollmentresponse")]
        comjamfsoftwarejamfselfservicemobileenrollmentresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.screenshareauthorizationrequest")]
        comjamfsoftwarejamfscreenshareauthorizationrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.screenshareauthorizationresponse")]
        comjamfsoftwarejamfscreenshareauthorizationresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.storeppdrequest")]
        comjamfsoftwarejamfstoreppdrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.storeppdresponse")]
        comjamfsoftwarejamfstoreppdresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.submitfilevault2keyrequest")]
        comjamfsoftwarejamfsubmitfilevault2keyrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.submitfilevault2keyresponse")]
        comjamfsoftwarejamfsubmitfilevault2keyresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.submitpolicylogrequest")]
        comjamfsoftwarejamfsubmitpolicylogrequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.submitpolicylogresponse")]
        comjamfsoftwarejamfsubmitpolicylogresponse,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.versioninforequest")]
        comjamfsoftwarejamfversioninforequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.versioninforesponse")]
        comjamfsoftwarejamfversioninforesponse,

        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.mdmprofilerequest")]
        comjamfsoftwarejamfmdmprofilerequest,

        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.mdmprofileresponse")]
        comjamfsoftwarejamfmdmprofileresponse,

        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.windowsenrollmentrequest")]
        comjamfsoftwarejamfwindowsenrollmentrequest,

        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.renlemex.windowsenrollmentresponse")]
        comjamfsoftwarejamfwindowsenrollmentresponse,

        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.testing.echo")]
        comjamfsoftwaretestingecho,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.testing.lookupdevice")]
        comjamfsoftwaretestinglookupdevice,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.testing.softwareid")]
        comjamfsoftwaretestingsoftwareid,
        
        [System.Xml.Serialization.XmlEnumAttribute("com.jamfsoftware.testing.testResponseCommandData")]
        comjamfsoftwaretestingtestResponseCommandData,
    }
}
