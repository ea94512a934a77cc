using System.Collections;
using System.IO;
using Photomatix.Misc;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class XmpTests
    {
        const string Preset = "data/preset.xmp";

        [Fact]
        public void PresetPropertiesAreReadAndTyped()
        {
            XmpParser parser = new XmpParser(Preset);
            Assert.Equal(5, parser.TextProperties.Count);
            Assert.Equal("Details Enhancer", parser.TextProperties["Method"]);

            Hashtable properties = parser.GetObjectProperties();
            Assert.Equal(70, properties["Strength"]);
            Assert.Equal(1.5f, properties["Gamma"]);
            Assert.Equal((int)EToneMappingMethod.DetailsEnhancer, properties["Method"]);
            Assert.Equal((int)ESmoothingType.VeryHigh, properties["Smoothing"]);
            Assert.Equal("Soft Evening", properties["PresetName"]);
        }

        [Fact]
        public void PresetsAreWrittenBackAndCopied()
        {
            XmpParser parser = new XmpParser(Preset);
            string written = Path.GetTempFileName(), copied = Path.GetTempFileName();
            try
            {
                Assert.True(parser.WriteXmp(written));
                Assert.Equal(parser.HashText, new XmpParser(written).HashText);
                Assert.True(new XmpParser(parser).WriteXmp(copied));
                Assert.Equal(File.ReadAllText(written), File.ReadAllText(copied));
            }
            finally
            {
                File.Delete(written);
                File.Delete(copied);
            }
        }
    }
}
