// Stand-in for the fingerprint reader's enrolment dialog (the ZK device is not here): the operator
// enters the template the reader would hand back; with Return set, OK hands it to the caller in FPTemplate.
using System.Windows.Forms;

namespace ZKFinger.GUI
{
    public class frmRegisterFP : Form
    {
        public bool Return;
        public string FPTemplate;
        private TextBox txtTemplate = new TextBox() { Dock = DockStyle.Top };

        public frmRegisterFP()
        {
            Text = "تسجيل البصمة";
            Size = new System.Drawing.Size(360, 110);
            Button btnOK = new Button() { Text = "موافق", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => { if (Return && txtTemplate.Text.Trim() != "") FPTemplate = txtTemplate.Text.Trim(); Close(); };
            Controls.Add(txtTemplate);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
