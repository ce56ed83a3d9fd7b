/*
 * Appends the MAC addresses of the machine's network interfaces, except loopback and tunnel
 * interfaces, to the caller's list in colon-separated form and returns that same list. When p_Up
 * is true, interfaces that do not report Up are skipped.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace ReconApplication.SharedClasses
{
    class MacAddresses
    {
        public static List<String> GetMacAddresses(List<String> macAddrList, bool p_Up)
        {
            NetworkInterface[] adaps = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adap in adaps)
            {
                if (adap.NetworkInterfaceType != NetworkInterfaceType.Loopback && adap.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                {
                    if (p_Up && adap.OperationalStatus != OperationalStatus.Up) continue;
                    System.Net.NetworkInformation.PhysicalAddress addr = adap.GetPhysicalAddress();
                    if (addr != null)
                    {
                        int iLength = adap.GetPhysicalAddress().ToString().Length;
                        string cAddress = String.Empty;
                        // Splits the hex digits into pairs: "001122AABBCC" (12 digits) gives
                        // "00:11:22:AA:BB:CC". An empty address gives an empty string, which is
                        // not added.
                        for (int i = 2; i <= iLength; i += 2)
                        {
                            if (i > 2)
                                cAddress += ":"; // Mac address separator
                            cAddress += adap.GetPhysicalAddress().ToString().Substring(i - 2, 2);
                        }
                        if (cAddress.Length > 0)
                            macAddrList.Add(cAddress);
                    }
                }
            }
            return macAddrList;
        }
    }
}
