using System;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace Photomatix.Utils
{
	/// <summary>
	/// Named shared memory blocks: create or attach by name, map views of them into this process.
	/// </summary>
	public class SharedMemoryUtils
	{
		private static Dictionary<IntPtr, MemoryMappedViewAccessor> views = new Dictionary<IntPtr, MemoryMappedViewAccessor>();

		private static IntPtr MakeHandle(MemoryMappedFile map)
		{
			return GCHandle.ToIntPtr(GCHandle.Alloc(map));
		}

		/// <summary> Creates a named block of the given size and returns its handle. </summary>
		public static IntPtr CreateSharedMemory(ulong size, string name)
		{
			return MakeHandle(MemoryMappedFile.CreateNew(name, (long)size));
		}

		/// <summary> Opens the existing named block and returns its handle. </summary>
		public static IntPtr AttachToSharedMemory(string name)
		{
			return MakeHandle(MemoryMappedFile.OpenExisting(name));
		}

		/// <summary> Maps a view of the block into this process and returns its address. </summary>
		public static unsafe IntPtr MapSharedMemory(IntPtr handle, ulong offset, ulong size)
		{
			MemoryMappedFile map = (MemoryMappedFile)GCHandle.FromIntPtr(handle).Target;
			MemoryMappedViewAccessor view = map.CreateViewAccessor((long)offset, (long)size);
			byte* p = null;
			view.SafeMemoryMappedViewHandle.AcquirePointer(ref p);
			IntPtr address = new IntPtr(p + view.PointerOffset);
			lock (views)
				views[address] = view;
			return address;
		}

		/// <summary> Unmaps a view made by MapSharedMemory. </summary>
		public static void UnmapSharedMemory(IntPtr address)
		{
			MemoryMappedViewAccessor view;
			lock (views)
			{
				if (!views.TryGetValue(address, out view))
					return;
				views.Remove(address);
			}
			view.SafeMemoryMappedViewHandle.ReleasePointer();
			view.Dispose();
		}

		/// <summary> Closes a handle; the block goes away with its last handle. </summary>
		public static void CloseSharedMemory(IntPtr handle)
		{
			GCHandle gcHandle = GCHandle.FromIntPtr(handle);
			((MemoryMappedFile)gcHandle.Target).Dispose();
			gcHandle.Free();
		}
	}
}
