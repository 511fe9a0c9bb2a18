using System.Drawing;

namespace POS
{
    public enum ThemeVariant { Light, Dark }

    /// <summary>
    /// The colours of the light or dark theme that ThemeManager reads. Apply sets them; UseDark and
    /// UseLight select the same variants.
    /// </summary>
    public static class AppTheme
    {
        public static Color Primary, Surface, Card, MutedBack, Accent, Divider, Text, TextMuted;

        static AppTheme()
        {
            Apply(ThemeVariant.Light);
        }

        public static void Apply(ThemeVariant variant)
        {
            bool dark = variant == ThemeVariant.Dark;
            Primary = dark ? Color.FromArgb(32, 34, 37) : Color.FromArgb(243, 245, 249);
            Surface = dark ? Color.FromArgb(43, 45, 49) : Color.White;
            Card = dark ? Color.FromArgb(54, 57, 63) : Color.FromArgb(232, 236, 242);
            MutedBack = dark ? Color.FromArgb(64, 68, 75) : Color.FromArgb(250, 251, 253);
            Accent = dark ? Color.FromArgb(88, 101, 242) : Color.FromArgb(66, 133, 244);
            Divider = dark ? Color.FromArgb(79, 84, 92) : Color.FromArgb(206, 212, 218);
            Text = dark ? Color.FromArgb(230, 232, 235) : Color.FromArgb(33, 37, 41);
            TextMuted = dark ? Color.FromArgb(160, 166, 175) : Color.FromArgb(108, 117, 125);
        }

        public static void UseDark() => Apply(ThemeVariant.Dark);

        public static void UseLight() => Apply(ThemeVariant.Light);
    }
}
