// Stand-in for the PascalABC.NET runtime, which no registry serves: the members of its
// PABCSystem unit that the two programs call, and nothing more.
using System;
using System.Threading;

namespace PABCSystem
{
    /// <summary>
    /// A text file variable. The programs prepare one and never open it.
    /// </summary>
    public class Text
    {
    }

    public static class PABCSystem
    {
        /// <summary>
        /// Where Random draws its numbers; a test may put a generator of its own here.
        /// </summary>
        public static System.Random Generator = new System.Random();

        /// <summary>
        /// Set by the programs before the modules start. The stand-in always opens the graphics
        /// window, so nothing reads it.
        /// </summary>
        public static bool IsConsoleApplication = true;

        public const double Pi = Math.PI;

        /// <summary>
        /// A whole number from a to b, both ends included.
        /// </summary>
        public static int Random(int a, int b) => Generator.Next(a, b + 1);

        /// <summary>
        /// The nearest whole number; halves go away from zero, as in Pascal.
        /// </summary>
        public static int Round(double x) => (int)Math.Round(x, MidpointRounding.AwayFromZero);

        public static double Sin(double x) => Math.Sin(x);

        public static double Cos(double x) => Math.Cos(x);

        public static string IntToStr(int i) => i.ToString();

        public static void Sleep(int ms) => Thread.Sleep(ms);

        public static void TextFileInit(ref Text f)
        {
            f = new Text();
        }
    }
}
