using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Reads the one graphics window of the test's process for the programs' tests.
/// </summary>
internal static class GraphicsWindow
{
    /// <summary>
    /// What the drawing area shows, at its size, read on the window's own thread.
    /// </summary>
    public static Bitmap Capture()
    {
        Form window = Application.OpenForms[0];
        Bitmap picture = null;
        window.Invoke((Action)(() =>
        {
            picture = new Bitmap(window.ClientSize.Width, window.ClientSize.Height);
            window.DrawToBitmap(picture, new Rectangle(Point.Empty, window.ClientSize));
        }));
        return picture;
    }

    /// <summary>
    /// The pixels other than white from (left, top) up to, not including, (right, bottom).
    /// </summary>
    public static int Marked(Bitmap picture, int left, int top, int right, int bottom)
    {
        int marked = 0;
        for (int y = top; y < bottom; y++)
            for (int x = left; x < right; x++)
                if (picture.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) marked++;
        return marked;
    }
}
