/*
 * Exercises the temporary-file list kept by RegistryAccess and its cleanup by FileUtils, the
 * application's data and settings folders, the path-splitting helpers and the save-dialog filter
 * tables. The list and the folders are static state shared between tests, so each test deletes the
 * files and folders it leaves on disk. The list is expected to keep the order in which names were
 * added and to become null once it has been cleaned.
 */
using System;
using System.IO;
using Photomatix.Misc;
using Photomatix.Misc.Exceptions;
using Photomatix.Utils;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class FilesTests : TestRegistry
    {
        [Fact]
        public void TemporaryFilesAreListedAndCleaned()
        {
            // Two files go in the system temp folder and one goes in the application data folder.
            // Cleanup must keep the third, which is why only it is deleted in the finally block.
            string inTemp1 = RegistryAccess.GetTemporaryFileName(Path.GetTempPath());
            string inTemp2 = RegistryAccess.GetTemporaryFileName(Path.GetTempPath());
            string outside = Path.Combine(RegistryAccess.AppDataDirectory, Path.GetRandomFileName());
            foreach (string file in new[] { inTemp1, inTemp2, outside })
                File.WriteAllText(file, "temp");
            try
            {
                Assert.True(RegistryAccess.AddTemporaryFile(inTemp1));
                Assert.True(RegistryAccess.AddTemporaryFiles(new[] { inTemp2, outside }));
                Assert.Equal(new[] { inTemp1, inTemp2, outside }, RegistryAccess.TemporaryFiles);
                // Removing a name that is not listed returns false. Given a mix, the call still
                // returns false but removes the listed entry, so outside is gone from the list
                // asserted next.
                Assert.False(RegistryAccess.RemoveTemporaryFile("not listed"));
                Assert.False(RegistryAccess.RemoveTemporaryFiles(new[] { "not listed", outside }));
                Assert.Equal(new[] { inTemp1, inTemp2 }, RegistryAccess.TemporaryFiles);
                RegistryAccess.AddTemporaryFile(outside);

                // Cleanup deletes the two files under the temp folder and leaves the one under
                // application data on disk. It returns false and clears the list to null.
                Assert.False(FileUtils.CleanTempFiles());
                Assert.False(File.Exists(inTemp1));
                Assert.False(File.Exists(inTemp2));
                Assert.True(File.Exists(outside));
                Assert.Null(RegistryAccess.TemporaryFiles);
            }
            finally
            {
                File.Delete(outside);
            }
        }

        [Fact]
        public void ImportTempFoldersAreDeleted()
        {
            // This folder name carries the import prefix; the other folder's name does not, and
            // that folder is expected to survive.
            string folder = Path.Combine(Path.GetTempPath(), PhotomatixConstants.ImportTempFolderPrefix + "0123456789");
            string other = Path.Combine(Path.GetTempPath(), "photomatix_other_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(other);
            RegistryAccess.AddTemporaryFile(folder);
            // The folders of the given file paths are checked. The prefixed one is removed and its
            // list entry goes with it, leaving the list null.
            FileUtils.CleanImportTempFolder(new[] { Path.Combine(folder, "a.tif"), Path.Combine(other, "b.tif") });
            Assert.False(Directory.Exists(folder));
            Assert.True(Directory.Exists(other));
            Assert.Null(RegistryAccess.TemporaryFiles);
            Directory.Delete(other);
        }

        [Fact]
        public void ApplicationFoldersFallBackToAppData()
        {
            // Application data is expected under the user's application-data folder, then the
            // company name, then the software name, and reading the property leaves that folder in
            // place.
            string expected = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), RegistryAccess.CompanyName, SoftwareName);
            Assert.Equal(expected, RegistryAccess.AppDataDirectory);
            Assert.True(Directory.Exists(expected));
            // A settings path that does not exist reads back as the settings subfolder of
            // application data, and that subfolder then exists.
            RegistryAccess.XmpSettingsPath = "/no/such/folder";
            Assert.Equal(Path.Combine(expected, RegistryAccess.SettingsFolderName), RegistryAccess.XmpSettingsPath);
            Assert.True(Directory.Exists(RegistryAccess.XmpSettingsPath));
            // Temporary names keep the folder they were given as their directory.
            Assert.Equal("/data", Path.GetDirectoryName(RegistryAccess.GetTemporaryFileName("/data")));
            Directory.Delete(expected, true);
        }

        [Fact]
        public void FileNamesSplitIntoParts()
        {
            Assert.Equal("photo.jpg", FileUtils.GetFileOnly("/images/photo.jpg"));
            Assert.Equal("/images", FileUtils.GetFilePath("/images/photo.jpg"));
            // Passing true keeps the trailing separator.
            Assert.Equal("/images/", FileUtils.GetFilePath("/images/photo.jpg", true));
            Assert.Equal("photo", FileUtils.GetFileWithoutExt("/images/photo.jpg"));
            Assert.Equal("/images/photo", FileUtils.GetFileWithoutExt("/images/photo.jpg", true));
            // Only image extensions are stripped, whatever their case, so notes.txt keeps .txt. In
            // the same way AddSuffixToImage puts the suffix before an image extension but at the
            // very end of any other name.
            Assert.Equal("photo", FileUtils.GetFileWithoutImageExt("/images/photo.TIF"));
            Assert.Equal("notes.txt", FileUtils.GetFileWithoutImageExt("/images/notes.txt"));
            Assert.Equal("/images/photo_hdr.jpg", FileUtils.AddSuffixToImage("/images/photo.jpg", "_hdr"));
            Assert.Equal("/images/notes.txt_hdr", FileUtils.AddSuffixToImage("/images/notes.txt", "_hdr"));
            Assert.True(FileUtils.IsImageFile("a.CR2"));
            Assert.False(FileUtils.IsImageFile("a.txt"));
            Assert.False(FileUtils.IsImageFile("noextension"));
            // The directory comparison ignores case and a trailing separator.
            Assert.True(FileUtils.SameDirectories("/Images/", "/images"));
            Assert.False(FileUtils.SameDirectories("/images", "/images2"));

            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Assert.True(FileUtils.DirectoryIsEmpty(dir));
            File.WriteAllText(Path.Combine(dir, "f"), "");
            Assert.False(FileUtils.DirectoryIsEmpty(dir));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SaveFiltersByBitDepth()
        {
            PhotomatixConstants.SaveFilterElement[] filters8 = PhotomatixConstants.GetSaveFilter(8);
            // Filter arrays begin with a null slot, so real entries start at index 1. The 8-bit
            // array holds that slot plus three formats.
            Assert.Null(filters8[0]);
            Assert.Equal("jpg", filters8[1].Extension);
            Assert.Equal("JPEG", filters8[1].Description);
            Assert.Equal(4, filters8.Length);
            Assert.Equal("TIFF 16-bit", PhotomatixConstants.GetSaveFilter(16)[1].Description);
            Assert.Equal("hdr", PhotomatixConstants.GetSaveFilter(32)[1].Extension);
            Assert.Equal("Floating Point TIFF", PhotomatixConstants.GetSaveFilter(32)[4].Description);
            // A bit depth without a table, such as 12, gives null rather than an empty array.
            Assert.Null(PhotomatixConstants.GetSaveFilter(12));
            // This string has three fields split by '|', so its last description has no pattern
            // after it, and parsing it throws.
            Assert.Throws<PhotomatixException>(() => PhotomatixConstants.ParseSaveFilter(".jpg <JPEG>|*.jpg|.tif <TIFF>"));
        }
    }
}
