/*
 * Builds a list of colon-separated hardware addresses for this machine's network adapters and
 * keeps it growing across runs in a text file under the application data folder. The constructor
 * fills the list at once. GatherMacAddresses adds addresses of adapters that are up, then those of
 * the remaining adapters, then any unseen addresses read from the file, and finally rewrites the
 * file with the whole list. Loopback, tunnel and virtual-looking adapters are skipped, and an
 * exact string comparison keeps duplicates out.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo
{
    public class MacAddresses
    {
        /// <summary>
        /// Holds strings only: ContainsMacAddr casts each element to String, so any other element
        /// type would throw there.
        /// </summary>
        public ArrayList macAddrList { get; set; }

        public MacAddresses()
        {
            macAddrList = new ArrayList();
            GatherMacAddresses();
        }

        public void GatherMacAddresses()
        {
            // Clearing first means the order is rebuilt on each call: adapters that are up come
            // first, then the other adapters, then addresses from the file.
            macAddrList.Clear();
            GatherMacAddressListForStatus(macAddrList, true);
            GatherMacAddressListForStatus(macAddrList, false);
            // File errors are logged and swallowed, so the list still holds the adapter addresses
            // when the file cannot be read or written.
            try
            {
                AddPastAddresses(macAddrList);
                WritePastAddresses(macAddrList);
            }
            catch (Exception e)
            {
                MsgLog.Instance.ProcessError("Failed to read or write to " + MacAddrFileName() + ".  ", e);
            }
        }

        private void GatherMacAddressListForStatus(ArrayList macAddrList, bool p_Up)
        {
            NetworkInterface[] nicArr = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface nic in nicArr)
            {
                if (!IsLoopbackOrTunnelAdapter(nic))
                { 
                    // With p_Up true, only adapters whose status is Up pass; with false, every
                    // status passes, and the duplicate check below keeps the first pass's entries
                    // from being added twice.
                    if (!p_Up || (nic.OperationalStatus == OperationalStatus.Up))
                    {
                        PhysicalAddress nicAddr = nic.GetPhysicalAddress();
                        if (nicAddr != null)
                        {
                            String macString = ConvertMacAddress(nic.GetPhysicalAddress().ToString());  
                            // An empty physical address converts to an empty string and is dropped
                            // here.
                            if ((macString.Length > 0) && (!ContainsMacAddr(macAddrList, macString)))
                            {
                                macAddrList.Add(macString);
                            }
                        }
                    }
                }
            }
        }

        public bool IsLoopbackOrTunnelAdapter(NetworkInterface nic)
        {
            if ((nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                || (nic.NetworkInterfaceType == NetworkInterfaceType.Tunnel))
            {
                return true;
            }

            // most of the proprietary virtual nics would be caught by the next two checks
            if ((nic.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                || (nic.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return true;
            }

            if (nic.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        public bool ContainsMacAddr(ArrayList macAddrList, String macAddr)
        {
            foreach (String itrMacAddr in macAddrList)
            {
                // This is an exact, case-sensitive match, so "00:1a" and "00:1A" count as
                // different addresses.
                if (itrMacAddr == macAddr)
                {
                    return true;
                }
            }
            return false;
        }

        public void AddPastAddresses(ArrayList macAddrList)
        {
            String fileName = MacAddrFileName();
            if (!File.Exists(fileName))
            {
                return;
            }
            ArrayList dataFromFile = new ArrayList();
            using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
            {
                while (!sr.EndOfStream)
                {
                    dataFromFile.Add(sr.ReadLine());
                }
            }
            foreach (String line in dataFromFile)
            {
                // Dots become colons so that dotted lines from the file compare equal to converted
                // adapter addresses; lines under eight characters, blank ones included, are
                // ignored.
                String macString = line.Trim();
                macString = macString.Replace(".", ":");
                if ((macString.Length >= 8) && (!ContainsMacAddr(macAddrList, macString)))
                {
                    macAddrList.Add(macString);
                }
            }
        }


        private void WritePastAddresses(ArrayList macAddrList)
        {
            String fileName = MacAddrFileName();
            // The file is overwritten (append is false) with the full merged list, so addresses
            // seen on earlier runs are carried forward each time.
            using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default))
            {
                foreach (String s in macAddrList)
                {
                    sw.WriteLine(s);
                }
            }
        }

        private String MacAddrFileName()
        {
            String fileDir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            fileDir = Path.Combine(fileDir, "RENLEMEX Software");
            fileDir = Path.Combine(fileDir, "Recon");
            // The RENLEMEX Software\Recon folder is created on demand, so both reading and writing
            // can assume it exists.
            if (!Directory.Exists(fileDir))
            {
                Directory.CreateDirectory(fileDir);
            }
            String fileName = Path.Combine(fileDir, "MacAddrs.txt");

            return fileName;
        }

	    private string ConvertMacAddress(string rawString)
	    {
            int count = rawString.Length;
            string modString = String.Empty;
            // A colon goes between each pair of characters, so "001A2B3C4D5E" becomes
            // "00:1A:2B:3C:4D:5E"; an odd trailing character is dropped, and an empty input yields
            // an empty string.
            for (int i = 2; i <= count; i = i + 2)
            {
                if (i > 2)
                {
                    modString = modString + ":";
                }
                modString = modString + rawString.Substring(i - 2, 2);
            }
            return modString;
	    }
    }
}
