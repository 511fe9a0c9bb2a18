using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix
{
    public class frmAbout : BaseForm
    {
        public frmAbout()
        {
            Text = "معلومات";
            ClientSize = new Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            RightToLeft = RightToLeft.Yes;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = Application.ProductName + " " + Application.ProductVersion + "\n" + AFS.getCopyName(cUserCookie.CopyType) + "\n" + cUserCookie.PCID
            });
        }
    }
}
