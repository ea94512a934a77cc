// Stand-in for the processing server: the separate Photomatix process that holds server-side memory.
// It serves in this process, on named shared blocks made with SharedMemoryUtils under each PBuffer's MappingName.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Photomatix.Misc.Exceptions;
using Photomatix.Utils;

namespace Photomatix.Misc
{
	public class ProcessingServerHandler
	{
		private static ProcessingServerHandler instance = new ProcessingServerHandler();
		public static ProcessingServerHandler Instance { get { return instance; } }

		private class Block
		{
			public IntPtr Handle;
			public long Length;
		}

		private Dictionary<string, Block> blocks = new Dictionary<string, Block>();

		private ProcessingServerHandler()
		{
		}

		/// <summary> Creates the named block of len bytes unless it exists. </summary>
		public void EnsureServerMemoryPresent(string name, long len, bool shareable)
		{
			lock (blocks)
			{
				if (!blocks.ContainsKey(name))
					blocks[name] = new Block { Handle = SharedMemoryUtils.CreateSharedMemory((ulong)len, name), Length = len };
			}
		}

		/// <summary> Closes the named block; an unknown name is ignored. </summary>
		public void DeleteServerMemory(string name)
		{
			Block block;
			lock (blocks)
			{
				if (name == null || !blocks.TryGetValue(name, out block))
					return;
				blocks.Remove(name);
			}
			SharedMemoryUtils.CloseSharedMemory(block.Handle);
		}

		// Maps the server's block of a buffer, creating it on first use, and runs the action on its address.
		private void WithBlock(PBuffer buf, Action<IntPtr> action)
		{
			if (buf.BufferType != PBuffer.EBufferType.ServerSide && buf.BufferType != PBuffer.EBufferType.Shareable)
				throw new ServerCommunicationException("The processing server cannot access a buffer of type " + buf.BufferType);
			EnsureServerMemoryPresent(buf.MappingName, buf.FullLength, buf.Shareable);
			Block block;
			lock (blocks)
				block = blocks[buf.MappingName];
			IntPtr address = SharedMemoryUtils.MapSharedMemory(block.Handle, 0, (ulong)block.Length);
			try
			{
				action(address);
			}
			finally
			{
				SharedMemoryUtils.UnmapSharedMemory(address);
			}
		}

		public void ZeroMemory(PBuffer buf, long offset, long len)
		{
			WithBlock(buf, address => Marshal.Copy(new byte[len], 0, address + (int)offset, (int)len));
		}

		public byte GetByte(PBuffer buf, long offset)
		{
			byte value = 0;
			WithBlock(buf, address => value = Marshal.ReadByte(address, (int)offset));
			return value;
		}

		public void SetByte(PBuffer buf, long offset, byte value)
		{
			WithBlock(buf, address => Marshal.WriteByte(address, (int)offset, value));
		}

		public void CopyMemory(PBuffer src, long srcOffset, PBuffer dst, long dstOffset, long bytes)
		{
			byte[] data = new byte[bytes];
			WithBlock(src, address => Marshal.Copy(address + (int)srcOffset, data, 0, (int)bytes));
			WithBlock(dst, address => Marshal.Copy(data, 0, address + (int)dstOffset, (int)bytes));
		}
	}
}
