using System.Drawing;
using System.Globalization;
using System.IO;
using Newtonsoft.Json.Linq;

namespace DBL
{
    /// <summary>The user's own theme colours and font, as saved by ApplictionConfig.setTheme.</summary>
    public static class AppCustTheme
    {
        public static Color BackgroundColor = SystemColors.Control, ControlsColor = SystemColors.Window,
            ButtonControl = SystemColors.Control, pnlControl = SystemColors.Control, FontColor = SystemColors.ControlText;
        public static Font AppFont = SystemFonts.DefaultFont;

        public static void Load_App_Theams()
        {
            if (!File.Exists(ApplictionConfig.ThemeFile))
                return;
            JObject t = JObject.Parse(File.ReadAllText(ApplictionConfig.ThemeFile));
            BackgroundColor = ReadColor(t, "BackgroundColor", BackgroundColor);
            ControlsColor = ReadColor(t, "ControlsColor", ControlsColor);
            ButtonControl = ReadColor(t, "ButtonControl", ButtonControl);
            pnlControl = ReadColor(t, "pnlControl", pnlControl);
            FontColor = ReadColor(t, "FontColor", FontColor);
            // AppFont is kept as "name,size,bold".
            string[] f = ((string)t["AppFont"] ?? "").Split(',');
            if (f.Length == 3 && float.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float size))
                AppFont = new Font(f[0], size, f[2].Trim().ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular);
        }

        static Color ReadColor(JObject t, string name, Color current)
        {
            return int.TryParse((string)t[name], out int argb) && argb != 0 ? Color.FromArgb(argb) : current;
        }
    }
}
