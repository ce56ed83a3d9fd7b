/*
 * Fetches every Win32_Printer instance known to the local machine. The scope and searcher are
 * built once in the constructor, and each GetObjectCollection call runs the search again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class PrinterInformationQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public PrinterInformationQuery()
        {
            Scope = new ManagementScope(@"\");
            // There is no WHERE clause, so every printer WMI reports is returned, with all
            // properties.
            ObjectQuery = new ObjectQuery("select * from Win32_Printer");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Executes the query on each call and replaces the stored ObjectCollection.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
