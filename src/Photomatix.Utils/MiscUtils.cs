using System;
using System.Diagnostics;
using Photomatix.Misc;

namespace Photomatix.Utils
{
	/// <summary>
	/// Small helpers: tracing of debug messages and string checks.
	/// </summary>
	public class MiscUtils
	{
		/// <summary> When true, TraceMsg writes its messages (and the memory tracker records allocations). Off by default. </summary>
		public static bool TracingEnabled
		{
			get;
			set;
		}

		/// <summary> Formats and traces a message, and hands it to the application's message writer. </summary>
		public static void TraceMsg(string format, params object[] args)
		{
			if (!TracingEnabled)
				return;
			string msg = string.Format(format, args);
			Trace.WriteLine(msg);
			RegistryAccess.TraceDebugForm(msg);
		}

		public static bool StringIsSet(string str)
		{
			return !string.IsNullOrEmpty(str);
		}
	}
}
