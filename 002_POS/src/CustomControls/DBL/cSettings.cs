/*
 * Holds one static colour, Color.Empty until code assigns it.
 */
namespace CustomControls.DBL
{
    using System.Windows.Forms;
    using System.Drawing;

    using DAL;

    public static class cSettings
    {


        public static Color bg_Color;
    }
}
