using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Date entry that the theme recolours; the colour is kept in cSettings for the control's parts.
    /// </summary>
    public class DateControl : DateTimePicker
    {
        public void ChangeBackground(Color color)
        {
            BackColor = color;
            DBL.cSettings.bg_Color = color;
        }
    }
}
