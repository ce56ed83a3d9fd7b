namespace GarvoNo {
    // Schema types that only a choice list or an unused member names: no job builds or reads their members.
    public partial class SummaryActivationCode { }
    public partial class SummaryTomcatSettings { }
    public partial class SummaryClientSecuritySettings { }
    public partial class SummaryMysqlDetails { }
    public partial class SummaryEnrollmentCounts { }
    public partial class SummaryUsers { }
    public partial class SummaryGroup { }
    public partial class SummaryVppAdminAccount { }
    public partial class SummaryVppInvitation { }
    public partial class BlacklistItem { }
    public partial class SelfServicePlugin { }
    public partial class DistServerBranch { }
    public partial class EnrollmentInformation { }
    public partial class OSXEnrollmentRequest { }
    public partial class MDMProfileRequest { }
    public partial class FileVaultInformationRequest { }
    public partial class InstallDockItemRequest { }
    public partial class CyvoriaAdminDataRequest { }
    public partial class CyvoriaImagingDataRequest { }
    public partial class CyvoriaRemoteDataRequest { }
    public partial class ManagedPreferencesRequest { }
    public partial class PackageContentsRequest { }
    public partial class PackageIndexRequest { }
    public partial class RemoteResetPasswordRequest { }
    public partial class RetrieveScriptDataRequest { }
    public partial class SelfServiceMobileEnrollmentRequest { }
    public partial class StorePPDRequest { }
    public partial class SubmitFileVault2KeyRequest { }
    public partial class ScreenShareAuthorizationRequest { }
    public partial class SubmitPolicyLogRequest { }
    public partial class VersionInfoRequest { }
    public partial class Receipt { }
    public partial class ComputerInventoryResponse { }
}
