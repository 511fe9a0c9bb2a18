using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    /// <summary>Asks to confirm Msg; Status is true only when the user confirms.</summary>
    public class frmMakeSure : BaseForm
    {
        public string Msg = "";
        public bool Status;

        public frmMakeSure()
        {
            Text = "تأكيد";
            ClientSize = new Size(420, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            Label lbl = new Label { Location = new Point(10, 10), Size = new Size(400, 50) };
            Button btnYes = new Button { Text = "تأكيد", Location = new Point(10, 75), Size = new Size(100, 30) };
            Button btnNo = new Button { Text = "إلغاء", Location = new Point(120, 75), Size = new Size(100, 30) };
            btnYes.Click += (s, e) => { Status = true; Close(); };
            btnNo.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lbl, btnYes, btnNo });
            Load += (s, e) => lbl.Text = Msg + " ؟";
        }
    }
}
