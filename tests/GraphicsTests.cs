/*
 * Checks three things: a selection mask upscaled from a preview and a path, window centering and
 * screen bounds, and the combined progress that GlobalProgressNotifier reports to the taskbar
 * object of Windows7TaskbarUtils, which records the last state and value for each window handle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Photomatix.Utils;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class GraphicsTests
    {
        /// <summary>
        /// Reads one bit of a packed mask, most significant bit first. For example, index 10 is
        /// byte 1 with mask 0x20.
        /// </summary>
        static bool BitSet(byte[] mask, int index)
        {
            return (mask[index >> 3] & (128 >> (index & 7))) != 0;
        }

        [Fact]
        public void UpscaledMaskKeepsPathBoundsAndPreviewBits()
        {
            // 8x8 preview whose left half is selected, upscaled to 16x16
            byte[] preview = new byte[8];
            for (int row = 0; row < 8; row++)
                preview[row] = 0xF0;
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new Rectangle(2, 2, 4, 4));

            // The path is in preview coordinates. The expected bits are the scaled path (4 to 11
            // on each axis) intersected with the doubled preview bits. So pixel (6,5) is set, and
            // (9,5) is clear because 9/2 = 4 falls in the unselected right half.
            byte[] mask = GraphicsUtils.UpscalePreviewMaskFromBezierPath(path, preview, new Size(8, 8), new Size(16, 16));

            // 16 by 16 pixels at one bit each makes 32 bytes.
            Assert.Equal(32, mask.Length);
            for (int y = 0; y < 16; y++)
                for (int x = 0; x < 16; x++)
                    Assert.Equal(x >= 4 && x < 12 && y >= 4 && y < 12 && x / 2 < 4, BitSet(mask, y * 16 + x));
        }

        [Fact]
        public void CenteringAndScreens()
        {
            // A width of 20 placed at 50 leaves 40 on each side of the span from 10 to 110.
            Assert.Equal(50, GraphicsUtils.CenterHorizontally(10, 110, 20));
            Rectangle bounds = GraphicsUtils.TotalScreenBounds;
            Assert.False(bounds.IsEmpty);
            Assert.True(bounds.Contains(Screen.PrimaryScreen.Bounds));
        }

        [Fact]
        public void TaskbarShowsCombinedProgressUntilAllTasksFinish()
        {
            using (Form form = new Form())
            {
                GlobalProgressNotifier notifier = GlobalProgressNotifier.Instance;
                notifier.ApplicationForm = form;
                object save = new object(), export = new object();

                // Each task reports completed out of total. With 1/4 and 3/4 the mean is one half,
                // which is reported as 500 of 1000.
                notifier.SetTaskProgress(save, 1, 4);
                notifier.SetTaskProgress(export, 3, 4);
                Assert.Equal(Windows7TaskbarUtils.ETBProgressState.Normal, Windows7TaskbarUtils.ProgressStates[form.Handle]);
                Assert.Equal(500UL, Windows7TaskbarUtils.ProgressValues[form.Handle].Key);
                Assert.Equal(1000UL, Windows7TaskbarUtils.ProgressValues[form.Handle].Value);

                // A finished task counts as complete: (1 + 0.75) / 2 = 0.875, which is reported as
                // 875. Once every task is done, the state drops to None.
                notifier.TaskFinished(save, true);
                Assert.Equal(Windows7TaskbarUtils.ETBProgressState.Normal, Windows7TaskbarUtils.ProgressStates[form.Handle]);
                Assert.Equal(875UL, Windows7TaskbarUtils.ProgressValues[form.Handle].Key);
                notifier.TaskFinished(export, true);
                Assert.Equal(Windows7TaskbarUtils.ETBProgressState.None, Windows7TaskbarUtils.ProgressStates[form.Handle]);
                // Keeps the objects used as task keys reachable until all the assertions have run.
                GC.KeepAlive(save);
                GC.KeepAlive(export);
            }
        }
    }
}
