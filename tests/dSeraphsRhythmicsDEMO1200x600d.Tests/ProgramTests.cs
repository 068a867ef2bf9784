using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using Xunit;

namespace d.SeraphsRhythmicsDEMO1200x600d.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Gives the number just above the lowest one asked for.
        /// </summary>
        private class NextToLowest : Random
        {
            public override int Next(int minValue, int maxValue) => minValue + 1;
        }

        private static double Field(string name) => (double)typeof(Program).GetField(name).GetValue(null);

        private static void AssertFittedToTheHalf()
        {
            int arms = FittedArms.Count((int)Program.LL);
            Assert.InRange(Enumerable.Range(1, arms).Sum(arm => Math.Abs(Field("R" + arm))), 0.9 * 300, 300);
        }

        [Fact]
        public void MainDrawsAStereoPair()
        {
            // The program never stops, so it runs on a background thread that ends with the test run.
            new Thread(Program.Main) { IsBackground = true }.Start();
            Assert.True(SpinWait.SpinUntil(() => !string.IsNullOrEmpty(Program.TLL) && Program.N == Program.K, TimeSpan.FromSeconds(90)));
            // From now on Random(a, b) gives a + 1, so the next pass takes the ZC 2 branch and
            // keeps this pass's LL, with all new radii at 4 but the first arm's.
            PABCSystem.PABCSystem.Generator = new NextToLowest();
            // The last step takes some 35 ms; then the pair holds for 4 s.
            Thread.Sleep(1000);

            AssertFittedToTheHalf();
            for (int joint = 1; joint <= 10; joint++)
            {
                Assert.Equal(Field("YL" + joint), Field("YR" + joint), 9);
                Assert.NotEqual(Field("XL" + joint) - 300, Field("XR" + joint) - 900);
            }

            Bitmap picture = GraphicsWindow.Capture();
            Assert.Equal(new Size(1200, 600), picture.Size);
            // Below the captions, inside the border and off the divider at x = 600, only the
            // traces and the centre pixels can leave anything but white.
            foreach (int left in new[] { 4, 604 })
            {
                int marked = GraphicsWindow.Marked(picture, left, 64, left + 592, 596);
                Assert.True(marked > 100, $"{marked} pixels other than white in the half from x = {left}");
            }

            // The next pass starts drawing only once its radii are fitted.
            Assert.True(SpinWait.SpinUntil(() => Program.N < Program.K, TimeSpan.FromSeconds(30)), "the radii were never fitted");
            Assert.Equal(2, Program.ZC);
            AssertFittedToTheHalf();
        }
    }
}
