/*
 * Reads the preset at data/preset.xmp, a path relative to the test's working directory. It checks
 * the raw text properties against their typed forms, then round-trips the preset through WriteXmp
 * and the copy constructor. Equal HashText values serve as the check that writing and copying keep
 * the same content.
 */
using System.Collections;
using System.IO;
using System.Xml;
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
            // GetObjectProperties types each value by key. Strength becomes int 70, Gamma becomes
            // float 1.5, and Method and Smoothing become enum ints, while PresetName stays a
            // string.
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
                // The copy is built from the parser object, not from a file, yet it must write the
                // same text and keep typed values.
                XmpParser copy = new XmpParser(parser);
                Assert.True(copy.WriteXmp(copied));
                Assert.Equal(File.ReadAllText(written), File.ReadAllText(copied));
                Assert.Equal(parser.HashText, copy.HashText);
                Assert.Equal(70, copy.GetObjectProperties()["Strength"]);

                // a parsed preset, and one that does not parse, are let go of
                File.WriteAllText(written, "<x:xmpmeta");
                Assert.Throws<XmlException>(() => new XmpParser(written));
                // Rewriting the file after the failed parse could fail if the parser still held it
                // open, and finally then deletes it.
                File.WriteAllText(written, "");
            }
            finally
            {
                File.Delete(written);
                File.Delete(copied);
            }
        }
    }
}
