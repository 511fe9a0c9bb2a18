using System.Windows.Forms;
using RSDLib.Entity;

namespace ZalveRix.GUI.Items
{
    public class frmReadQR : BaseForm
    {
        public GS1 gs1 { get; private set; }

        public frmReadQR()
        {
            Text = "قراءة رمز QR";
            ClientSize = new System.Drawing.Size(360, 60);
            StartPosition = FormStartPosition.CenterScreen;
            var txtCode = new TextBox { Dock = DockStyle.Top };
            txtCode.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { gs1 = GS1.Parse(txtCode.Text); Close(); } };
            Controls.Add(txtCode);
        }
    }
}
