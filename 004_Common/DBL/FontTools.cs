using System.Drawing;
using System.Runtime.InteropServices;

namespace DBL
{
    public static class FontTools
    {
        /// <summary>The font written as "name,size,bold" by the settings; the default font when it is empty or unreadable.</summary>
        public static Font getFont(string Font)
        {
            string[] f = (Font ?? "").Split(',');
            if (f.Length < 2 || !float.TryParse(f[1], out float size)) return SystemFonts.DefaultFont;
            bool.TryParse(f.Length > 2 ? f[2] : "", out bool bold);
            return new Font(f[0].Trim(), size, bold ? FontStyle.Bold : FontStyle.Regular);
        }

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern int AddFontResource(string lpFileName);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern int RemoveFontResource(string lpFileName);
    }
}
