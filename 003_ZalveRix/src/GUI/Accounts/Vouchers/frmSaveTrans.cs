using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts.Vouchers
{
    /// <summary>Asks how to save a voucher: SelectedOption S saves, P saves and posts (POST), C cancels.</summary>
    public class frmSaveTrans : BaseForm
    {
        public char SelectedOption = 'C';
        public bool POST;

        public frmSaveTrans()
        {
            Text = "حفظ";
            ClientSize = new Size(340, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            int x = 10;
            foreach (var (text, option) in new[] { ("حفظ", 'S'), ("حفظ وترحيل", 'P'), ("إلغاء", 'C') })
            {
                Button b = new Button { Text = text, Location = new Point(x, 15), Size = new Size(100, 30) };
                b.Click += (s, e) => { SelectedOption = option; POST = option == 'P'; Close(); };
                Controls.Add(b);
                x += 110;
            }
        }
    }
}
