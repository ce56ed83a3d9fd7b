/*
 * Looks up the name of the local built-in Administrators group through WMI. It matches on the
 * group's SID, not its name. The searcher is built once, and each GetObjectCollection call runs it
 * again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class GroupInformationQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public GroupInformationQuery()
        {
            //create query to retrieve the name of the local administrators group
            Scope = new ManagementScope(@"\");
            // Backslashes and single quotes in the machine name are escaped for the WQL string
            // literal, so AB'C becomes AB\'C. S-1-5-32-544 is the well-known built-in
            // Administrators SID, and only Name is returned.
            ObjectQuery = new ObjectQuery("select Name from Win32_Group where Domain='" + Environment.MachineName.Replace("\\", "\\\\").Replace("'", "\\'") + "' AND SID='S-1-5-32-544'");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Runs the query on each call and stores the result in ObjectCollection before
            // returning it.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
