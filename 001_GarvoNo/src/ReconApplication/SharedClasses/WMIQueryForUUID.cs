/*
 * Reads the UUID of each Win32_ComputerSystemProduct instance found by a WMI query, keeping only
 * the last one, or an empty string when none is returned.
 */
using System;
using System.Management;

namespace ReconApplication.SharedClasses
{
	class WMIQueryForUUID
	{
		public static String GetSystemUUID()
		{
			ManagementScope scope = new ManagementScope("\\");
			ObjectQuery query = new ObjectQuery("select * from Win32_ComputerSystemProduct");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
			ManagementObjectCollection retCollection = searcher.Get();
			String UUID = "";
			foreach (ManagementObject item in retCollection)
			{
				UUID = item["UUID"].ToString();
			}
			return UUID;
		}
	}
}
