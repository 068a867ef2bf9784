// Stand-in for the PascalABC.NET runtime, which no registry serves: the members of its GraphABC
// unit that the two programs call. They draw with Windows Forms on the one graphics window that
// GraphUnit.InitModule opens.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
    public static class GraphABC
    {
        private static readonly Pen pen = new Pen(Color.Black, 1);
        private static readonly Font font = new Font(FontFamily.GenericSansSerif, 10, GraphicsUnit.Pixel);

        /// <summary>
        /// The pen that lines and outlines are drawn with.
        /// </summary>
        public static Pen Pen() => pen;

        public static void ClearWindow() => GraphWindow.Draw(g => g.Clear(Color.White));

        public static void SetWindowTop(int y) => GraphWindow.Run(w => w.Top = y);

        public static void SetWindowLeft(int x) => GraphWindow.Run(w => w.Left = x);

        /// <summary>
        /// Sets the size of the drawing area, not counting the window's frame.
        /// </summary>
        public static void SetWindowSize(int width, int height) => GraphWindow.Run(w => w.SetDrawingArea(width, height));

        /// <summary>
        /// The outline in the pen, white inside. Like a line, it stops one pixel short of x2 and y2.
        /// </summary>
        public static void Rectangle(int x1, int y1, int x2, int y2) => GraphWindow.Draw(g =>
        {
            g.FillRectangle(Brushes.White, x1, y1, x2 - x1, y2 - y1);
            g.DrawRectangle(pen, x1, y1, x2 - x1 - 1, y2 - y1 - 1);
        });

        public static void SetPixel(int x, int y, Color color) => GraphWindow.Draw(g =>
        {
            using (var brush = new SolidBrush(color)) g.FillRectangle(brush, x, y, 1, 1);
        });

        public static void Line(int x1, int y1, int x2, int y2) => GraphWindow.Draw(g => g.DrawLine(pen, x1, y1, x2, y2));

        /// <summary>
        /// A line in the given colour at the pen's width.
        /// </summary>
        public static void Line(int x1, int y1, int x2, int y2, Color color) => GraphWindow.Draw(g =>
        {
            using (var coloured = new Pen(color, pen.Width)) g.DrawLine(coloured, x1, y1, x2, y2);
        });

        /// <summary>
        /// Black text with its top-left corner at x, y.
        /// </summary>
        public static void TextOut(int x, int y, string text) => GraphWindow.Draw(g => g.DrawString(text, font, Brushes.Black, x, y));

        /// <summary>
        /// Console input and output stay on the console: the stand-in never moves them into the
        /// graphics window, so there is nothing to switch back.
        /// </summary>
        public static void SetConsoleIO()
        {
        }
    }

    /// <summary>
    /// The graphics window: a form on a thread of its own running the message loop, showing an
    /// off-screen picture, so a drawing stays when the window is covered. Every call from the
    /// program's thread goes through the form's thread.
    /// </summary>
    internal sealed class GraphWindow : Form
    {
        private static GraphWindow window;
        private static Thread thread;
        private Bitmap picture = new Bitmap(640, 480);

        private GraphWindow()
        {
            Text = "GraphABC";
            BackColor = Color.White;
            StartPosition = FormStartPosition.Manual;
            DoubleBuffered = true;
            ClientSize = picture.Size;
            using (var g = Graphics.FromImage(picture)) g.Clear(Color.White);
            // Both programs draw forever, so closing the window ends the process.
            FormClosed += (sender, e) => Environment.Exit(0);
        }

        internal static void Open()
        {
            var ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                window = new GraphWindow();
                // The handle must exist before another thread can invoke on the form.
                var handle = window.Handle;
                ready.Set();
                Application.Run(window);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        internal static void WaitUntilClosed() => thread.Join();

        internal static void Run(Action<GraphWindow> action) => window.Invoke(action, window);

        internal static void Draw(Action<Graphics> paint) => Run(w =>
        {
            using (var g = Graphics.FromImage(w.picture)) paint(g);
            w.Invalidate();
        });

        internal void SetDrawingArea(int width, int height)
        {
            var resized = new Bitmap(width, height);
            using (var g = Graphics.FromImage(resized))
            {
                g.Clear(Color.White);
                g.DrawImageUnscaled(picture, 0, 0);
            }
            picture.Dispose();
            picture = resized;
            ClientSize = new Size(width, height);
        }

        protected override void OnPaint(PaintEventArgs e) => e.Graphics.DrawImageUnscaled(picture, 0, 0);
    }
}
