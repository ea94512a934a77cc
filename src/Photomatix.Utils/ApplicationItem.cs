/*
 * Extends FileItem with an application name and a version string. Shown as text, it gives the
 * application name rather than the file name.
 */
using System;

namespace Photomatix.Utils
{
	/// <summary>
	/// Summary description for ApplicationItem.
	/// </summary>
	public class ApplicationItem : FileItem
	{
		private string appName;
		private string version;

		public string ApplicationName
		{
			get { return appName; }
		}
		public string Version
		{
			get { return version; }
		}

		public ApplicationItem( string fileName, string appName, string version) : base (fileName)
		{
			this.appName = appName;
			this.version = version;
		}
		public ApplicationItem( string fileName, string appName) : this (fileName, appName, "0.0.0.0")
		{
			this.appName = appName;
		}
		/// <summary>
		/// Replaces FileItem's file-name display, so lists of these items show ApplicationName.
		/// </summary>
		public override string ToString()
        {
			return ApplicationName;
		}
	}
}
