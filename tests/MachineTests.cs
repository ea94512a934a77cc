/*
 * Writes registry keys under HKEY_LOCAL_MACHINE to drive RegistryAccess's machine queries and
 * removes them in finally blocks. It then checks the processor-count setting and the memory
 * figures of the running machine.
 */
using System.Linq;
using Microsoft.Win32;
using Photomatix.Misc;
using Photomatix.Utils;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class MachineTests : TestRegistry
    {
        const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        const string ProcessorKey = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";

        [Fact]
        public void InstalledApplicationsComeFromTheUninstallKey()
        {
            using (RegistryKey app = Registry.LocalMachine.CreateSubKey(UninstallKey + @"\PhotomatixMiscTestApp"))
            {
                app.SetValue("DisplayName", "Test Application");
                app.SetValue("InstallLocation", "/opt/testapp");
            }
            try
            {
                // Single fails if the display name matches no entry or more than one. The install
                // location becomes the item's file name.
                ApplicationItem item = RegistryAccess.GetInstalledApplications().Single(a => a.ApplicationName == "Test Application");
                Assert.Equal("/opt/testapp", item.FileName);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\PhotomatixMiscTestApp");
            }
        }

        [Fact]
        public void ProcessorIdentifierTellsA64BitMachine()
        {
            try
            {
                // The identifier text decides the result: an Intel64 prefix reads as 64-bit and an
                // x86 prefix reads as 32-bit.
                using (RegistryKey cpu = Registry.LocalMachine.CreateSubKey(ProcessorKey))
                    cpu.SetValue("Identifier", "Intel64 Family 6 Model 85");
                Assert.True(RegistryAccess.IsMachine64Bits);
                using (RegistryKey cpu = Registry.LocalMachine.CreateSubKey(ProcessorKey))
                    cpu.SetValue("Identifier", "x86 Family 6 Model 15");
                Assert.False(RegistryAccess.IsMachine64Bits);
            }
            finally
            {
                // Passing false lets the delete succeed when the key is absent. With no key at
                // all, the machine reads as not 64-bit.
                Registry.LocalMachine.DeleteSubKeyTree(ProcessorKey, false);
            }
            Assert.False(RegistryAccess.IsMachine64Bits);
        }

        [Fact]
        public void ProcessorsAndMemoryOfThisMachine()
        {
            // A stored processor count far above the real one is expected to be capped at
            // NumberOfProcessors.
            RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyNumberOfProcessors, 4096);
            Assert.True(RegistryAccess.NumberOfProcessorsToUse <= RegistryAccess.NumberOfProcessors);
            Assert.True(RegistryAccess.PhysicalMemoryAvailable > 0);
            // For both physical and virtual memory, the total must exceed the available figure.
            Assert.True(RegistryAccess.PhysicalMemoryTotal > RegistryAccess.PhysicalMemoryAvailable);
            Assert.True(RegistryAccess.VirtualMemoryTotal > RegistryAccess.VirtualMemoryAvailable);
            Assert.NotEmpty(RegistryAccess.CurrentComputerOS);
        }
    }
}
