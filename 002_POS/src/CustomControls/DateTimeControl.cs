using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Date entry that also shows the time.
    /// </summary>
    public class DateTimeControl : DateControl
    {
        public DateTimeControl()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy/MM/dd HH:mm";
        }
    }
}
