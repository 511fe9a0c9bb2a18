using System.Drawing;
using FontAwesome.Sharp;

namespace DBL.Icons
{
    public class FontAwesomeTools
    {
        /// <summary>
        /// The icon as an image of the given size and colour, on the background when one is given.
        /// The icon font is a stand-in here, so the glyph is drawn as a blank framed square.
        /// </summary>
        public Image GetFaIconImageDarkSafe(IconChar icon, Color color, int size, Color? background)
        {
            var bmp = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bmp))
            using (var pen = new Pen(color))
            {
                if (background.HasValue)
                    g.Clear(background.Value);
                if (icon != IconChar.None)
                    g.DrawRectangle(pen, 0, 0, size - 1, size - 1);
            }
            return bmp;
        }
    }
}
