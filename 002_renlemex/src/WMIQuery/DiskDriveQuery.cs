/*
 * Lists disk drives of nonzero size through WMI. The constructor builds the scope, query and
 * searcher once, and GetObjectCollection runs that searcher and keeps its result in
 * ObjectCollection.
 */
using System;
using System.Management;

namespace renlemex.WMIQuery
{
	public class DiskDriveQuery : IManagementQuery
	{
		#region IManagementQuery Members
		public ManagementScope Scope { get; set; }
		public ObjectQuery ObjectQuery { get; set; }
		public ManagementObjectSearcher ObjectSearcher { get; set; }
		public ManagementObjectCollection ObjectCollection { get; set; }

		public DiskDriveQuery()
		{
			Scope = new ManagementScope("\\");
			ObjectQuery = new ObjectQuery("select * from Win32_DiskDrive where size > 0");
			ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
		}

		public ManagementObjectCollection GetObjectCollection()
		{
			// Each call reruns the query and replaces the stored ObjectCollection, so the property
			// stays null until the first call.
			return ObjectCollection = ObjectSearcher.Get();
		}

		public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
		{
			throw new NotImplementedException();
		}
		#endregion
	}
}
