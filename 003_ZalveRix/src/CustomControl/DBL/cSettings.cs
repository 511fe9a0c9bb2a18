using System.Drawing;

namespace ZalveRix.CustomControl.DBL
{
    public static class cSettings
    {
        public static Color bg_Color;
    }
}
