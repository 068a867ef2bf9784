using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using Xunit;

namespace d.SeraphsRhythmicsDEMO1200x600d.Tests
{
    public class ProgramTests
    {
        // The LL values whose radii are fitted over arms 1 to 4, 5, ... 9; the rest over all ten.
        private static readonly int[][] fittedOver =
        {
            new[] { 4, 24 },
            new[] { 5, 18, 25, 31, 45 },
            new[] { 6, 19, 26, 32, 37 },
            new[] { 7, 11, 20, 27, 33, 38, 46, 51 },
            new[] { 8, 12, 15, 21, 28, 34, 39, 42 },
            new[] { 9, 13, 16, 22, 29, 35, 40, 43, 47 },
        };

        private static double Field(string name) => (double)typeof(Program).GetField(name).GetValue(null);

        [Fact]
        public void MainDrawsAStereoPair()
        {
            // The program never stops, so it runs on a background thread that ends with the test run.
            new Thread(Program.Main) { IsBackground = true }.Start();
            Assert.True(SpinWait.SpinUntil(() => !string.IsNullOrEmpty(Program.TLL) && Program.N == Program.K, TimeSpan.FromSeconds(90)));
            // The last step takes some 35 ms; then the pair holds for 4 s.
            Thread.Sleep(1000);

            int ll = (int)Program.LL;
            int group = Array.FindIndex(fittedOver, values => values.Contains(ll));
            int arms = ll <= 3 ? ll : group >= 0 ? group + 4 : 10;
            Assert.InRange(Enumerable.Range(1, arms).Sum(arm => Math.Abs(Field("R" + arm))), 0.9 * 300, 300);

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
        }
    }
}
