using System.Management;

namespace renlemex.WMIQuery {
    /// <summary>
    /// Scope, query, searcher and collection are all settable, so a caller can replace any stage of
    /// the WMI lookup.
    /// </summary>
    public interface IManagementQuery {
        ManagementScope Scope { get; set; }
        ObjectQuery ObjectQuery { get; set; }
        ManagementObjectSearcher ObjectSearcher { get; set; }
        ManagementObjectCollection ObjectCollection { get; set; }
        ManagementObjectCollection GetObjectCollection();
        ManagementObjectCollection GetObjectCollection(
            ManagementObject ObjectToSearchFor
            );
    }
}
