using System;
using System.Windows.Forms;

namespace ZalveRix.AdvAccounting.Reports
{
    public class frmReportOption : BaseForm
    {
        public int FinalAccount { get; set; }
        public int Level { get; private set; }
        public int TDate { get; private set; }

        public frmReportOption()
        {
            var dtp = new DateTimePicker { Format = DateTimePickerFormat.Short, Dock = DockStyle.Top };
            var num = new NumericUpDown { Minimum = 1, Maximum = 9, Value = 1, Dock = DockStyle.Top };
            var btn = new Button { Text = "عرض", Dock = DockStyle.Bottom };
            btn.Click += (s, e) =>
            {
                Level = (int)num.Value;
                TDate = int.Parse(dtp.Value.ToString("yyyyMMdd"));
                Close();
            };
            Controls.AddRange(new Control[] { btn, num, dtp, new Label { Text = "المستوى / التاريخ", Dock = DockStyle.Top } });
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 110);
            AcceptButton = btn;
        }
    }
}
