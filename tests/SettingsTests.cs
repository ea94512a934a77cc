using System.Drawing;
using System.Linq;
using Photomatix.Misc;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class SettingsTests : TestRegistry
    {
        const string Section = "TestSection";

        [Fact]
        public void SettingsComeBackTypedWithDefaultsAndPreviousVersions()
        {
            RegistryAccess.SetPhotomatixKey(Section, "Count", 42);
            RegistryAccess.SetPhotomatixBoolKey(Section, "Flag", true);
            RegistryAccess.SetPhotomatixSizeKey(Section, "Size", new Size(640, 480));
            Assert.Equal(42, RegistryAccess.GetPhotomatixIntKey(Section, "Count"));
            Assert.True(RegistryAccess.GetPhotomatixBoolKey(Section, "Flag"));
            Assert.Equal(new Size(640, 480), RegistryAccess.GetPhotomatixSizeKey(Section, "Size", Size.Empty));
            Assert.Equal(7, RegistryAccess.GetPhotomatixIntKey(Section, "Missing", 7));

            using (var old = CreateVersionKey("6.0", Section))
                old.SetValue("Old", "from 6.0");
            Assert.Equal("from 6.0", RegistryAccess.GetPhotomatixKey(Section, "Old", null));
            Assert.Null(RegistryAccess.GetPhotomatixKeyValues(Section).FirstOrDefault(n => n == "Old"));
            Assert.Equal("from 6.0", RegistryAccess.GetPhotomatixKey(Section, "Old", null, true));
            Assert.Contains("Old", RegistryAccess.GetPhotomatixKeyValues(Section));
        }
    }
}
