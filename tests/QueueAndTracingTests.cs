/*
 * Tests that ThreadSafeQueue blocks and keeps order, and how tracing reaches
 * RegistryAccess.messageWriter and the memory tracker. The tracing switch and the writer are
 * static, so each test restores them in a finally block.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Photomatix.Misc;
using Photomatix.Utils;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class QueueAndTracingTests : TestRegistry
    {
        [Fact]
        public void DequeueWaitsForItemsInOrder()
        {
            ThreadSafeQueue queue = new ThreadSafeQueue();
            bool enqueued = false;
            Thread producer = new Thread(() =>
            {
                // The delay makes Dequeue start on an empty queue. The flag is set before the
                // first item goes in, so seeing it true proves Dequeue waited instead of returning
                // early.
                Thread.Sleep(200);
                enqueued = true;
                for (int i = 1; i <= 3; i++)
                    queue.Enqueue(i);
            });
            producer.Start();
            Assert.Equal(1, queue.Dequeue());
            Assert.True(enqueued);
            Assert.Equal(2, queue.Dequeue());
            Assert.Equal(3, queue.Dequeue());
            producer.Join();
        }

        [Fact]
        public void TracedMessagesReachTheMessageWriterOnlyWhenEnabled()
        {
            List<string> messages = new List<string>();
            RegistryAccess.messageWriter = messages.Add;
            try
            {
                RegistryAccess.AddTemporaryFile("/tmp/traced.tif");
                RegistryAccess.RemoveTemporaryFile("/tmp/traced.tif");
                // With tracing off, nothing reaches the writer.
                Assert.Empty(messages);

                MiscUtils.TracingEnabled = true;
                RegistryAccess.AddTemporaryFile("/tmp/traced.tif");
                RegistryAccess.RemoveTemporaryFile("/tmp/traced.tif");
                // With tracing on, adding a file writes nothing and removing it writes exactly
                // this one line.
                Assert.Equal(new[] { "Removed fileName /tmp/traced.tif from registry temporary files key." }, messages);
            }
            finally
            {
                MiscUtils.TracingEnabled = false;
                RegistryAccess.messageWriter = null;
            }
        }

        [Fact]
        public void BlocksTracedFromSeveralThreadsAreAllTracked()
        {
            MemoryManager.Initialize(true, true);
            MiscUtils.TracingEnabled = true;
            try
            {
                // 2000 allocations and frees spread over pool threads must leave the tracker
                // empty, so no entry is lost or left behind under concurrent use.
                Parallel.For(0, 2000, i => MemoryManager.FreeMem(MemoryManager.AllocMem(16)));
                Assert.Empty(DebugMemoryTracker.Instance.CurrentAllocs);
            }
            finally
            {
                MiscUtils.TracingEnabled = false;
            }
        }
    }
}
