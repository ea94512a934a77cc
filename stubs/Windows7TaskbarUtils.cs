// Stand-in for the Windows 7+ taskbar: the shell's ITaskbarList3 COM object, which Mono cannot create.
// The object it makes records, per window handle, the last progress state and value it was told.
using System;
using System.Collections.Generic;

namespace Photomatix.Utils
{
	public class Windows7TaskbarUtils
	{
		public enum ETBProgressState
		{
			None = 0,
			Indeterminate = 1,
			Normal = 2,
			Error = 4,
			Paused = 8
		}

		public interface ITaskbarList3
		{
			void SetProgressState(IntPtr hwnd, ETBProgressState state);
			void SetProgressValue(IntPtr hwnd, UInt64 completed, UInt64 total);
		}

		/// <summary> Last state told for each window handle. </summary>
		public static Dictionary<IntPtr, ETBProgressState> ProgressStates = new Dictionary<IntPtr, ETBProgressState>();

		/// <summary> Last value told for each window handle: completed and total. </summary>
		public static Dictionary<IntPtr, KeyValuePair<UInt64, UInt64>> ProgressValues = new Dictionary<IntPtr, KeyValuePair<UInt64, UInt64>>();

		/// <summary>
		/// Unlike the shell's object, this draws nothing and only records the progress.
		/// </summary>
		private class TaskbarList : ITaskbarList3
		{
			public void SetProgressState(IntPtr hwnd, ETBProgressState state)
			{
				lock (ProgressStates)
					ProgressStates[hwnd] = state;
			}

			public void SetProgressValue(IntPtr hwnd, UInt64 completed, UInt64 total)
			{
				lock (ProgressValues)
					ProgressValues[hwnd] = new KeyValuePair<UInt64, UInt64>(completed, total);
			}
		}

		public static ITaskbarList3 MakeTaskBarListObject()
		{
			return new TaskbarList();
		}
	}
}
