/*
 * Static helpers that split path strings into folder, file name and extension, test extensions
 * against the configured image extension lists, and delete files and folders. The string helpers
 * build on each other: GetFileOnly and GetFilePath feed the extension and suffix helpers, and
 * GetFileExtension feeds the image checks. The cleanup methods compare each path's folder with
 * RegistryAccess.TemporaryDirectory before deleting. They then remove the handled entries from the
 * temporary-file list kept through RegistryAccess. Most helpers return null for null or empty
 * input rather than throwing.
 */
using System;
using System.IO;
using Photomatix.Misc;

namespace Photomatix.Utils
{
	/// <summary>
	/// Summary description for FileUtils.
	/// </summary>
	public class FileUtils
	{
		/// <summary>
		/// Returns the text after the last occurrence of separator: "C:\a\b.png" gives "b.png". It
		/// returns the whole input when the separator is absent, and null for null or empty input.
		/// </summary>
		public static string GetFileOnly( string filePath , string separator)
		{
			string fileOnly = null;
			if (filePath != null && filePath.Length > 0)
			{
				int ind = filePath.LastIndexOf(separator);
				if (ind >= 0)
				{
					fileOnly = filePath.Substring(ind+1);
				}
				else
				{
					fileOnly = filePath;
				}
			}
			return fileOnly;
		}

		public static string GetFileOnly( string filePath)
		{
			return GetFileOnly (filePath, Path.DirectorySeparatorChar.ToString());
		}

		/// <summary>
		/// Returns everything before the last directory separator, optionally keeping the
		/// separator: "C:\a\b.png" gives "C:\a", or "C:\a\" with addTrailingSlash. A path with no
		/// separator comes back unchanged, so a bare file name returns itself.
		/// </summary>
		public static string GetFilePath( string filePath , bool addTrailingSlash)
		{
			string filePathOnly = null;
			char pathSeparator = Path.DirectorySeparatorChar;
			// If there is a separator in filePath. Assume path OR dir name. To be checked on UI side
			if (filePath != null && filePath.Length > 0)
			{
				int ind = filePath.LastIndexOf(pathSeparator);
				if (ind >= 0)
				{
					filePathOnly = filePath.Substring(0, ind + (addTrailingSlash ? 1 : 0));
				}
				else
				{
					filePathOnly = filePath;
				}
			}
			return filePathOnly;
		}
		public static string GetFilePath( string filePath)
		{
			return GetFilePath (filePath, false);
		}

		/// <summary>
		/// Returns the deepest subfolder in the given path for either a file or folder name.
		/// Examples:  XXX\boo.png -> XXX, and XXX\YYY -> YYY
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static string GetImmediateFolderName( string filePath)
		{
			// This splits on a literal backslash, while GetFilePath uses
			// Path.DirectorySeparatorChar. Trace: "A\B\c.png" gives "A\B" from GetFilePath, and
			// the last segment "B" is returned.
			string immediateFolderName = null;
			if (filePath != null && filePath.Length > 0)
			{				
				string thePath = GetFilePath( filePath);

				// Remove any ending '\'
				if (thePath.EndsWith("\\"))
					thePath = thePath.Substring (0, thePath.Length - 1);

				int ind = thePath.LastIndexOf ("\\");
				if (ind >= 0)
					immediateFolderName = thePath.Substring(ind+1);
				else
					immediateFolderName = thePath;
			}
			return immediateFolderName;
		}

		public static string GetFileWithoutExt( string filePath , bool keepPath)
		{
			// Inputs of zero or one character return null, not the input.
			if (filePath == null) 
                return null;
			if (filePath.Length <= 1) 
                return null;

			string fileOnly = keepPath ? filePath : GetFileOnly( filePath);

			// A dot at index 0 or no dot at all leaves the name unchanged, so ".hidden" keeps its
			// leading dot. Otherwise "dir\photo.jpg" without keepPath gives "photo".
			if (fileOnly.LastIndexOf (".") <= 0)
				return fileOnly;
			return fileOnly.Substring ( 0 , fileOnly.LastIndexOf ("."));
		}

		public static string GetFileWithoutExt( string filePath)
		{
			return GetFileWithoutExt (filePath, false);
		}

		/// <summary>
		/// Gets the filename without its extension if its extension is an image extension, otherwise returns original filename
		/// (without path if keepPath is false).
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static string GetFileWithoutImageExt( string filePath , bool keepPath)
		{
			// The extension is checked first, so a name like "notes.txt" keeps its full name and
			// only loses its path.
			if (FileUtils.IsImageExtension(GetFileExtension (filePath)))
				return GetFileWithoutExt (filePath, keepPath);
			else
				// return OrigFileName
				return (keepPath ? filePath : GetFileOnly (filePath));
		}

		public static string GetFileWithoutImageExt( string filePath)
		{
			return GetFileWithoutImageExt (filePath, false);
		}

		public static string GetFileExtension( string filePath)
		{
			string fileExt = string.Empty;
			// The dot must come after index 0 and after the last backslash, so "a.b\c" gives an
			// empty extension. The result has no dot and keeps its case: "photo.JPG" gives "JPG".
			if (filePath != null && filePath.LastIndexOf (".") > 0 && filePath.LastIndexOf (".") > filePath.LastIndexOf("\\"))
				fileExt = filePath.Substring (filePath.LastIndexOf(".")+1);

			return fileExt;
		}
		public static string GetImageExtension( string filePath)
		{
			string fileExt = GetFileExtension (filePath);
			return IsImageExtension (fileExt) ? fileExt : string.Empty;
		}

		/// <summary>
		/// The suffix goes before the extension: "dir\img.tif" with "_1" gives "dir\img_1.tif".
		/// With no extension it is appended at the end.
		/// </summary>
		public static string AddSuffixToFile( string fileName , string suffix)
		{
			string fileExt = GetFileExtension (fileName);
			if (fileExt.Length > 0)
				return string.Format( "{0}{1}.{2}" , GetFileWithoutExt (fileName, true) , suffix , fileExt);
			else
				return string.Format( "{0}{1}" , fileName , suffix);
		}

		/// <summary>
		/// Only an image extension is split off, so a name with any other extension gets the suffix
		/// after its whole name.
		/// </summary>
		public static string AddSuffixToImage( string fileName , string suffix)
		{
			string fileExt = GetImageExtension (fileName);
			if (fileExt.Length > 0)
				return string.Format( "{0}{1}.{2}" , GetFileWithoutImageExt (fileName, true) , suffix , fileExt);
			else
				return string.Format( "{0}{1}" , fileName , suffix);
		}
		public static bool DirectoryIsEmpty( string dirPath)
		{
			DirectoryInfo di = new DirectoryInfo(dirPath);
			// A folder counts as empty only when it has no files and no subfolders.
			return di.GetFiles().Length == 0 && di.GetDirectories().Length == 0;
		}

		public static bool IsImageExtension( string ext)
		{
			// Expects the extension without its dot. The lowercase form is looked up first in the
			// flat list, then in each per-type list.
			ext = ext.ToLower();
			if (Array.IndexOf (PhotomatixConstants.AllImagesExtensions , ext) >= 0)
				return true;
			else
				foreach (string[] imageExtType in PhotomatixConstants.AllImagesExtensionsByType)
					if (Array.IndexOf (imageExtType , ext) >= 0)
						return true;
			return false;
		}
  
		public static bool IsImageFile( string fileName)
		{
			if (!MiscUtils.StringIsSet(fileName)) return false;
			if (!MiscUtils.StringIsSet(Path.GetExtension( fileName ))) return false;
			// Path.GetExtension includes the leading dot, which Substring(1) strips before the
			// lookup.
			return FileUtils.IsImageExtension( Path.GetExtension( fileName ).Substring(1).ToLower() );
		}

        /// <summary>
        /// Wrapper to File.Delete to ignore IO exceptions like already deleted etc
        ///        ie attempt to avoid unhandled exception in barckground BW thread
        /// </summary>
        /// <param name="file"></param>
        public static void DeleteFile(string file)
        {
            // Only existing files are deleted, and any exception from File.Delete is ignored.
            if (File.Exists(file))
                try
                {
                    File.Delete(file);
                }
                catch (System.Exception)
                {
                }
        }
		public static void CleanImportTempFolder(string[] files)
		{
			if (files == null) return;

			foreach (string f in files)
			{
				string folderPath = Path.GetDirectoryName(f);
				string folderName = Path.GetFileName(folderPath);
				// A folder qualifies only if its name starts with the import prefix and has
				// exactly the configured length. After one file's folder is deleted, other files
				// from the same folder fail Directory.Exists and are skipped.
				if (folderName.StartsWith(PhotomatixConstants.ImportTempFolderPrefix) && folderName.Length == PhotomatixConstants.ImportTempFolderLength && Directory.Exists(folderPath))
				{
					try
					{
						// The folder and its contents are deleted recursively, then its registry
						// entry is removed. A failure skips that folder and the loop goes on with
						// the next file.
						Directory.Delete(folderPath, true);
						RegistryAccess.RemoveTemporaryFile(folderPath);
					}
					catch (Exception) { }
				}
			}
		}

		public static bool SameDirectories( string dir1 , string dir2)
		{
			// Both paths get a trailing separator and are compared lowercased, so "C:\Temp" and
			// "c:\temp\" count as the same folder.
			if (!dir1.EndsWith (Path.DirectorySeparatorChar.ToString()))
				dir1 = string.Concat (dir1, Path.DirectorySeparatorChar.ToString());
			if (!dir2.EndsWith (Path.DirectorySeparatorChar.ToString()))
				dir2 = string.Concat (dir2, Path.DirectorySeparatorChar.ToString());
			return dir1.ToLower() == dir2.ToLower();
		}
		public static bool CleanTempFile( string tempFileName)
		{
			return CleanTempFile (tempFileName, false);
		}

		/// <summary>
		/// Will delete temp file if under temp path. If force is true, will delete under any directory
		/// </summary>
		/// <param name="tempFileName"></param>
		/// <param name="force"></param>
		/// <returns></returns>
		public static bool CleanTempFile( string tempFileName, bool force)
		{
			try
			{
				// The folder part keeps its trailing separator to match SameDirectories' form. A
				// folder path such as "<temp>\sub" also qualifies, because its parent is the temp
				// folder.
				string tmpDir = RegistryAccess.TemporaryDirectory;
				string theDir = FileUtils.GetFilePath(tempFileName, true);
				// Returns true when the path is deleted as a file or folder, and also when nothing
				// exists there. It returns false only when the path is outside temp and force is
				// off, or when the delete throws.
				if (FileUtils.SameDirectories (tmpDir, theDir) || force)
				{
					if (File.Exists (tempFileName))
					{
						File.Delete(tempFileName);
						MiscUtils.TraceMsg ("CleanTempFile deleted file '{0}'", tempFileName);
					}
					else if (Directory.Exists (tempFileName))
					{
						Directory.Delete(tempFileName, true);
						MiscUtils.TraceMsg ("CleanTempFile deleted directory '{0}'", tempFileName);
					}
				}
				else
				{
					MiscUtils.TraceMsg ("CleanTempFile DIDN'T delete file '{0}'", tempFileName);
					return false;
				}
			}
			catch (Exception e)
			{
				MiscUtils.TraceMsg ("Got exception trying to delete file '{0}':\n{1}", tempFileName, e);
				return false;
			}
			return true;
		}
		public static bool CleanTempFiles()
		{
			return CleanTempFiles(null);
		}
		public static bool CleanTempFiles( string[] filesToClean)
		{
			return CleanTempFiles (filesToClean, false);
		}

		/// <summary>
		/// If null or empty will pick up the temporary files recorded in the registry
		/// </summary>
		/// <param name="filesToClean"></param>
		/// <param name="force"></param>
		/// <returns></returns>
		public static bool CleanTempFiles( string[] filesToClean, bool force)
		{
			// The registry list is used only when no files are passed. With no files from either
			// source, the method returns false without deleting anything.
			if (filesToClean == null || filesToClean.Length == 0)
				filesToClean = RegistryAccess.TemporaryFiles;
			if (filesToClean == null || filesToClean.Length == 0)
				return false;

			bool ret = true;
			// CleanTempFile is called before the && test, so every file is still tried after an
			// earlier failure.
			foreach (string tmpFile in filesToClean)
				ret = CleanTempFile (tmpFile, force) && ret;

			// Clean out all files in registry
			RegistryAccess.RemoveTemporaryFiles(filesToClean);
			
			return ret;
		}
	}
}
