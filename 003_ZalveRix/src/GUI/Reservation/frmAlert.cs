using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reservation
{
    public class frmAlert : BaseForm
    {
        public frmAlert()
        {
            Name = "frmAlert";
            Text = "تنبيه الحجوزات";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 200);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            var dal = new DAL.Reservation.cReservationHD();
            var due = dal.List(DateTime.Today, DateTime.Today);
            var lst = new ListBox { Dock = DockStyle.Fill };
            lst.Items.AddRange(due.Select(r => (object)string.Format("{0} - {1:yyyy/MM/dd}", r.Reservation_No, r.Reservation_Delivery)).ToArray());
            Controls.Add(lst);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "حجوزات للتسليم اليوم : " + dal.getCount(DateTime.Today, DateTime.Today) });
        }
    }
}
