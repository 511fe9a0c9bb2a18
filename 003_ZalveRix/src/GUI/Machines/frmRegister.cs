using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Machines
{
    public class frmRegister : BaseForm
    {
        private readonly TextBox txtName = new TextBox { Location = new Point(20, 50), Size = new Size(240, 25) };

        public frmRegister()
        {
            Text = "تسجيل الجهاز";
            ClientSize = new Size(280, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            var btnSave = new Button { Text = "تسجيل", Location = new Point(160, 88), Size = new Size(100, 30) };
            btnSave.Click += btnSave_Click;
            Controls.Add(new Label { Text = "رقم الجهاز : " + cUserCookie.PCNO, Location = new Point(20, 15), Size = new Size(240, 25) });
            Controls.Add(txtName);
            Controls.Add(btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "") return;
            DAL.Machines dal = new DAL.Machines();
            dal.FSave(new Entity.Machines() { MCNO = dal.getNewMCNO().ToString(), PC_NO = cUserCookie.PCNO, MC_Name = txtName.Text.Trim() });
            MessageBox.Show("تم تسجيل الجهاز ، أعد تشغيل البرنامج");
            Close();
        }
    }
}
