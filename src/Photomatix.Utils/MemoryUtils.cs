using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Photomatix.Utils
{
    /// <summary>
    /// See http://www.pinvoke.net/default.aspx/kernel32/GlobalMemoryStatus.html for example
    /// C code
    /// 
    /// typedef struct _MEMORYSTATUS { // mst 
    ///   DWORD dwLength; 
    ///   DWORD dwMemoryLoad; 
    ///   SIZE_T dwTotalPhys; 
    ///   SIZE_T dwAvailPhys; 
    ///   SIZE_T dwTotalPageFile; 
    ///   SIZE_T dwAvailPageFile; 
    ///   SIZE_T dwTotalVirtual; 
    ///   SIZE_T dwAvailVirtual; 
    /// } MEMORYSTATUS, *LPMEMORYSTATUS;
    /// </summary>
    public class MemoryUtils
    {
		/// <summary>
		/// Field order and sizes must match the native MEMORYSTATUS. UIntPtr fields are
		/// pointer-sized, so the layout holds in 32- and 64-bit processes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct MEMORYSTATUS 
		{
			public uint dwLength;
			public uint dwMemoryLoad;
			public UIntPtr dwTotalPhys;
			public UIntPtr dwAvailPhys;
			public UIntPtr dwTotalPageFile;
			public UIntPtr dwAvailPageFile;
			public UIntPtr dwTotalVirtual;
			public UIntPtr dwAvailVirtual;
		}
			
    [DllImport("kernel32.dll", SetLastError = true)]
    static extern internal bool GlobalMemoryStatus(out MEMORYSTATUS buffer);
    
    /// <summary>
    /// The return value of GlobalMemoryStatus is ignored; the result is a snapshot at the time of
    /// the call.
    /// </summary>
    public static MEMORYSTATUS GetMemoryStatus()
    {
        MEMORYSTATUS memoryStatus = new MEMORYSTATUS();
        GlobalMemoryStatus(out memoryStatus);
        return memoryStatus;
    }

    /// <summary>
    /// Largest free region, in bytes, whose base address lies below 4 GB. Only the base is tested,
    /// so the region may run past 4 GB. Returns 0 when none is found.
    /// </summary>
    public static long GetLargest32AddrBitMemoryBlockSize()
    {
        long largestBlock = 0;
        GenerateMemoryMap(delegate(MEMORY_BASIC_INFORMATION mbi)
        {
            if ((mbi.State & MEM_FREE) != 0
                && mbi.BaseAddress.ToUInt64() < uint.MaxValue
                && mbi.RegionSize.ToInt64() > largestBlock)
            {
                largestBlock = mbi.RegionSize.ToInt64();
            }
        });
        return largestBlock;
    }

    /// <summary>
    /// True when no region starts at or above 2^32. Each read walks the whole address space.
    /// </summary>
    public static bool ProcessHas32BitAddressSpace
    {
        get
        {
            bool has32BitSpace = true;
            GenerateMemoryMap(delegate(MEMORY_BASIC_INFORMATION mbi)
            {
                if (mbi.BaseAddress.ToUInt64() >= (ulong)uint.MaxValue + 1)
                    has32BitSpace = false;
            });
            return has32BitSpace;
        }
    }

    /// <summary>
    /// Default sequential layout must match the native MEMORY_BASIC_INFORMATION. RegionSize is
    /// signed, so sizes are read with ToInt64.
    /// </summary>
    public struct MEMORY_BASIC_INFORMATION
    {
        public UIntPtr BaseAddress;
        public UIntPtr AllocationBase;
        public uint AllocationProtect;
        public IntPtr RegionSize;
        public uint State;
        public uint Protect;
        public uint Type;
    };
    [DllImport("kernel32.dll")]
    private static extern int VirtualQuery(
       UIntPtr lpAddress,
       ref MEMORY_BASIC_INFORMATION lpBuffer,
       int dwLength);

    /// <summary>
    /// Explicit offsets model a C union: dwOemId overlaps wProcessorArchitecture at 0 and wReserved
    /// at 2.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PROCESSOR_INFO_UNION
    {
        [FieldOffset(0)]
        internal uint dwOemId;
        [FieldOffset(0)]
        internal ushort wProcessorArchitecture;
        [FieldOffset(2)]
        internal ushort wReserved;
    }

    public struct SYSTEM_INFO
    {
        internal PROCESSOR_INFO_UNION p;
        public uint dwPageSize;
        public UIntPtr lpMinimumApplicationAddress;
        public UIntPtr lpMaximumApplicationAddress;
        public UIntPtr dwActiveProcessorMask;
        public uint dwNumberOfProcessors;
        public uint dwProcessorType;
        public uint dwAllocationGranularity;
        public ushort wProcessorLevel;
        public ushort wProcessorRevision;
    };

    [DllImport("kernel32.dll")]
    static extern void GetSystemInfo([MarshalAs(UnmanagedType.Struct)] ref SYSTEM_INFO lpSystemInfo);

	#region Winbase.h constants

	public const Int32 MEM_COMMIT = 0x1000;
	public const Int32 MEM_FREE = 0x10000;
	public const Int32 MEM_RESERVE = 0x2000;

    // Type
    public const UInt32 MEM_IMAGE = 0x1000000;
    public const UInt32 MEM_MAPPED = 0x40000;
    public const UInt32 MEM_PRIVATE = 0x20000;

    //Protect
    public const UInt32 PAGE_READONLY = 0x02;
    public const UInt32 PAGE_READWRITE = 0x04;
    public const UInt32 PAGE_WRITECOPY = 0x08;
    public const UInt32 PAGE_EXECUTE = 0x10;
    public const UInt32 PAGE_EXECUTE_READ = 0x20;
    public const UInt32 PAGE_EXECUTE_READWRITE = 0x40;
    public const UInt32 PAGE_EXECUTE_WRITECOPY = 0x80;
    public const UInt32 PAGE_NOACCESS = 0x01;

    public const UInt32 PAGE_GUARD = 0x100;
    public const UInt32 PAGE_NOCACHE = 0x200;

	#endregion Winbase.h constants
	
	#region Memory utility functions

        /// <summary>
        /// Walks the address space region by region, in address order, until VirtualQuery returns 0
        /// past the last queryable address. The callback gets a copy of each record.
        /// </summary>
        private static void GenerateMemoryMap(ProcessMapDelegate pm)
        {
            SYSTEM_INFO sSysInfo = new SYSTEM_INFO();
            MEMORY_BASIC_INFORMATION mbi = new MEMORY_BASIC_INFORMATION();
            GetSystemInfo(ref sSysInfo);
            // Starts one page above zero.
            ulong lpMem = sSysInfo.dwPageSize;
            while (VirtualQuery((UIntPtr)lpMem, ref mbi, Marshal.SizeOf(mbi)) != 0)
            {
                pm(mbi);
                // The next query starts at the end of this region, so each region is visited once.
                lpMem = ((UInt64)mbi.BaseAddress) + (UInt64)mbi.RegionSize.ToInt64();
            }
        }

        /// <summary>
        /// One decimal, 1024-based: 1536 gives "1.5K" and 3,145,728 gives "3.0M". Below 1024 the
        /// plain byte count is shown.
        /// </summary>
        private static string SizeStr(long size)
        {
            if (size < 1024)
                return size.ToString();     // bytes
            else if (size < 1024 * 1024)
                return string.Format("{0:F1}K", size / 1024.0);
            else if (1024 * 1024 <= size && size < 1024 * 1024 * 1024)
                return string.Format("{0:F1}M", size / (1024.0 * 1024.0));
            else if (1024 * 1024 * 1024 <= size && size < 1024L * 1024 * 1024 * 1024)
                return string.Format("{0:F1}G", size / (1024.0 * 1024 * 1024));
            else
                return string.Format("{0:F1}T", size / (1024.0 * 1024 * 1024 * 1024));
        }
        private delegate void ProcessMapDelegate(MEMORY_BASIC_INFORMATION mbi);
        
        /// <summary>
        /// Column widths match FormatMBI so the header lines up with the rows.
        /// </summary>
        private static string MBIFormatHeader
        {
            get
            {
                return string.Format(
                "{0,16:X} {1,16:X} {2,10} {3,5} {4,5} {5,4}",
                "AllocAddress",
                "BaseAddress",
                "Size",
                "Prot",
                "State",
                "Type"
            );
            }
        }

        /// <summary>
        /// Appends an abbreviation for each state bit set; a free region gives "Fre".
        /// </summary>
        private static string StateFlags(uint state)
        {
            string flags = "";
            if ((state & MEM_COMMIT) != 0)
                flags += "Com";
            if ((state & MEM_FREE) != 0)
                flags += "Fre";
            if ((state & MEM_RESERVE) != 0)
                flags += "Res";
            return flags;
        }

        /// <summary>
        /// Guard and no-cache are modifier bits. They are recorded, then stripped before the base
        /// protection is matched: 0x104 gives "rw-G". Any other base value gives "???".
        /// </summary>
        private static string ProtectionFlags(uint protection)
        {
            string flags = "";
            if ((protection & PAGE_GUARD) != 0)
                flags = "G";

            if ((protection & PAGE_NOCACHE) != 0)
                flags += "N";

            protection &= ~(PAGE_GUARD | PAGE_NOCACHE);

            switch (protection)
            {
                case PAGE_NOACCESS:
                    flags = "---" + flags;
                    break;
                case PAGE_READONLY:
                    flags = "r--" + flags;
                    break;
                case PAGE_READWRITE:
                    flags = "rw-" + flags;
                    break;
                case PAGE_WRITECOPY:
                    flags = "rW-" + flags;
                    break;
                case PAGE_EXECUTE:
                    flags = "--x" + flags;
                    break;
                case PAGE_EXECUTE_READ:
                    flags = "r-x" + flags;
                    break;
                case PAGE_EXECUTE_READWRITE:
                    flags = "rwx" + flags;
                    break;
                case PAGE_EXECUTE_WRITECOPY:
                    flags = "rWx" + flags;
                    break;
                default:
                    flags = "???" + flags;
                    break;
            }
            return flags;
        }

        private static string MemType(uint type)
        {
            // Exact match only; any other value, including 0, gives "???".
            switch (type)
            {
                case MEM_MAPPED:
                    return "Map";
                case MEM_PRIVATE:
                    return "Prv";
                case MEM_IMAGE:
                    return "Img";
                default:
                    return "???";
            }
        }

        private static string FormatMBI(MEMORY_BASIC_INFORMATION mbi)
        {
            return string.Format(
                "{0,16:X} {1,16:X} {2,10} {3,5} {4,5} {5,4}",
                mbi.AllocationBase.ToUInt64(),
                mbi.BaseAddress.ToUInt64(),
                SizeStr(mbi.RegionSize.ToInt64()),
                ProtectionFlags(mbi.Protect),
                StateFlags(mbi.State),
                MemType(mbi.Type)
            );
        }

        /// <summary>
        /// Get a memory trace string
        /// </summary>
        /// <returns></returns>
        public static string GetMemoryMap()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append(MBIFormatHeader + "\r\n");

            GenerateMemoryMap(delegate(MEMORY_BASIC_INFORMATION mbi)
            {
                // Only regions over 1 MB are listed, one per CRLF-terminated line.
                if (mbi.RegionSize.ToInt64() > (1024 * 1024))
                {
                    builder.Append(FormatMBI(mbi) + "\r\n");
                }
            });
            return builder.ToString();
        }

        public static void PrintMemoryMap()
        {
            MiscUtils.TraceMsg(MBIFormatHeader);
            GenerateMemoryMap(delegate(MEMORY_BASIC_INFORMATION mbi)
            {
                // Same 1 MB filter as GetMemoryMap, written to the trace instead.
                if (mbi.RegionSize.ToInt64() > (1024 * 1024))
                    MiscUtils.TraceMsg(FormatMBI(mbi));
            });
        }

        #region Memory allocation with .NET

        /*
         * 
         * The GC.Collect method is used to force garbage collection to run immediately. Garbage collection automatically happens when needed, but it can be forced 
         * to run immediately using the GC.Collect method.
         * We can visualize the generations of objects in the managed heap using the GC.GetGeneration method, which tells us the current generation of a specific object.
         * The generation 0 (gen0) heap uses an allocation pointer (the next_object pointer) to indicate where the next object should be allocated. When an object is 
         * allocated on the gen0 heap, next_object is incremented by the size of the object. When an object needs to be allocated that does not fit within the gen0 
         * heap, a garbage collection occurs. During garbage collection, next_object is reset, objects that are no longer needed are freed, and objects that are still 
         * alive have their generation incremented. When a garbage collection has completed, next_object points to the location within the gen0 heap where new objects 
         * should be allocated, so we have a contiguous block of free memory from next_object to the end of the gen0 heap. This means that allocations from the gen0 heap 
         * are as quick as if they were allocating from a stack, regardless of the complexity of the object referencing relationships, because all memory is allocated in 
         * a single contiguous block.
         * The garbage collector will make use of the memory in the SOH (Small Object Heap) and LOH (Large Object Heap - 85K is the large object limit at the moment, which
         * can be determined by the size of the array). If the SOH is full, the GC will trigger a garbage collection and then while being garbage collected attempts are 
         * made to allocate items on that heap that is being collected. If the memory is filled while collecting, the GC will wait until the collection is completed and 
         * then rerun the Garbage collector on the LOH. If that fails an OutofMemoryException is thrown.
         * 
         */

		public static byte[] GetBiggestManagedByteArray()
		{
			byte[] bytes = null;
			// Probes only when tracing is enabled; otherwise returns null.
			if (MiscUtils.TracingEnabled)
			{
				// Starts at Int32.MaxValue and drops 1 MB after each failed allocation. The array
				// that succeeds stays alive until the caller releases it.
				Int32 sizeToTest = Int32.MaxValue;
				Int32 decAmount = 1 << 20;  // 1M
				while (true)
				{
					try
					{
						bytes = new byte[sizeToTest];
						break;
					}
					catch (OutOfMemoryException)
					{
					}
					sizeToTest -= decAmount;
				}
			}
			return bytes;
		}

		public static int GetBiggestAllocatableSizeManaged()
		{
			byte[] bytes = GetBiggestManagedByteArray();
			// -1 means tracing is disabled.
			if (bytes == null)
				return -1;

			int biggestSize = bytes.Length;
			int gen = GC.GetGeneration(bytes);
			// The probe array is dropped and its generation collected so the memory it held is
			// released before returning.
			bytes = null;
			GC.Collect(gen);
			GC.WaitForPendingFinalizers();
			return biggestSize;
		}

		#endregion Memory allocation with .NET
		#endregion Memory utility functions
	}
}
