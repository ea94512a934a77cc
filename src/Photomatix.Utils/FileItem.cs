/*
 * Wraps a file path and shows only its last segment as text: C:\a\b.png shows as b.png.
 */
using Photomatix.Utils;

namespace Photomatix.Utils
{
	/// <summary>
	/// Summary description for FileItem.
	/// </summary>
	public class FileItem
	{
		protected string fileName;
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public FileItem( string fileName)
		{
			this.fileName = fileName;
		}

		public override string ToString()
		{
			return FileUtils.GetFileOnly(fileName);
		}
	}
}
