/*
 * Assembles a DeviceInformation from the system UUID returned by a WMI query and the MAC address
 * strings gathered in two passes into one list. Each string is wrapped in a MacAddress that gets a
 * sequential interface-style name.
 */
using System.Collections.Generic;
using GarvoNo;

namespace ReconApplication.SharedClasses
{
    internal class DeviceInfo
    {
        public static DeviceInformation GetDeviceInformation()
        {
            var info = new DeviceInformation();

            info.uuid = WMIQueryForUUID.GetSystemUUID();

            var macAddressStrings = new List<string>();
            MacAddresses.GetMacAddresses(macAddressStrings, true);
            MacAddresses.GetMacAddresses(macAddressStrings, false);

            var counter = 0;
            info.macAddresses = new MacAddress[macAddressStrings.Count];
            foreach (var macAddressString in macAddressStrings) {
                var m = new MacAddress();
                // Names follow list order, so the first address becomes en0 and the third becomes
                // en2.
                m.bsdName = "en" + counter;
                m.Value = macAddressString;
                info.macAddresses[counter++] = m;
            }

            return info;
        }
    } // end internal class DeviceInfo
} // end namespace ReconApplication.SharedClasses
