using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Items
{
    public class frmQtyAlarm : BaseForm
    {
        readonly cMessenger msgr;
        readonly DataGridView dgItems = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public frmQtyAlarm(ref cMessenger msgr)
        {
            this.msgr = msgr;
            Name = "frmQtyAlarm";
            Text = "تنبيه الكميات";
            Size = new Size(420, 260);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Controls.Add(dgItems);
            DataTable dt = new DB.cItemQty().GetAlarmedItem();
            dgItems.DataSource = dt;
            msgr.QtyAlarmState = dt.Rows.Count > 0;
        }
    }
}
