using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Linq;

namespace DBL
{
    /// <summary>Loads the font files of the AppFonts folder beside the program for its own use.</summary>
    public static class AppFontManager
    {
        static PrivateFontCollection fonts;

        /// <summary>Returns the family names of the fonts loaded.</summary>
        public static List<string> LoadAllFromAppFonts()
        {
            UnloadAll();
            fonts = new PrivateFontCollection();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppFonts");
            if (Directory.Exists(dir))
                foreach (string file in Directory.GetFiles(dir).Where(f => f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".otf", StringComparison.OrdinalIgnoreCase)))
                    fonts.AddFontFile(file);
            return fonts.Families.Select(f => f.Name).ToList();
        }

        public static void UnloadAll()
        {
            fonts?.Dispose();
            fonts = null;
        }
    }
}
