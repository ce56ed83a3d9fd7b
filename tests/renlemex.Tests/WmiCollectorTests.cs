using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using GarvoNo;
using renlemex.DeviceDetails.Disks;
using renlemex.DeviceDetails.Hardware;
using renlemex.DeviceDetails.Printers;
using renlemex.DeviceDetails.Services;
using renlemex.DeviceDetails.Uuid;
using renlemex.WMIQuery;
using Xunit;

namespace renlemex.Tests
{
    [Collection("renlemex")]
    public class WmiCollectorTests : IDisposable
    {
        private static readonly string InstanceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi-instances.xml");

        public WmiCollectorTests()
        {
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", InstanceFile);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", InstanceFile);
        }

        private static T Quiet<T>(Func<T> collect)
        {
            T result = default(T);
            TestEnvironment.Capture(() => result = collect());
            return result;
        }

        [Fact]
        public void CollectorsReturnWhatTheInstanceFileDescribes()
        {
            Assert.Equal("4C4C4544-0042-3510-8052-B4C04F4E3732", new UuidInformation().GetUUID());

            List<Disk> disks = Quiet(() => new HardDriveInfo().CollectHardDriveInfo());
            Assert.Equal(new[] { @"\\.\PHYSICALDRIVE0", @"\\.\PHYSICALDRIVE1" }, disks.Select(d => d.devEntry));
            Assert.Equal(488382, disks[0].sizeMB);
            Assert.Equal("S466NX0M", disks[0].serialNumber);
            Assert.Equal("Not Available", disks[1].serialNumber);
            Assert.Equal("Verified healthy disks", disks[0].smartStatus);
            Assert.Equal("Unknown", disks[1].smartStatus);

            ComputerInventoryRequest inventory = new ComputerInventoryRequest();
            TestEnvironment.Capture(() => new PartitionInformation().CollectInventoryInformation(inventory));
            Assert.Equal(new[] { "C:", "D:", "N/A" }, inventory.partitions.Select(p => p.name));
            Assert.Equal(new[] { 50, 25, 0 }, inventory.partitions.Select(p => p.percentUsed));
            Assert.Equal(new[] { "boot", "other", "other" }, inventory.partitions.Select(p => p.partitionType.ToString()));
            Assert.Equal(@"\\.\PHYSICALDRIVE1", inventory.partitions[2].parentDevEntry);

            InventoryPrinter printer = Quiet(() => new PrinterInformation().GetPrinters()).Single();
            Assert.Equal(new[] { "Office LaserJet", "HP LaserJet Pro M404", "USB001", "Network Printer", "Electrophotographic Laser" },
                new[] { printer.name, printer.model, printer.uri, printer.location, printer.type });

            Assert.Equal(new[] { "Print Spooler", "Windows Update" }, Quiet(() => new ServiceInformation().GetServices()).Select(s => s.name));

            Dictionary<string, string> system = new SystemInformation().GetSystemInformation();
            Assert.Equal(new[] { "OptiPlex 7070", "Dell Inc.", "1", "TESTPC" },
                new[] { system["ModelIdentifier"], system["Make"], system["ProcessorCount"], system["ComputerName"] });
        }

        [Fact]
        public void WhereAndAssociatorsQueriesSelectTheMatchingInstances()
        {
            Assert.Equal(2, new DiskDriveQuery().GetObjectCollection().Count);
            Assert.Equal(new object[] { "Administrator" }, new UserAccountQuery().GetObjectCollection().Cast<ManagementObject>().Select(o => o["Name"]));

            ManagementObject drive = new DiskDriveQuery().GetObjectCollection().Cast<ManagementObject>().First();
            ManagementObject[] partitions = new PartitionInformationQuery().GetObjectCollection(drive).Cast<ManagementObject>().ToArray();
            Assert.Equal(new object[] { "Disk #0, Partition #0", "Disk #0, Partition #1" }, partitions.Select(p => p["DeviceID"]));
            ManagementObject logicalDisk = new PartitionDiskInformationQueryByDeviceID().GetObjectCollection(partitions[1]).Cast<ManagementObject>().Single();
            Assert.Equal(80530636800UL, logicalDisk["freespace"]);
        }

        [Fact]
        public void ShortSmartNamesAndPrintServerPrintersAreCollected()
        {
            string other = Path.Combine(TestEnvironment.AllUsersProfile, "short-smart.xml");
            File.WriteAllText(other, File.ReadAllText(InstanceFile)
                .Replace(@"SCSI\Disk&amp;Ven_NVMe&amp;Prod_Samsung_SSD_970\4&amp;2a6b4f0c&amp;0&amp;000000_0", @"SCSI\Disk&amp;Ven_NVMe")
                .Replace("<property name=\"Local\" type=\"Boolean\">true", "<property name=\"Local\" type=\"Boolean\">false"));
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", other);
            Assert.Equal("Verified healthy disks", Quiet(() => new HardDriveInfo().CollectHardDriveInfo())[0].smartStatus);
            Assert.Equal("Network Printer", Quiet(() => new PrinterInformation().GetPrinters()).Single().location);
        }

        [Fact]
        public void MissingFileOrClassFailsAsWmiDoes()
        {
            string noSmart = Path.Combine(TestEnvironment.AllUsersProfile, "no-smart.xml");
            File.WriteAllText(noSmart, File.ReadAllText(InstanceFile).Replace("MSStorageDriver_FailurePredictStatus", "Other_Class"));
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", noSmart);
            Assert.All(Quiet(() => new HardDriveInfo().CollectHardDriveInfo()), d => Assert.Equal("Not Supported", d.smartStatus));
        }
    }
}
