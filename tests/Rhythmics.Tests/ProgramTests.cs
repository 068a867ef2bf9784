using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using Xunit;

namespace Rhythmics.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainTracesAPictureFittedToTheWindow()
        {
            // The program never stops, so it runs on a background thread that ends with the test run.
            new Thread(Program.Main) { IsBackground = true }.Start();
            // The caption strings are filled once the trace is done; the picture then holds for 4 s.
            Assert.True(SpinWait.SpinUntil(() => !string.IsNullOrEmpty(Program.TLL), TimeSpan.FromSeconds(90)));

            double[] radii = { Program.R1, Program.R2, Program.R3, Program.R4, Program.R5, Program.R6, Program.R7, Program.R8, Program.R9, Program.R10 };
            Assert.InRange(radii.Take(FittedArms.Count((int)Program.LL)).Sum(Math.Abs), 0.9 * 280, 280);

            Bitmap picture = GraphicsWindow.Capture();
            Assert.Equal(new Size(574, 574), picture.Size);
            // Below the caption lines and inside the border only the trace and the centre pixel
            // can leave anything but white.
            int marked = GraphicsWindow.Marked(picture, 4, 64, 570, 570);
            Assert.True(marked > 100, $"{marked} pixels other than white");

            // LL is drawn from 2 to 54, and 11 and up trace several tips or chords; some 15 s a
            // picture, so ten pictures all from 2 to 10 would be a chance of about 1 in 50 million.
            Assert.True(SpinWait.SpinUntil(() => Program.LL > 10, TimeSpan.FromSeconds(150)), "only the single-tip modes 2 to 10 were drawn");
        }
    }
}
