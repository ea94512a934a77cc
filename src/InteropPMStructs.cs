using System.Runtime.InteropServices;
using Photomatix.Misc.Exceptions;
using System.Windows.Forms;

namespace Photomatix.Misc {
	/// <summary>
	/// Structs forr Interop using
	/// </summary>
	public class InteropPMStructs {
		//
		// C structures passed to DLL
		// (see PhotoMatix/source/client/undoManager.h)
		// according to 32-bit Microsoft VC++ 7.x : unsigned char == C#'s byte, int = int, etc.
		//
		public struct optim_param_struct {
			/// <summary>
			/// A C# struct defaults to sequential layout, so native code reads these fields in
			/// declaration order. Adding, removing or reordering fields here must be mirrored in
			/// the C structure, or every later field is read from the wrong offset.
			/// </summary>
			public int nbProc;
			public int readFromDisk;
			public int methodType;
			/// <summary>
			/// LPStr passes each string as a null-terminated ANSI char pointer. Characters outside
			/// the ANSI code page are converted lossily.
			/// </summary>
			[MarshalAs(UnmanagedType.LPStr)]
			public string sourceFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile0;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile1;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile2;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile3;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile4;
			[MarshalAs(UnmanagedType.LPStr)]
			public string tempFile5;
		};

		/// <summary>
		/// - dimm_param_struct - structure to store dimm and other information about the data format in the in and out tiff files for fitting buffers at reading, processing and writing with the client
		/// Corresponds to the structure dim_param_struct in dllmatix\undoManager.h
		/// </summary>
		public struct dim_param_struct {
			/// <summary>
			/// All ten fields are 4-byte ints in sequential layout, 40 bytes in all. Their count
			/// and order must match the C structure exactly.
			/// </summary>
			public int wImage;
			public int hImage;
			public int spp;
			public int bpsIn;
			public int bpsOut;
			public int rowIn;
			public int rowOut;
			public int isBGR;
			public int colorPlanes;
			public int pluginPS;
		};
	}
}
