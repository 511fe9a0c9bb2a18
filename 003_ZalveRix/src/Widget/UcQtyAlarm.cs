using System;
using System.Windows.Forms;

namespace ZalveRix.Widget
{
    public class UcQtyAlarm : UserControl
    {
        public event EventHandler ShowDetailsRequested;
        public event EventHandler PrintRequested;
        readonly DataGridView dgItems = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public UcQtyAlarm()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btnDetails = new Button { Text = "التفاصيل", AutoSize = true };
            var btnPrint = new Button { Text = "طباعة", AutoSize = true };
            btnDetails.Click += (s, e) => ShowDetailsRequested?.Invoke(this, e);
            btnPrint.Click += (s, e) => PrintRequested?.Invoke(this, e);
            pnlButtons.Controls.Add(btnDetails);
            pnlButtons.Controls.Add(btnPrint);
            Controls.Add(dgItems);
            Controls.Add(pnlButtons);
            Load += (s, e) => dgItems.DataSource = new DB.cItemQty().GetAlarmedItem();
        }
    }
}
