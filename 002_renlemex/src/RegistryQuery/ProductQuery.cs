using System.Collections.Generic;
using Microsoft.Win32;

namespace renlemex.RegistryQuery
{
    /// <summary>
    /// Returns the registry keys of the installed programs: the subkeys of the 64-bit and 32-bit
    /// Uninstall keys under HKEY_LOCAL_MACHINE.
    /// </summary>
    public class ProductQuery
    {
        public string[] UninstallKeyPaths { get; set; }

        public List<RegistryKey> RegistryKeyCollection { get; set; }

        public ProductQuery()
        {
            UninstallKeyPaths = new string[] {
                @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
                @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall" };
            RegistryKeyCollection = new List<RegistryKey>();
        }

        public List<RegistryKey> GetRegistryKeyCollection()
        {
            RegistryKeyCollection = new List<RegistryKey>();
            foreach (string path in UninstallKeyPaths)
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(path))
                {
                    // A missing Uninstall key (no 32-bit programs, say) adds nothing.
                    if (uninstall == null)
                        continue;

                    foreach (string name in uninstall.GetSubKeyNames())
                        RegistryKeyCollection.Add(uninstall.OpenSubKey(name));
                }
            }

            return RegistryKeyCollection;
        }
    }
}
