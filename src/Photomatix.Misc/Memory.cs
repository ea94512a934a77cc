using System;
using System.Diagnostics;
using Photomatix.Utils;
using Photomatix.Misc.Exceptions;

using System.Collections.Generic;

namespace Photomatix.Misc
{
    // -----------------------------------------------------------------------------

    /// <summary>
    /// Encapsulates an unmanaged block of memory. 
	/// 
	/// *** WARNING: This was a struct in the C++ version and considerable 
	/// effort was made to prevent copies of a struct from own the memory buffer.
	/// Now that is is a class, to prevent multiple owners of the same memory,
	/// you must call PBuffer.GetNewRef(PBuffer buffer) on every assignment. It
	/// should not be called when created by a Make function. Underlying memory
	/// is freed when the last reference is disposed.
	/// 
	/// IMPORTANT: When you are calling functions that return a newly allocated 
	/// PBuffer, you need to use PBuffer.GetNewRef() to safely increment the 
	/// ref count for every destination of the original.
    /// </summary>
    public class PBuffer : IDisposable 
    {
        internal enum EBufferType
        {
            ClientSide = 0,
            ClientSideManaged = 1,
            ServerSide = 2,
            Shareable = 3,
            External = 4,
            Disposed = 5
        };

        //***** Fields *****************************************************

        // Kind of block:
        //   ClientSide        - allocated in the UI process
        //   ClientSideManaged - C# managed heap allocation; not valid on server
        //   ServerSide        - allocated in processing server
        //   Shareable         - allocated in the processing server and shareable
        //   External          - given from a third-party
        //   Disposed          - block is no longer valid and its memory has been freed
        private EBufferType bufferType;
        private long len;
        private Type type;
        private bool shareable;
        private string mappingName;
        private bool allocated;
        private Array managedArr;


        /// <summary> Call Map() first to map the memory into the UI process at a new virtual address </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public IntPtr Address
        {
            get
            {
                Map();
                return ptr;
            }
        }

        /// <summary> If the memory block is a byte array, get that byte array. There is marshalling overhead, so call sparingly. Monitor Length of block first if unsure.</summary>
		public byte[] GetByteArray()
		{
			// A managed block returns its live array rather than a copy, so writes to the result
			// change the buffer. The cast throws if the element type is not byte.
			if (bufferType == EBufferType.ClientSideManaged)
				return (byte[])managedArr;

			// The narrowing cast and comparison detect a Length above Int32.MaxValue. An array
			// cannot be indexed that far.
			int length = (int)Length;
			if (length != Length)
				throw new System.ArgumentException("GetByteArray called on PBuffer larger than 2GB");
			byte[] arr = new byte[length];
			System.Runtime.InteropServices.Marshal.Copy(this.Address, arr, 0, length );
			return arr;
		}

        /// <summary>
        /// Get a .NET array that corresponds to the block.  Only works on ClientSideManaged types.  Use Get GetByteArray to get byte[] from all allocations.
        /// </summary>
		public Array ManagedArray 
		{
			get
			{
				if (bufferType != EBufferType.ClientSideManaged)
					throw new System.ArgumentException("Attempt to call ManagedArray on buffer type that is not of type ClientSideManaged");
				return managedArr;
			}
		}

        /// <summary> Get the current address without mapping.  Useful when we known the memory is unmapped and do not want to cause mapping </summary>
		public IntPtr AddressIfMapped
		{
			get
			{
				return ptr;
			}
		}


        /// <summary> Length of block (number of T-sized elements...).  To get length in bytes, use FullLength </summary>
		public long Length
		{
			get { return len; }
			set { len = value; }
		}


        /// <summary> Return true if block has been marked "Shareable". </summary>
        public bool Shareable { get { return shareable; } }

        /// <summary>
        /// Retrun true if block is only available on the client side and cannot be marked to share (because it is a managed block or external )
        /// </summary>
		public bool IsManaged { get { return bufferType == EBufferType.ClientSideManaged; } }


        /// <summary> Return ture if block has been disposed and is no longer available.  Disposed blocks should not be accessed </summary>
		internal bool IsDisposed { get { return bufferType == EBufferType.Disposed; } }

        /// <summary>
        /// Get the string that identifies the block of shared memory in the operating system. Only useful if memory is allocated as shareable or server-only.
        /// </summary>
		public string MappingName { get { return mappingName; } }


        /// <summary>Get or set the element type of this block.  Defaults to <see cref="Byte"/>. </summary>
        public Type ElementType
		{
			get { return type; }
			set { type = value; }
        }

        /// <summary> Returns the size of an element (calculated via Marshal class) </summary>
        public int ElementSize { get { return System.Runtime.InteropServices.Marshal.SizeOf(type); } }

        /// <summary> Returns Length * ElementType (that is, the overall block size in bytes) </summary>
		public long FullLength { get { return Length * ElementSize; } }

        /// <summary> Get the <see cref="EBufferType">type of the block</see>. </summary>
        internal EBufferType BufferType { get {return bufferType;}}

        //***** PBuffer Creation Methods ************************************
        // We use class construction rather than constructors because sometimes we need to
        // change the underlying buffer type without deallocating the object first.
        //

        // Reference counting prevents multiple owners

        private object refLock = new object();

        /// <summary>
        /// The creator holds the first reference. This is why buffers from the Make functions must
        /// not be passed to GetNewRef.
        /// </summary>
        private int refCount = 1;


        /// <summary>
        /// Add a reference to the PBuffer.  Returns null when obj is null.  </summary>
        /// <param name="obj"> The PBuffer to reference. </param>
        /// <returns> The same PBuffer </returns>
        
		public static PBuffer GetNewRef(PBuffer obj)
		{
			return obj == null ? null : obj.GetNewRef();
		}

		/// <summary>Add a reference to the PBuffer</summary>
		public PBuffer GetNewRef()
		{
			lock (refLock) refCount++;
			return this;
		}

        /// <summary> get the IntPtr that tells us where the memory object is located in the applications address space.</summary>
		private IntPtr handle  = IntPtr.Zero;   // client-side
		private IntPtr ptr     = IntPtr.Zero;   // client-side

        private PBuffer()
		{
			if (MiscUtils.TracingEnabled)
				DebugMemoryTracker.Instance.AddAlloc(this);
		}

		public static PBuffer MakeClientBuffer( Type type, IntPtr ptr, long len )
		{
			
			PBuffer result = new PBuffer();
			result.bufferType = EBufferType.ClientSide;
			result.ptr = ptr;
			result.len = len;
			result.type = type;

			return result;
		}

		public static PBuffer MakeClientBuffer(IntPtr ptr, long len)
		{
			return MakeClientBuffer(typeof(byte), ptr, len);
		}

		public static PBuffer MakeManagedBuffer(Type type, long len)
		{
			PBuffer result = new PBuffer();
			result.bufferType = EBufferType.ClientSideManaged;
			result.len = len;
			result.type = type;
			// The length is passed as a long array so that counts above Int32.MaxValue can be
			// requested.
			result.managedArr = Array.CreateInstance(type, new long[]{len});
			return result;
		}

		public static PBuffer MakeServerBuffer( Type type, long len, bool shareable, string mappingName )
		{

			return new PBuffer()
			{
				bufferType = shareable ? EBufferType.Shareable : EBufferType.ServerSide,
				ptr = IntPtr.Zero,
				len = len,
				type = type,
				shareable = shareable,
				mappingName = mappingName
			};
		}

		public static PBuffer MakeServerBuffer(long len, bool shareable, string mappingName)
		{
			return MakeServerBuffer(typeof(byte), len, shareable, mappingName);
		}

		/// <summary>
		/// The buffer is marked shareable with allocated false, so Map handles it like a shareable
		/// server block the first time.
		/// </summary>
		public static PBuffer MakeExternalBuffer( long len, string mappingName ) 
		{
			PBuffer result = new PBuffer();
			result.bufferType = EBufferType.External;
			result.ptr = IntPtr.Zero;    // ptr isnt available until mapped
			result.len = len;
            result.type = typeof(byte);
			result.shareable = true;
			result.mappingName = mappingName;
			return result;
		}

		//***** Block Manipulation ******************************************

		public void Clear()
        {
            // FullLength is the size in bytes, so for example an int buffer with Length 100 clears
            // 400 bytes.
            ProcessingServerHandler.Instance.ZeroMemory(this, 0, this.FullLength);
        }


        //***** Mapping/Unmapping routines **********************************

        /// <summary> Map the memory buffer. </summary>
        public void Map()
		{
			// The order of these checks matters. Disposed and managed blocks throw, client blocks
			// have nothing to map, and non-shareable server blocks throw because they can only be
			// reached through the processing server.
			if (bufferType == EBufferType.Disposed)
				throw new MemoryManagerException("Attempt to access disposed PBuffer");
			if (this.BufferType == EBufferType.ClientSideManaged)
				throw new MemoryManagerException("Attempt to map client-side managed PBuffer");
			if (this.BufferType == EBufferType.ClientSide)
				return;         // client-side allocs do not need to be mapped
			if (!this.Shareable)
				throw new MemoryManagerException("Attempt to map nonshareable memory");
			if (this.ptr != IntPtr.Zero)
				return;         // already mapped

			// Server memory is created lazily, on the first Map or ForceAllocation. The allocated
			// flag stays true after Unmap, so a later Map only reattaches and maps. It never asks
			// the server to create the memory again.
			if (handle == IntPtr.Zero)
			{
				if (!allocated)
				{
					ProcessingServerHandler.Instance.EnsureServerMemoryPresent(mappingName, FullLength, shareable);
					allocated = true;
				}
				handle = SharedMemoryUtils.AttachToSharedMemory(this.mappingName);
			}
			ptr = SharedMemoryUtils.MapSharedMemory(this.handle, 0, (ulong)this.FullLength);
		}


        /// <summary> Unmap the memory buffer if it is mapped.</summary>
		public void Unmap()
		{
			if (bufferType == EBufferType.Disposed)
				throw new MemoryManagerException("Attempt to unmap disposed PBuffer");
			if (this.BufferType == EBufferType.ClientSideManaged)
				return;
			if (this.BufferType == EBufferType.ClientSide)
				return;
			
			// ptr is cleared before the unmap call. If UnmapSharedMemory throws, ptr is then never
			// left pointing at a view that may be gone.
			if (ptr != IntPtr.Zero)
			{
				var p = ptr;
				ptr = IntPtr.Zero;
				SharedMemoryUtils.UnmapSharedMemory(p);
			}

			// The handle is closed as well, so the next Map attaches to the shared memory again by
			// name.
			if (this.handle != IntPtr.Zero)
			{
				SharedMemoryUtils.CloseSharedMemory(this.handle);
				this.handle = IntPtr.Zero;
			}
		}


        
		/// <summary>
        /// Allocate the memory block whether it is shareable or not.
        /// </summary>
		public void ForceAllocation()
		{
			// Only server kinds are allocated here. The same allocated flag that Map uses ensures
			// the server is asked only once.
			if (BufferType == EBufferType.ServerSide || BufferType == EBufferType.Shareable)
			{
				if (!allocated)
				{
					ProcessingServerHandler.Instance.EnsureServerMemoryPresent(mappingName, FullLength, shareable);
					allocated = true;
				}
			}
        }
		
		/// <summary>
        /// Reallocate memory block.  Reallocate can also be used to change "shareable" to "non-shareable"
        /// </summary>
		public void Reallocate()
		{
			// The clone gets a new block name and a copy of the contents. This object then drops
			// its own mapping, deletes its old server block and takes over the clone's name. This
			// object stays in the manager's list under the new name.
			if (BufferType == EBufferType.ServerSide || BufferType == EBufferType.Shareable)
			{
				// to reallocate we clone, delete, and reassign mapping
				PBuffer clone = MemoryManager.ClonePBuffer(this);

				if (MiscUtils.TracingEnabled)
				{
					DebugMemoryTracker.Instance.RemoveAlloc(clone);
				}

				Unmap();
				ProcessingServerHandler.Instance.DeleteServerMemory(mappingName);
				mappingName = clone.MappingName;
				
				
				// The clone must end up untracked and marked Disposed. Otherwise a later Dispose
				// of the clone would delete the server block that this object now owns.
				MemoryManager.RemovePBufferFromAllocList(clone);
				clone.bufferType = EBufferType.Disposed;  // so clone does not free memory
				GC.SuppressFinalize(clone);
			}
		}
		
		/// <summary>
		/// Get or set a single element of memory also see <see cref="GetByte"/>,<see cref="SetByte"/> and <see cref="ManagedArray"/>.
		/// By default this is a Byte.  All application code should set the ElementType appropriately.
		/// </summary>
		public Byte this[Int64 index]
		{
			// The unmanaged path has no bounds check. The index must be below FullLength.
			set 
			{
				if (bufferType == EBufferType.ClientSideManaged)
				{
					((byte[])managedArr)[index] = value;
				}
				else
				{
					Map();
					unsafe
                    {
                        byte* p = (byte*)Address.ToPointer();
                        p[index] = value;
                    }
				}
			}
			get
			{
				if (bufferType == EBufferType.ClientSideManaged)
				{
					return ((byte[])managedArr)[index];
				}
				else
				{
					Map();
					unsafe
					{
						byte* p = (byte*)Address.ToPointer();
						return p[index];
					}
				}
			}
		}
        
		/// <summary> Get a single byte from memory.  This method will usually not server any performance benefit.
		/// It can be useful for testing data structures and for random access sparse data structures. </summary>
        public byte GetByte (long offset)
		{
			// A non-shareable server block cannot be mapped (Map throws), so single bytes go
			// through the processing server instead.
			if (this.BufferType == EBufferType.ServerSide && !shareable)
				return ProcessingServerHandler.Instance.GetByte(this, offset);
			else
				return this[offset];
			
		}

        /// <summary> Set a single byte in memory.  Performance and usage similar to <see cref="GetByte"/>.</summary>
		public void SetByte (long offset, byte value)
		{
			if (this.BufferType == EBufferType.ServerSide && !shareable)
				ProcessingServerHandler.Instance.SetByte(this, offset, value);
			else
				this[offset] = value;
				
		}

        /// <summary>
        /// Only the caller whose release takes the count to zero frees the block. The decision is
        /// made under the lock, but the freeing runs outside it. Once freed, the count is negative,
        /// so any later Dispose call returns here without freeing a second time.
        /// </summary>
        public void Dispose()
		{
			// Free only when the last reference is released.
			bool doFree = false;
			lock (refLock)
			{
				if (--refCount == 0)
					doFree = true;
			}
			if (!doFree)
				return;
			
			// Unmap runs before the server block is deleted so that no view or handle is left on
			// memory that no longer exists. The type is set to Disposed last, and from then on Map
			// and Unmap throw.
			Unmap();
			
			if (this.BufferType == EBufferType.ClientSideManaged)
			{
				managedArr = null;
			}
			else if (bufferType == EBufferType.ServerSide || bufferType == EBufferType.Shareable)
			{
				MiscUtils.TraceMsg("*** FREEING block of {0:#,0} {1}({2}) named {3}",Length,ElementType.ToString(),FullLength,MappingName);
										
				ProcessingServerHandler.Instance.DeleteServerMemory(MappingName);
							
				MemoryManager.RemovePBufferFromAllocList(this);
			}

			if (MiscUtils.TracingEnabled)
			{
				DebugMemoryTracker.Instance.RemoveAlloc(this);
			}

			bufferType = EBufferType.Disposed;	
		}
	}

	/// <summary>
	/// Provides a common manager for memory blocks.  Tracks allocated blocks.  Has global and static methods.
	/// </summary>
	public class MemoryManager 
	{
		/// <summary>
		/// If no instance exists, the getter calls Initialize(true, true). This turns the manager
		/// on and selects server side even after an earlier Initialize(false, ...).
		/// </summary>
		private static MemoryManager Instance
		{
			get
			{
				if (instance == null)
					Initialize(true,true);
				return instance;
			}
		}
		
		private static bool useManager;
		private static bool serverSide;
		private PBuffer baseBuffer;
		private static MemoryManager instance;

		private System.Collections.ArrayList allocateds;
		private int NumBuffer 
		{ 
			get { return allocateds.Count; } 
		}
		private PBuffer LastAllocated 
		{ 
			get { return allocateds[NumBuffer - 1] as PBuffer; } 
		}

		/// <summary>
		/// Initialize the memory manager and set the default allocation policy.  Enable Manager to "false" to globally disable the manager
		/// </summary>
		/// <param name="enableManager"></param>
		/// <param name="serverSide"></param>
		public static void Initialize(bool enableManager, bool serverSide)
		{
			useManager = enableManager;
			MemoryManager.serverSide = serverSide;
			if (useManager)
				instance = new MemoryManager();
		}

		private object largeIntPtrLock = new Object(); // protects largeIntPtrAddr
		IntPtr largeIntPtrHandle;
		int currProcessID;
		volatile IntPtr largeIntPtrAddr = IntPtr.Zero;

		private long counter = 0;
		private object CounterLock = new Object();

		/// <summary>
		/// The name is unique within the process because the counter is only incremented under the
		/// lock. For example, the third block in process 1234 is "mb1234-3".
		/// </summary>
		private string GetNextBlockName()
		{
			long x;
			lock (CounterLock)
			{
				x = ++counter;
			}
			return "mb" + currProcessID.ToString() + "-" + x.ToString();
		}
		


		public MemoryManager()
		{
			allocateds = new System.Collections.ArrayList();

			currProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;

			// If we are running out of space on 32-bit machines, allocate a huge block
			// of unmanaged memory now, to reserve a huge block of space.  This will
			// prevent .NET from fragmenting memory with managed allocs, which 
			// prevents us from allocating blocks > 2^31 later on.
			// 
			// Since we may later re-clear the address space when we need to, leave
			// the largeIntPtrAddr variable exposed, and rely on GC.Collect results
			// to fill the space.  If we do that, we will have to protect the ptr
			// access with a lock.

			if (MemoryUtils.ProcessHas32BitAddressSpace)
			{
				// For example, if the largest free block is 1000MB, 900MB is reserved here. It is
				// held until the first ClearAddressSpace call.
				long max = MemoryUtils.GetLargest32AddrBitMemoryBlockSize();
				long toAlloc = (long)(max * 0.90);   // get as much as we can safely.

				MiscUtils.TraceMsg("Largest virtual block is {0}MB.  Allocating unmanaged block of {1}MB.",max/(1024*1024),toAlloc/(1024*1024));

				largeIntPtrHandle = SharedMemoryUtils.CreateSharedMemory((ulong)toAlloc, "LargeBlock");
				largeIntPtrAddr = SharedMemoryUtils.MapSharedMemory(largeIntPtrHandle, 0, (ulong)toAlloc);
			}
		}

		//***** Public Methods **********************************************

		/// <summary>
		/// Allocate a buffer of a given size.  If we are on a 32-bit system, this 
		/// function first checks to see if we need to re-clear the address space
		/// (by doing a GC sweep), because we are running out of contiguous 32-bit
		/// address space.  Mapping and freeing memory usually requires one address
		/// space block.  Not freeing enough address space will result in MapFailed 
		/// exceptions when servers try to open shared memory.
		/// 
		/// allocate a buffer of a given size.  Network buffers have a special name, and 
		/// a record is kept of the allocation.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="toAlloc"></param>
		/// <returns></returns>
		public PBuffer Allocate(Type type, long toAlloc)
		{
			return this.Allocate(type, toAlloc, true);
		}

		public PBuffer Allocate(Type type, long toAlloc, bool shareable)
		{
			ClearAddressSpace();

			MiscUtils.TraceMsg("Start Allocate: {0}", DateTime.Now);
			
			int size = System.Runtime.InteropServices.Marshal.SizeOf(type);
		
			// Only a name is assigned here. The server memory does not exist until Map or
			// ForceAllocation.
			PBuffer result = PBuffer.MakeServerBuffer(type, toAlloc, shareable, GetNextBlockName());

			lock (allocateds)
				allocateds.Add(result);

			MiscUtils.TraceMsg("*** ALLOCATED block of {0:#,0} {1}({2}) {3} -> {4}", toAlloc, result.ElementType.ToString(), result.FullLength, (shareable ? "shared" : "unshared"), result.MappingName);

			MiscUtils.TraceMsg("End Allocate: {0}",DateTime.Now);

			return result;
		}

		public PBuffer Allocate(long toAlloc)
		{
			return Allocate(typeof(byte), toAlloc, true);
		}

		public PBuffer Allocate(long toAlloc, bool shareable)
		{
			return Allocate(typeof(byte), toAlloc, shareable);
		}

		/// <summary>
		/// Allocate a buffer of managed memory. This is allocated memory that is managed by the .NET Garbage Collector
		/// </summary>
		/// <param name="type"></param>
		/// <param name="toAlloc"></param>
		/// <returns></returns>
		public PBuffer AllocateManaged(Type type, long toAlloc)
		{
			ClearAddressSpace();
			return PBuffer.MakeManagedBuffer(type, toAlloc);
		}

		/// <summary> Policy for allocations shared with external processes </summary>
		public PBuffer AllocateOptimal(Type type, long toAlloc, bool shareable)
		{
			// allocate buffers above 100k natively ...
			if (toAlloc > PhotomatixConstants.MaxClientSideOptimAllocBytes)
			{
				return Allocate(type, toAlloc, shareable);
			}
			else
				return AllocateManaged(type, toAlloc);
		}

		/// <summary>
		/// Find the tracked PBuffer mapped at the given address.  Returns null if there is none.
		/// </summary>
		/// <param name="ptr"></param>
        public PBuffer FindPBuffer(IntPtr ptr)
        {
            // Unmapped buffers have AddressIfMapped equal to IntPtr.Zero. Passing IntPtr.Zero
            // therefore matches the first tracked buffer that is not mapped.
            lock (allocateds)
            {
                for (int i = 0; i < allocateds.Count; i++)
                {
                    PBuffer buffer = (PBuffer)allocateds[i];
                    if (buffer.AddressIfMapped == ptr)
                    {
                        return buffer;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// The buffer is removed from the list before Dispose. If other references remain, Dispose
        /// only decrements the count, and the buffer is no longer tracked.
        /// </summary>
        public void Free(IntPtr ptr2Free)
		{
			bool found = false;
			PBuffer buffer2Free = null;
			lock (allocateds)
			{
				for (int i = 0; i < allocateds.Count; i++)
				{
					PBuffer buffer = (PBuffer)allocateds[i];
					if (buffer.AddressIfMapped == ptr2Free)
					{
						allocateds.RemoveAt(i);
						buffer2Free = buffer;
						found = true;

						MiscUtils.TraceMsg("*** FRED block of {0:#,0} at {1}",buffer2Free.Length,buffer2Free.Address);
						break;
					}
				}
			}

			if (!found)
				throw new MemoryManagerException("Attempt to free pointer not assoicated with PBuffer");
				
			buffer2Free.Dispose();
		}


        /// <summary>
        /// A buffer that is already disposed is ignored. Managed buffers are never in the list, so
        /// they are disposed directly. Any other buffer must be tracked or this throws.
        /// </summary>
        public void Free(PBuffer buffer2Free)
		{
			if (buffer2Free.BufferType == PBuffer.EBufferType.Disposed)
			{
				return;
			}

            if (buffer2Free.BufferType == PBuffer.EBufferType.ClientSideManaged)
			{
				buffer2Free.Dispose();
				return;
			}


            bool found = false;
			lock (allocateds)
			{
				for (int i = 0; i < allocateds.Count; i++)
				{
					if (buffer2Free == allocateds[i])
					{
						allocateds.RemoveAt(i);
						found = true;
						break;
					}
				}
			}

			if (!found)
				throw new MemoryManagerException("Attempt to free unknown PBuffer");

			buffer2Free.Dispose();
		}

		internal void RemovePBufFromAllocList(PBuffer buf)
		{
			lock (allocateds)
			{
				for (int i = 0; i < allocateds.Count; i++)
				{
					if (buf == allocateds[i] )
					{
						allocateds.RemoveAt(i);
						break;
                    }
                }
			}
		}

		internal static void RemovePBufferFromAllocList(PBuffer buf)
		{
			Instance.RemovePBufFromAllocList(buf);
		}




		/// <summary>
		/// Clear address space and reclaim largerunmanaged heap that was released
		/// </summary>
		public void ClearAddressSpace()
		{
			// The address is checked once without the lock and again inside it, so the reserve is
			// released only once. The field is volatile so that the outer check sees a release
			// made by another thread.
			if (largeIntPtrAddr != IntPtr.Zero)
			{
                // synchronise access to address space
                lock (largeIntPtrLock)
                {
                    if (largeIntPtrAddr != IntPtr.Zero)
                    {
                        SharedMemoryUtils.UnmapSharedMemory(largeIntPtrAddr);
                        SharedMemoryUtils.CloseSharedMemory(largeIntPtrHandle);
                        largeIntPtrHandle = largeIntPtrAddr = IntPtr.Zero;

                        // collect memory to reclaim space that was just released
                        try
                        {
                            // For example, with a largest block of 1000MB, a 950MB managed array
                            // is made. It is no longer referenced when GC.Collect runs, so that
                            // collection can reclaim it. Failures are swallowed so that the
                            // allocation which called this still goes ahead.
                            long max = MemoryUtils.GetLargest32AddrBitMemoryBlockSize();
                            long toAllocLarge = (long)(max * 0.95);   // get most
                            MiscUtils.TraceMsg("Largest virtual block is {0}MB.  Allocating managed block of {1}MB.", max / (1024 * 1024), toAllocLarge / (1024 * 1024));

                            byte[] large = new byte[toAllocLarge];
                            large[0] = 1;
                            large[toAllocLarge - 1] = 1;
                            System.GC.Collect();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
			}
		}

		/// <summary>
		/// Static interface to memory allocation.  Memory "does" get allocated in the current instance of the mameory manager.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="toAlloc"></param>
		/// <returns></returns>
		public static PBuffer AllocMem(Type type, long toAlloc, bool shareable)
		{
			if (useManager)
			{
				if (serverSide)
					return Instance.Allocate(type, toAlloc, shareable);
				else
					throw new NotImplementedException("Only server-side allocations are implemented");
			}
			else
			{
				// The byte count is the element size times the element count, while Length stays
				// the element count. For example, 100 ints take 400 bytes and have Length 100.
				long len = System.Runtime.InteropServices.Marshal.SizeOf(type) * toAlloc;
				return PBuffer.MakeClientBuffer(type, System.Runtime.InteropServices.Marshal.AllocHGlobal(new IntPtr(len)), toAlloc);
			}
		}

		/// <summary>
		/// Allocate memory for a given element type and count
		/// </summary>
		/// <param name="type">type of the bufer</param>
		/// <param name="toAlloc">number of elements to allocate</param>
		/// <returns></returns>
		public static PBuffer AllocMem(Type type, long toAlloc)
		{
			return AllocMem(type, toAlloc, false); // preserve existing behaviour of defaulting to non-shareable.
		}

		/// <summary>
		/// Convenience function for allocating a byte buffer of a given length.  Whether the buffer is allocated managed or unmanged, server-side or client-side depends on global settings
		/// of the memory manager.
		/// </summary>
		/// <param name="toAlloc">Number of bytes to allocate</param>
		/// <returns></returns>
		public static PBuffer AllocMem(long toAlloc, bool shareable)
		{
			if (useManager)
			{
				// On the client side, the shareable argument is ignored and the block is always
				// allocated shareable.
				return serverSide ? Instance.Allocate(toAlloc,shareable) : Instance.Allocate(toAlloc);
			}
			else
			{
				return PBuffer.MakeClientBuffer(System.Runtime.InteropServices.Marshal.AllocHGlobal(new IntPtr(toAlloc)), toAlloc);
			}
		}
		
		/// <summary> Convenience function for allocating a byte buffer of a given length in shared memory (if the memory manager is enabled) </summary>
		public static PBuffer AllocMem(long toAlloc)
		{
			return AllocMem(toAlloc,false); // preserve existing behaviour of defaulting to non-shareable.
		}

		/// <summary>
		/// Convenience function for alocating a managed buffer.  Buffer is an instance of System.Array (so any languagage within the CLR
		/// can use the buffer).  Instances of System.Array may declared list of dimensions.  See documentation for System.Array in
		/// .NET Framework.  However, our usage will primarily be for single dimensional arrays and will emulate the
		/// single-dimensional behavior concomig from the languages based on Common Type System (C#, C++ with /CLR, etc.)
		/// </summary>
		public static PBuffer AllocManaged(Type type, long toAlloc)
		{
			return Instance.AllocateManaged(type, toAlloc);
		}

		/// <summary> Allocate a block optimally given the desired size and waether it may be shared  with the server.
		/// The memory is freed simply by using PBuffer.Dispose() or discarding the PMemory instance.
		/// </summary>
		public static PBuffer AllocOptimal(long toAlloc, bool shareable)
		{
			return Instance.AllocateOptimal(typeof(byte), toAlloc, shareable);
		}

		/// <summary>
		/// Free allocated memory.
		/// </summary>
		/// <param name="ptr2Free">Pointer to allocated memory (if pool was created to manage memory, ptr"must be"
		/// pointer to memory allocated through the pool)</param>
		public static void FreeMem(IntPtr ptr2Free)
		{
			if (useManager)
				Instance.Free(ptr2Free);
			else
				System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr2Free);
		}

		/// <summary> Free the memory of a PBuffer.  If null is passed, we will not throw an error. </summary>
		public static void FreeMem(PBuffer buffer2Free)
		{
			if (buffer2Free == null)
				return;
			
			if (useManager)
				Instance.Free(buffer2Free);
			else
				FreeMem(buffer2Free.Address);
		}

		/// <summary>
		/// Create a copy of given PBuffer.  The contents of pbuf are copied into the new block.   The new copy can be freed
		/// with MemoryManager.FreeMem (or by letting it be disposed or by dereferening it and letting the GC collect)
		/// 
		/// If pbuf is ServerSide or Shareable, the new copy will use shared memory.
		/// If pbuf is ManagedMemory, the new copy will create a new managed PMemroy object.
		/// 
		/// </summary>
		/// <param name="pbuf"></param>
		/// <returns></returns>
		public static PBuffer ClonePBuffer(PBuffer pbuf)
		{
			switch (pbuf.BufferType)
			{
				case PBuffer.EBufferType.ClientSide:
					throw new NotImplementedException("Cannot clone ClientSide PBuffer yet");

				case PBuffer.EBufferType.ClientSideManaged:
                    if (pbuf.ElementType != typeof(byte))
                        throw new NotImplementedException("Cannot clone Managed PBuffer which is not of element type byte");
					PBuffer result = MemoryManager.AllocManaged(pbuf.ElementType, pbuf.Length);
					// Only byte arrays reach this point. GetByteArray returns the live managed
					// arrays here, so this copies straight into the new buffer.
					Array.Copy(pbuf.GetByteArray(), result.GetByteArray(), pbuf.Length);
					return result;

				case PBuffer.EBufferType.ServerSide:
				case PBuffer.EBufferType.Shareable:
					// AllocMem with a type throws unless the manager is server side. The copy
					// keeps the source's Shareable setting. External buffers reach the final
					// throw.
					PBuffer shr = MemoryManager.AllocMem(pbuf.ElementType, pbuf.Length, pbuf.Shareable);
					ProcessingServerHandler.Instance.CopyMemory(pbuf, 0, shr, 0, pbuf.FullLength);
					return shr;
				case PBuffer.EBufferType.Disposed:
					throw new MemoryManagerException("Attempt to clone disposed PBuffer");
			}
			throw new MemoryManagerException(string.Format("Attempt to clone PBuffer of unknown type {0}",pbuf.BufferType));
		}

		public static void CopyPBuffer(PBuffer src, long srcOffset, PBuffer dest, long destOffset, long bytes)
		{
			// For two managed buffers, Array.Copy works on the live arrays, so the count is in
			// elements. Any other pairing goes through the processing server.
			if (src.BufferType == PBuffer.EBufferType.ClientSideManaged && dest.BufferType == PBuffer.EBufferType.ClientSideManaged)
            {
                Array.Copy(src.GetByteArray(), srcOffset, dest.GetByteArray(), destOffset, bytes);
            }
            else ProcessingServerHandler.Instance.CopyMemory(src, srcOffset, dest, destOffset, bytes);
        }

		/// <summary> Clear the address space by using up to 95% of the address space, then freeing the memory.
        /// *** Only needed on a 32-bit OS and when the underlying C# runtime is checking that an Int32 index is passed to access
        /// an array of T.</summary>
		public static void ClearMemAddressSpace()
		{
			if (useManager)
				Instance.ClearAddressSpace();
		}
	}

	/// <summary> Track allocations/deallocations in the manager.  Allocations are recorded while tracing is enabled. </summary>
	public class DebugMemoryTracker
	{
		private static DebugMemoryTracker instance = new DebugMemoryTracker();
		public static DebugMemoryTracker Instance { get { return instance; } }
		
		#region MemoryAlloc class
		public class MemoryAlloc
		{
			public PBuffer Buffer { get; set; }
			public string MappingName { get { return Buffer.MappingName; } }
			public string Type { get { return Buffer.BufferType.ToString(); } }
			public long Length { get { return Buffer.Length; } }
			public string StackTrace { get; set; }
			public string FormattedLength 
			{ 
				get 
				{
					if (Length < 1024)
						return Length.ToString();
					if (Length < 1024 * 1024)
						return String.Format("{0:F1}K", Length / 1024.0);
					if (Length < 1024 * 1024 * 1024)
						return String.Format("{0:F1}M", Length / (1024.0 * 1024));
					// The cast to Int64 is needed because 1024^4 overflows Int32. The earlier
					// limits fit in an int. For example, a Length of 1536 gives "1.5K". Length is
					// an element count, not bytes.
					if (Length < (Int64)1024 * 1024 * 1024 * 1024)
						return String.Format("{0:F1}G", Length / (1024.0 * 1024 * 1024));
					
					return String.Format("{0:F1}T", Length / (1024.0 * 1024 * 1024 * 1024));
				} 
			}
		}
		#endregion

		private List<MemoryAlloc> list = new List<MemoryAlloc>();

		internal void AddAlloc(PBuffer buf)
		{
			// The stack trace skips the five innermost frames and keeps file and line information.
			lock (list) list.Add(new MemoryAlloc() { Buffer = buf, StackTrace = new StackTrace(5, true).ToString() });
		}

		internal void RemoveAlloc(PBuffer buf)
		{
			lock (list)
			{
				// Only the first entry for the buffer is removed. Removing an untracked buffer
				// does nothing.
				int indx = list.FindIndex(ma => (buf == ma.Buffer));
				if (indx >= 0)
					list.RemoveAt(indx);
			}
		}

		/// <summary> Get a list of currently active allocations and the stack location that each was made at. </summary>
		public List<MemoryAlloc> CurrentAllocs
		{
			// A copy is returned under the lock, so callers can enumerate it while allocations
			// change.
			get {lock (list) return new List<MemoryAlloc>(list);} 
		}
	}

}
