// Stand-in for Microsoft.VisualBasic.Devices.ComputerInfo (Mono has no Microsoft.VisualBasic runtime).
// Holds the seven members that RegistryAccess reads, computed from this Linux machine.
using System;
using System.Globalization;
using System.IO;

namespace Microsoft.VisualBasic.Devices
{
	public class ComputerInfo
	{
		// Size of a process's user address space: 47 bits on x86_64, 32 bits for a 32-bit process.
		private static readonly ulong UserAddressSpace = IntPtr.Size == 8 ? 1UL << 47 : 1UL << 32;

		public ulong TotalPhysicalMemory
		{
			get { return MemInfo("MemTotal:"); }
		}

		public ulong AvailablePhysicalMemory
		{
			get { return MemInfo("MemAvailable:"); }
		}

		public ulong TotalVirtualMemory
		{
			get { return UserAddressSpace; }
		}

		public ulong AvailableVirtualMemory
		{
			get
			{
				ulong used = 0;
				foreach (string line in File.ReadAllLines("/proc/self/maps"))
				{
					string[] range = line.Split(' ')[0].Split('-');
					ulong start = ulong.Parse(range[0], NumberStyles.HexNumber);
					ulong end = ulong.Parse(range[1], NumberStyles.HexNumber);
					if (end <= UserAddressSpace)
						used += end - start;
				}
				return UserAddressSpace - used;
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
