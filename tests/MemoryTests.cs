/*
 * Drives MemoryManager and PBuffer in both modes that Initialize selects: plain client memory, and
 * server-side or shareable blocks held in named shared memory. The tests cover byte access,
 * mapping, clearing, cloning, copying, reference counts, reallocation, managed arrays and the
 * debug tracker, plus MemoryUtils' view of this process. The mode is static, so each test calls
 * Initialize first instead of relying on the order in which tests run.
 */
using System.Linq;
using Photomatix.Misc;
using Photomatix.Misc.Exceptions;
using Photomatix.Utils;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class MemoryTests
    {
        [Fact]
        public void WithoutTheManagerBlocksAreClientMemory()
        {
            // With the manager off, a block is plain client memory, so its address is also its
            // mapped address.
            MemoryManager.Initialize(false, false);
            PBuffer buffer = MemoryManager.AllocMem(16);
            buffer[3] = 7;
            Assert.Equal(7, buffer.GetByte(3));
            Assert.Equal(buffer.Address, buffer.AddressIfMapped);
            MemoryManager.FreeMem(buffer);
        }

        [Fact]
        public void ServerBlocksAreMappedCopiedAndFreedByReference()
        {
            MemoryManager.Initialize(true, true);
            // The shared block is allocated with true and the server block without it. Only the
            // server block refuses Map below.
            PBuffer shared = MemoryManager.AllocMem(64, true);
            PBuffer server = MemoryManager.AllocMem(64);

            shared[5] = 9;
            Assert.Equal(9, shared.GetByte(5));
            Assert.Equal(9, shared.GetByteArray()[5]);
            server.SetByte(2, 4);
            Assert.Equal(4, server.GetByte(2));
            // A server-side block cannot be mapped into this process, yet its bytes stay reachable
            // through GetByte and SetByte.
            Assert.Throws<MemoryManagerException>(() => server.Map());

            shared.Clear();
            Assert.All(shared.GetByteArray(), b => Assert.Equal(0, b));
            shared[1] = 3;
            PBuffer clone = MemoryManager.ClonePBuffer(shared);
            // A clone gets its own mapping name but the same contents.
            Assert.NotEqual(shared.MappingName, clone.MappingName);
            Assert.Equal(3, clone.GetByte(1));
            MemoryManager.CopyPBuffer(shared, 1, server, 10, 1);
            Assert.Equal(3, server.GetByte(10));

            // GetNewRef raises the count to two, so the first Dispose leaves the block readable
            // and the second frees it. After that, Map throws.
            shared.GetNewRef();
            shared.Dispose();
            Assert.Equal(3, shared.GetByte(1));
            shared.Dispose();
            Assert.Throws<MemoryManagerException>(() => shared.Map());
            // Freeing a buffer whose mapping name the manager never created throws.
            Assert.Throws<MemoryManagerException>(() => MemoryManager.FreeMem(PBuffer.MakeServerBuffer(8, true, "unknown")));
            MemoryManager.FreeMem(clone);
            MemoryManager.FreeMem(server);

            // freeing by address leaves a block that another reference still holds
            PBuffer held = MemoryManager.AllocMem(64, true);
            held[0] = 5;
            held.GetNewRef();
            // Freeing by address while another reference is held keeps the block usable until that
            // reference is disposed.
            MemoryManager.FreeMem(held.Address);
            held.Clear();
            Assert.Equal(0, held[0]);
            held.Dispose();
        }

        [Fact]
        public void WideAndReallocatedBlocksAreMappedWhole()
        {
            MemoryManager.Initialize(true, true);
            // The last byte of a block of 4096 ints sits at FullLength - 1. Writing there and
            // reading it back through a clone shows the whole block is mapped, not just its start.
            PBuffer wide = MemoryManager.AllocMem(typeof(int), 4096, true);
            long last = wide.FullLength - 1;
            wide[last] = 6;
            PBuffer copy = MemoryManager.ClonePBuffer(wide);
            Assert.Equal(6, copy[last]);
            wide.Clear();
            Assert.Equal(0, wide[last]);

            string before = wide.MappingName;
            // Reallocate moves the block to a new mapping name, and later writes and clones go to
            // that new name.
            wide.Reallocate();
            Assert.NotEqual(before, wide.MappingName);
            wide[last] = 8;
            PBuffer moved = MemoryManager.ClonePBuffer(wide);
            Assert.Equal(8, moved[last]);
            MemoryManager.FreeMem(wide);
            MemoryManager.FreeMem(copy);
            MemoryManager.FreeMem(moved);

            // A separate manager instance allocates directly. FindPBuffer must return the very
            // same object for a shared block's address.
            MemoryManager manager = new MemoryManager();
            PBuffer unshared = manager.Allocate(16, false);
            PBuffer shared = manager.Allocate(16, true);
            shared[0] = 1;
            Assert.Same(shared, manager.FindPBuffer(shared.Address));
            manager.Free(shared);
            manager.Free(unshared);
        }

        [Fact]
        public void ManagedBlocksCloneAndCopy()
        {
            MemoryManager.Initialize(true, true);
            // A managed block wraps a .NET array. Its clone is managed too, and CopyPBuffer writes
            // into the clone's ManagedArray.
            PBuffer managed = MemoryManager.AllocManaged(typeof(byte), 8);
            managed[2] = 5;
            PBuffer clone = MemoryManager.ClonePBuffer(managed);
            Assert.True(clone.IsManaged);
            Assert.Equal(5, clone[2]);
            MemoryManager.CopyPBuffer(managed, 2, clone, 7, 1);
            Assert.Equal(5, ((byte[])clone.ManagedArray)[7]);
        }

        [Fact]
        public void TrackerListsLiveBlocksWhileTracing()
        {
            MemoryManager.Initialize(true, true);
            // The tracing switch is static, so the finally block turns it off again. While tracing
            // is on, the tracker lists each live block until that block is freed.
            MiscUtils.TracingEnabled = true;
            try
            {
                PBuffer buffer = MemoryManager.AllocMem(32, true);
                Assert.Contains(DebugMemoryTracker.Instance.CurrentAllocs, a => a.Buffer == buffer);
                MemoryManager.FreeMem(buffer);
                Assert.DoesNotContain(DebugMemoryTracker.Instance.CurrentAllocs, a => a.Buffer == buffer);
            }
            finally
            {
                MiscUtils.TracingEnabled = false;
            }
        }

        [Fact]
        public void MemoryUtilsDescribeThisProcess()
        {
            MemoryUtils.MEMORYSTATUS status = MemoryUtils.GetMemoryStatus();
            Assert.True(status.dwAvailPhys.ToUInt64() > 0);
            Assert.True(status.dwTotalPhys.ToUInt64() >= status.dwAvailPhys.ToUInt64());
            Assert.True(MemoryUtils.GetMemoryMap().Split('\n').Length > 2);
            // The test expects to run in a 64-bit process.
            Assert.False(MemoryUtils.ProcessHas32BitAddressSpace);
        }
    }
}
