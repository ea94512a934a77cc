/*
 * Stores and reads RegistryAccess settings: typed values with their defaults, values inherited
 * from an older version's key, bit-flag settings whose bits must not disturb one another, and
 * per-form layouts, favourite presets and the settings dump. Values go into TestSection or into
 * the application's own sections.
 */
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
            // A missing value returns the default that was passed in.
            Assert.Equal(7, RegistryAccess.GetPhotomatixIntKey(Section, "Missing", 7));

            // Writes the value only under the key of version 6.0 of this section.
            using (var old = CreateVersionKey("6.0", Section))
                old.SetValue("Old", "from 6.0");
            // Reading falls back to the older version's value. The name is not listed in the
            // current section until it is read with the last argument true, after which it is
            // listed there.
            Assert.Equal("from 6.0", RegistryAccess.GetPhotomatixKey(Section, "Old", null));
            Assert.Null(RegistryAccess.GetPhotomatixKeyValues(Section).FirstOrDefault(n => n == "Old"));
            Assert.Equal("from 6.0", RegistryAccess.GetPhotomatixKey(Section, "Old", null, true));
            Assert.Contains("Old", RegistryAccess.GetPhotomatixKeyValues(Section));
        }

        [Fact]
        public void TypedSettingsFallBackToTheirDefaults()
        {
            RegistryAccess.SetPhotomatixKey(Section, "Ratio", 0.25f);
            Assert.Equal(0.25f, RegistryAccess.GetPhotomatixFloatKey(Section, "Ratio", 1f));
            // A value that does not parse as the requested type yields the given default, for
            // float, int and Point alike.
            RegistryAccess.SetPhotomatixKey(Section, "Ratio", "not a number");
            Assert.Equal(1f, RegistryAccess.GetPhotomatixFloatKey(Section, "Ratio", 1f));
            Assert.Equal(3, RegistryAccess.GetPhotomatixIntKey(Section, "Ratio", 3));
            Assert.Equal(new Point(1, 2), RegistryAccess.GetPhotomatixPointKey(Section, "Ratio", new Point(1, 2)));
            RegistryAccess.SetPhotomatixKey(Section, "Answer", "yes");
            // The text yes reads as true.
            Assert.True(RegistryAccess.GetPhotomatixBoolKey(Section, "Answer"));

            RegistryAccess.SetPhotomatixKey(Section, "Suffix", 99);
            // 99 is not a member of the enum, so the default comes back.
            Assert.Equal(EDefaultNameSuffixType.Custom, RegistryAccess.GetPhotomatixEnumKey(Section, "Suffix", EDefaultNameSuffixType.Custom));
            RegistryAccess.PhotoNamingSuffixType = EDefaultNameSuffixType.Method;
            // Setting Method reads back as PresetOrProcess.
            Assert.Equal(EDefaultNameSuffixType.PresetOrProcess, RegistryAccess.PhotoNamingSuffixType);
            // Defaults differ by section: Minimal noise reduction for the general section and None
            // for batch. The last method used defaults to Natural.
            Assert.Equal(ENoiseReductionType.Minimal, RegistryAccess.CombinationSettings.GetReduceNoise(RegistryAccess.GeneralSection));
            Assert.Equal(ENoiseReductionType.None, RegistryAccess.CombinationSettings.GetReduceNoise(RegistryAccess.BatchSection));
            Assert.Equal((int)EMethodType.Natural, RegistryAccess.LastMethodUsed);
        }

        [Fact]
        public void BitFlagSettingsKeepTheirOtherBits()
        {
            // Dialogs show by default. Clearing one flag leaves the others, such as
            // WhatToDoDialog, still set.
            Assert.True(RegistryAccess.ShowDialog(RegistryAccess.EDialogTypeFlags.PanoWithAlignment));
            RegistryAccess.SetShowDialog(RegistryAccess.EDialogTypeFlags.PanoWithAlignment, false);
            Assert.False(RegistryAccess.ShowDialog(RegistryAccess.EDialogTypeFlags.PanoWithAlignment));
            Assert.True(RegistryAccess.ShowDialog(RegistryAccess.EDialogTypeFlags.WhatToDoDialog));
            RegistryAccess.SetDialogUsed(RegistryAccess.EDialogTypeFlags.GenerateHdrDialog, true);
            Assert.True(RegistryAccess.DialogUsed(RegistryAccess.EDialogTypeFlags.GenerateHdrDialog));
            Assert.False(RegistryAccess.DialogUsed(RegistryAccess.EDialogTypeFlags.SourceChooserForm));

            // These two disclosure settings are kept apart: setting one leaves the other false.
            RegistryAccess.ToneMappingAdvancedSettingsDisclosed = true;
            Assert.False(RegistryAccess.ToneMappingAdditionalSettingsDisclosed);
            Assert.True(RegistryAccess.ToneMappingAdvancedSettingsDisclosed);

            // Turning Auto off after Enhanced was turned on must not clear Enhanced, so each blend
            // mode keeps its own bit.
            RegistryAccess.BatchSettings.DoBlendAuto = true;
            RegistryAccess.BatchSettings.DoBlendEnhanced = true;
            RegistryAccess.BatchSettings.DoBlendAuto = false;
            Assert.True(RegistryAccess.BatchSettings.DoBlendEnhanced);
            Assert.False(RegistryAccess.BatchSettings.DoBlendAverage);
            // After uncrop is turned on, alignment reads as on.
            RegistryAccess.BatchSettings.DoUncrop = true;
            Assert.True(RegistryAccess.BatchSettings.DoAlign);
            RegistryAccess.SingleFileConvSettings.DoToneCompressor = true;
            Assert.False(RegistryAccess.SingleFileConvSettings.DoGenerateHdr);
            Assert.True(RegistryAccess.SingleFileConvSettings.DoToneCompressor);
        }

        [Fact]
        public void LayoutsFavouritesAndDumps()
        {
            // A form with no stored location gives UndefinedPoint.
            Assert.Equal(RegistryAccess.UndefinedPoint, RegistryAccess.GetStickyLocation("MainForm"));
            RegistryAccess.SetStickyLocation("MainForm", new Point(10, 20), "BR");
            RegistryAccess.SetStickySize("MainForm", new Size(800, 600));
            // Size and location stickiness are separate flags, and only size is made sticky here.
            RegistryAccess.SetFormSizeSticky("MainForm", true);
            Assert.Equal(new Point(10, 20), RegistryAccess.GetStickyLocation("MainForm"));
            Assert.Equal("BR", RegistryAccess.GetStickyRelativeCorner("MainForm"));
            Assert.Equal(new Size(800, 600), RegistryAccess.GetStickySize("MainForm"));
            Assert.True(RegistryAccess.IsFormSizeSticky("MainForm"));
            Assert.False(RegistryAccess.IsFormLocationSticky("MainForm"));
            // Removing the layout resets the stored size to Size.Empty.
            RegistryAccess.RemoveLayoutForForm("MainForm");
            Assert.Equal(Size.Empty, RegistryAccess.GetStickySize("MainForm"));

            RegistryAccess.SetFavoritePreset("Painterly", true);
            Assert.True(RegistryAccess.IsFavoritePreset("Painterly"));
            Assert.False(RegistryAccess.IsFavoritePreset("Grunge"));
            // The dump is expected to hold the favourite as Painterly=1.
            Assert.Contains("Painterly=1", RegistryAccess.GetRallaNoKeyDump());
        }
    }
}
