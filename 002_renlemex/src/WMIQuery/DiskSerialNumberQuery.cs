/*
 * Finds the physical media of a disk drive through WMI. It lists drives of nonzero size, then
 * swaps ObjectQuery and ObjectSearcher for an associators query on the chosen drive. Because those
 * properties are overwritten, a later call starts from the media search, not the drive list.
 */
using System;
using System.Management;

namespace renlemex.WMIQuery
{
	public class DiskSerialNumberQuery : IManagementQuery
	{
		#region IManagementQuery Members
		public ManagementScope Scope { get; set; }
		public ObjectQuery ObjectQuery { get; set; }
		public ManagementObjectSearcher ObjectSearcher { get; set; }
		public ManagementObjectCollection ObjectCollection { get; set; }

		public DiskSerialNumberQuery()
		{
			Scope = new ManagementScope("\\");
			ObjectQuery = new ObjectQuery("select * from Win32_DiskDrive where size > 0");
			ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
		}

		public ManagementObjectCollection GetObjectCollection()
		{
			ObjectCollection = ObjectSearcher.Get();
			// The first drive with media loaded gives the result. With no loaded drive, the drive
			// list is returned.
			foreach (ManagementObject o in ObjectCollection)
			{
				//search each disk drive
				if (!o["MediaLoaded"].ToString().ToUpper().Equals("FALSE"))
				{
					// The drive's deviceID is pasted into the object path. Role=dependent picks
					// the objects the Win32_DiskDrivePhysicalMedia link ties to this drive.
					ObjectQuery = new ObjectQuery("ASSOCIATORS OF {Win32_DiskDrive.deviceID='" + o["deviceID"] + "'} WHERE AssocClass=Win32_DiskDrivePhysicalMedia Role=dependent");
					ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
					ObjectCollection = ObjectSearcher.Get();
					// Leaving the loop at once keeps the media result from being replaced by a
					// later drive's.
					break;
				}
			}
			return ObjectCollection;
		}

		public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
		{
			throw new NotImplementedException();
		}
		#endregion
	}
}
