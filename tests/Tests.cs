/*
 * Renders a Game to a 640x480 bitmap and passes when its center pixel matches the first box's
 * color.
 */
using System;
using System.Drawing;

namespace HellgatePC
{
    static class Tests
    {
        static int Main()
        {
            var game = new Game();
            var bitmap = new Bitmap(640, 480);
            game.DrawToBitmap(bitmap, new Rectangle(0, 0, 640, 480));
            // ToArgb compares alpha as well as RGB.
            bool ok = bitmap.GetPixel(320, 240).ToArgb() == game.Boxes[0].Color.ToArgb();
            Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
            return ok ? 0 : 1;
        }
    }
}
