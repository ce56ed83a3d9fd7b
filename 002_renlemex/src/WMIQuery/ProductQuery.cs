/*
 * Fetches every Win32_Product instance with all its properties. The searcher is built once in the
 * constructor, and each GetObjectCollection call executes it again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class ProductQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public ProductQuery()
        {
            Scope = new ManagementScope(@"\");
            // Selects all columns with no filter, so every entry WMI lists is returned.
            ObjectQuery = new ObjectQuery("select * from Win32_Product");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Executes the query each time and overwrites ObjectCollection with the result.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
