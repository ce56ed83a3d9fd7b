using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    /// <summary>
    /// Returns the Win32_ComputerSystem data for this machine, such as model, manufacturer,
    /// processor count, name and domain role.
    /// </summary>
    public class ComputerSystemQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerSystemQuery()
        {
            //create query to retrieve the computer system
            Scope = new ManagementScope(@"\");
            ObjectQuery = new ObjectQuery("select * from Win32_ComputerSystem");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        /// <summary>
        /// Getting the collection of computer system information
        /// </summary>
        public ManagementObjectCollection GetObjectCollection()
        {
            // The query runs on every call. The result also stays in ObjectCollection so later
            // reads can skip another query.
            ObjectCollection = ObjectSearcher.Get();
            return ObjectCollection;
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
