/*
 * Checks three things: the text lookup returns the neutral resource strings, a non-default culture
 * still yields those strings, and the exception types build their messages and titles from those
 * texts. The messages and titles combine the texts with the file names, bit depths or return codes
 * that are passed in. The culture test changes the shared static LocalText.Culture and restores it
 * in finally, so tests that run later still see the original culture.
 */
using System.Globalization;
using Photomatix.Misc;
using Photomatix.Misc.Exceptions;
using Xunit;
using static Photomatix.Misc.Exceptions.CantOpenImageException;

namespace PhotomatixMisc.Tests
{
    public class TextTests
    {
        [Fact]
        public void TextsComeFromTheEmbeddedResource()
        {
            Assert.Equal("TIFF files with ZIP compression are not supported.\nPlease save the file without compression or with LZW compression.", LocalText.TextMsgErrTifComp2);
            // This key must resolve to an empty string, not to null or to the key name.
            Assert.Equal(string.Empty, LocalText.TooltipCmdUndo);
            // GetMethodName takes an int, so both enum kinds are cast. The blending value
            // Realistic maps to "Fusion/Natural", which differs from its enum name.
            Assert.Equal("Tone Balancer", LocalText.GetMethodName((int)EToneMappingMethod.ToneBalancer));
            Assert.Equal("Fusion/Natural", LocalText.GetMethodName((int)EBlendingType.Realistic));
        }

        [Fact]
        public void LocalizedCulturesFallBackToTheNeutralTexts()
        {
            CultureInfo culture = LocalText.Culture;
            try
            {
                // With de-DE, IsDefaultLanguage is false, yet the English strings come back
                // unchanged, so lookups for this culture fall back to the neutral texts.
                LocalText.Culture = new CultureInfo("de-DE");
                Assert.False(LocalText.IsDefaultLanguage);
                Assert.Equal("Photomatix Pro Version 7.1.2", LocalText.ApplicationNameWithFullVersion);
                // The {0} placeholder is returned unformatted. CantOpenImageException fills it
                // with the file name, as the next test shows.
                Assert.Equal("Could not open the file {0}.", LocalText.TextMsgErrOpen);
            }
            finally
            {
                LocalText.Culture = culture;
            }
        }

        [Fact]
        public void ImageLoadingMessagesNameFilesAndDepths()
        {
            Assert.Equal("Could not open the file a.jpg.", new CantOpenImageException(ELoadingImageError.NoFile, "a.jpg").Message);
            // TypeMismatch takes two file names, but the message shows only their extensions, .jpg
            // and .tif.
            var types = new CantOpenImageException(ELoadingImageError.TypeMismatch, "a.jpg", "b.tif");
            Assert.Equal("The photos are not all of the same type: .jpg and .tif.", types.Message);
            Assert.Equal("Different file types", types.ErrorTitle);
            // MismatchBps pairs each file with its bit depth. The message shows only the depths 8
            // and 16, not the names.
            var depths = new CantOpenImageException(ELoadingImageError.MismatchBps, "a.tif", 8, "b.tif", 16);
            Assert.Equal("The photos do not have the same bit depth: 8 bits and 16 bits.", depths.Message);
            Assert.Equal("Different bit depths", depths.ErrorTitle);
            // The file name goes to GetFullErrorMessage rather than to the constructor. The result
            // is an open-failure line, a blank line, then the TIFF compression text.
            Assert.Equal("Could not open the TIFF file z.tif.\n\n" + LocalText.TextMsgErrTifComp2, new CantOpenImageException(ELoadingImageError.TiffIsZip).GetFullErrorMessage("z.tif"));
        }

        [Fact]
        public void ProcessingMessagesExplainTheReturnCode()
        {
            Assert.Equal("An error occurred during processing: not enough memory", new ProcessException((int)EReturnCode.OutOfMemory).Message);
            // The code 7 has no description here, so the raw number is appended instead.
            Assert.Equal("An error occurred during processing: 7", new ProcessException(7).Message);
            Assert.Equal("An error occurred during processing: the image contains inconsistent values", new ConverterException((int)EConvertReturnCode.InconsistentValues).Message);
            Assert.Equal("An error occurred during processing: the image does not have a bit depth that can be tone mapped", new ConverterException((int)EConvertReturnCode.BadBitDepth).Message);
            Assert.Equal("The settings could not be loaded.\nThe settings file p.xmp for Tone Balancer could not be found.", new XmpSettingsException(-1, "p.xmp", EToneMappingMethod.ToneBalancer).Message);
            // StartsWith is used because these memory messages continue past their first sentence.
            Assert.StartsWith("There is not enough memory to reduce chromatic aberrations.", new OutOfMemoryHdrGenerationReduceCA().Message);
            Assert.StartsWith("There is not enough memory to reduce noise.", new OutOfMemoryHdrGenerationReduceNoise().Message);
            Assert.StartsWith("There is not enough memory to remove ghosts", new OutOfMemoryHdrGenerationDeghost().Message);
        }
    }
}
