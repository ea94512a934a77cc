// Stand-in for Microsoft.VisualBasic.Devices.ComputerInfo (Mono has no Microsoft.VisualBasic runtime).
// Holds the seven members that RegistryAccess reads, computed from this Linux machine.
using System;
using System.Globalization;
using System.IO;

namespace Microsoft.VisualBasic.Devices
{
	public class ComputerInfo
	{
		// Size of the process's user address space: the stack sits at its top, so its end rounded up to a power of two.
		private static ulong UserAddressSpace(string[] maps)
		{
			ulong size = 1;
			foreach (string line in maps)
			{
				if (line.EndsWith("[stack]"))
				{
					while (size < MapRange(line)[1])
						size <<= 1;
				}
			}
			return size;
		}

		// Start and end of the range that a line of /proc/self/maps describes.
		private static ulong[] MapRange(string line)
		{
			string[] range = line.Split(' ')[0].Split('-');
			return new ulong[] { ulong.Parse(range[0], NumberStyles.HexNumber), ulong.Parse(range[1], NumberStyles.HexNumber) };
		}

		public ulong TotalPhysicalMemory
		{
			get { return MemInfo("MemTotal:"); }
		}

		public ulong AvailablePhysicalMemory
		{
			get { return MemInfo("MemAvailable:"); }
		}

		/// <summary>
		/// The real class takes both virtual figures from the Windows memory status; this stub
		/// estimates them from the process memory map.
		/// </summary>
		public ulong TotalVirtualMemory
		{
			get { return UserAddressSpace(File.ReadAllLines("/proc/self/maps")); }
		}

		public ulong AvailableVirtualMemory
		{
			get
			{
				string[] maps = File.ReadAllLines("/proc/self/maps");
				ulong space = UserAddressSpace(maps);
				ulong used = 0;
				foreach (string line in maps)
				{
					ulong[] range = MapRange(line);
					if (range[1] <= space)
						used += range[1] - range[0];
				}
				return space - used;
			}
		}

		public string OSFullName
		{
			get
			{
				foreach (string line in File.ReadAllLines("/etc/os-release"))
				{
					if (line.StartsWith("PRETTY_NAME="))
						return line.Substring("PRETTY_NAME=".Length).Trim('"');
				}
				return Environment.OSVersion.VersionString;
			}
		}

		public string OSPlatform
		{
			get { return Environment.OSVersion.Platform.ToString(); }
		}

		public string OSVersion
		{
			get { return Environment.OSVersion.Version.ToString(); }
		}

		// A figure of /proc/meminfo, given there in kB, in bytes.
		private static ulong MemInfo(string name)
		{
			foreach (string line in File.ReadAllLines("/proc/meminfo"))
			{
				if (line.StartsWith(name))
					return ulong.Parse(line.Substring(name.Length).Trim().Split(' ')[0]) * 1024;
			}
			return 0;
		}
	}
}
