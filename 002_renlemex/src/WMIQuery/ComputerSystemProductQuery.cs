/*
 * Runs a WMI query for every Win32_ComputerSystemProduct instance on the local machine. The
 * constructor builds the scope, query and searcher once. Each GetObjectCollection call runs the
 * search again and keeps the latest result in ObjectCollection.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class ComputerSystemProductQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerSystemProductQuery()
        {
            //create query to retrieve productname and manufacturer
            Scope = new ManagementScope(@"\");
            // Selects all properties, so callers can read any of them by name from each returned
            // ManagementObject.
            ObjectQuery = new ObjectQuery("select * from Win32_ComputerSystemProduct");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        /// <summary>
        /// Getting the collection of product name and manufacturer
        /// </summary>
        public ManagementObjectCollection GetObjectCollection()
        {
            // Get runs the query at this point, and the new collection replaces the one stored by
            // any earlier call.
            ObjectCollection = ObjectSearcher.Get();
            return ObjectCollection;
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
