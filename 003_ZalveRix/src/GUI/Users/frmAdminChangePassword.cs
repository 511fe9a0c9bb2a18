using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Users
{
    /// <summary>Sets a new password for the user User_ID, without asking for the old one.</summary>
    public class frmAdminChangePassword : BaseForm
    {
        public int User_ID;
        public string Full_Name;
        private readonly TextBox txtNew = new TextBox { PasswordChar = '*', Location = new Point(20, 15), Size = new Size(220, 25) };
        private readonly TextBox txtConfirm = new TextBox { PasswordChar = '*', Location = new Point(20, 50), Size = new Size(220, 25) };

        public frmAdminChangePassword()
        {
            ClientSize = new Size(260, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            var btnSave = new Button { Text = "حفظ", Location = new Point(140, 85), Size = new Size(100, 30) };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { txtNew, txtConfirm, btnSave });
            Load += (s, e) => Text = "تغيير كلمة المرور - " + Full_Name;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtNew.Text.Trim() == "" || txtNew.Text != txtConfirm.Text)
                MessageBox.Show("كلمة المرور الجديدة غير متطابقة");
            else
            {
                DBL.Security.Hash hash = new DBL.Security.Hash();
                new DAL.User().ChangePassword(User_ID, hash.ByteArrayToString(hash.getSHA256Hash(txtNew.Text.Trim())));
                Close();
            }
        }
    }
}
