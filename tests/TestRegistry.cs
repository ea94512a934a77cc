/*
 * Points the shared static RegistryAccess settings at a test-only software name under the current
 * user's registry hive for the life of one instance. Create it before a test touches the registry
 * and dispose it afterwards, because every caller sees the same static name.
 */
using System;
using Microsoft.Win32;
using Photomatix.Misc;

namespace PhotomatixMisc.Tests
{
    /// <summary> Points RegistryAccess at a key of the tests' own (RallaNo\PhotomatixTests\...) and removes it afterwards. </summary>
    public class TestRegistry : IDisposable
    {
        public const string SoftwareName = "PhotomatixTests";

        public TestRegistry()
        {
            RegistryAccess.SoftwareName = SoftwareName;
            RegistryAccess.ResetPhotomatixKey();
        }

        public static RegistryKey CreateVersionKey(string version, string section)
        {
            // Builds SOFTWARE\company\test name\version\section, so each test can seed a versioned
            // section below the tree that Dispose removes.
            return Registry.CurrentUser.CreateSubKey(string.Join("\\", "SOFTWARE", RegistryAccess.CompanyName, SoftwareName, version, section));
        }

        public void Dispose()
        {
            // Passing false means a missing tree is not an error, so disposing before any key was
            // created does not throw.
            Registry.CurrentUser.DeleteSubKeyTree(string.Join("\\", "SOFTWARE", RegistryAccess.CompanyName, SoftwareName), false);
            RegistryAccess.SoftwareName = "PhotomatixPro";
            RegistryAccess.ResetPhotomatixKey();
        }
    }
}
