using System;
using System.Drawing;

namespace ZalveRix.Theme
{
    public enum ThemeVariant { Light, Dark }

    /// <summary>The colours the home widgets read from AppTheme.Current.</summary>
    public class ThemePalette
    {
        public Color Background, CardBack, CardHeadBack, CardHeadText, Text, TextMuted, Border;
    }

    /// <summary>
    /// The colours of the light or dark theme. Apply sets the colour fields that ThemeManager reads;
    /// UseDark and UseLight also select the palette in Current and raise Changed.
    /// </summary>
    public static class AppTheme
    {
        public static Color Primary, Surface, Card, Container, MutedBack, Accent, Divider, Text, TextMuted, ErrorBg, ErrorText;
        public static Font AppFont = new Font("Tahoma", 10F);
        public static ThemePalette Current { get; private set; }
        public static event Action Changed;

        static AppTheme()
        {
            UseLight();
        }

        public static void Apply(ThemeVariant variant)
        {
            bool dark = variant == ThemeVariant.Dark;
            Primary = dark ? Color.FromArgb(32, 34, 37) : Color.FromArgb(243, 245, 249);
            Surface = dark ? Color.FromArgb(43, 45, 49) : Color.White;
            Card = dark ? Color.FromArgb(54, 57, 63) : Color.FromArgb(232, 236, 242);
            Container = dark ? Color.FromArgb(38, 40, 44) : Color.FromArgb(224, 229, 236);
            MutedBack = dark ? Color.FromArgb(64, 68, 75) : Color.FromArgb(250, 251, 253);
            Accent = dark ? Color.FromArgb(88, 101, 242) : Color.FromArgb(66, 133, 244);
            Divider = dark ? Color.FromArgb(79, 84, 92) : Color.FromArgb(206, 212, 218);
            Text = dark ? Color.FromArgb(230, 232, 235) : Color.FromArgb(33, 37, 41);
            TextMuted = dark ? Color.FromArgb(160, 166, 175) : Color.FromArgb(108, 117, 125);
            ErrorBg = dark ? Color.FromArgb(110, 30, 36) : Color.FromArgb(253, 231, 233);
            ErrorText = dark ? Color.FromArgb(255, 138, 128) : Color.FromArgb(176, 0, 32);
        }

        public static void UseDark() => Use(ThemeVariant.Dark);

        public static void UseLight() => Use(ThemeVariant.Light);

        static void Use(ThemeVariant variant)
        {
            Apply(variant);
            Current = new ThemePalette
            {
                Background = Primary, CardBack = Card, CardHeadBack = Container, CardHeadText = Text,
                Text = Text, TextMuted = TextMuted, Border = Divider
            };
            Changed?.Invoke();
        }
    }
}
