using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    /// <summary>Lists the sales, returns and receipts of a period with their shift day, and sets the shift day of the rows chosen.</summary>
    public class frmFixShiftDay : BaseForm
    {
        private readonly DateTimePicker dtFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(10, 10), Width = 120 };
        private readonly DateTimePicker dtTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(140, 10), Width = 120 };
        private readonly TextBox txtShiftDay = new TextBox { Location = new Point(380, 10), Width = 80 };
        private readonly DataGridView dg = new DataGridView { Location = new Point(10, 45), Size = new Size(760, 400), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DAL.FIX.GN dal = new DAL.FIX.GN();

        public frmFixShiftDay()
        {
            Text = "تصحيح يوم الوردية";
            ClientSize = new Size(780, 455);
            Button btnShow = new Button { Text = "عرض", Location = new Point(270, 8), Width = 100 };
            Button btnFix = new Button { Text = "تعيين", Location = new Point(470, 8), Width = 100 };
            btnShow.Click += (s, e) => Show_List();
            btnFix.Click += (s, e) => Fix();
            Controls.AddRange(new Control[] { dtFrom, dtTo, btnShow, txtShiftDay, btnFix, dg });
        }

        private void Show_List()
        {
            dg.DataSource = dal.ListDayShift(int.Parse(dtFrom.Value.ToString("yyyyMMdd")), int.Parse(dtTo.Value.ToString("yyyyMMdd")));
        }

        private void Fix()
        {
            if (!int.TryParse(txtShiftDay.Text, out int ShiftDay)) return;
            foreach (DataGridViewRow r in dg.SelectedRows)
                dal.FillShiftDay(Convert.ToInt32(r.Cells["Transaction_ID"].Value), ShiftDay);
            Show_List();
        }
    }
}
