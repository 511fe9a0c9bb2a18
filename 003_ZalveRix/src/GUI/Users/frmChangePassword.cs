using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Users
{
    public class frmChangePassword : BaseForm
    {
        private readonly TextBox txtOld = new TextBox { PasswordChar = '*', Location = new Point(20, 15), Size = new Size(220, 25) };
        private readonly TextBox txtNew = new TextBox { PasswordChar = '*', Location = new Point(20, 50), Size = new Size(220, 25) };
        private readonly TextBox txtConfirm = new TextBox { PasswordChar = '*', Location = new Point(20, 85), Size = new Size(220, 25) };

        public frmChangePassword()
        {
            Text = "تغيير كلمة المرور - " + cUserCookie.UserObj.UserName;
            ClientSize = new Size(260, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            var btnSave = new Button { Text = "حفظ", Location = new Point(140, 120), Size = new Size(100, 30) };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { txtOld, txtNew, txtConfirm, btnSave });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DAL.User dal = new DAL.User();
            DBL.Security.Hash hash = new DBL.Security.Hash();
            string newPassword = hash.ByteArrayToString(hash.getSHA256Hash(txtNew.Text.Trim()));
            if (dal.Athorise(cUserCookie.UserObj.UserName.Trim(), hash.ByteArrayToString(hash.getSHA256Hash(txtOld.Text.Trim()))) == null)
                MessageBox.Show("كلمة المرور الحالية غير صحيحة");
            else if (txtNew.Text == "" || txtNew.Text != txtConfirm.Text)
                MessageBox.Show("كلمة المرور الجديدة غير متطابقة");
            else
            {
                dal.ChangePassword(cUserCookie.UserObj.ID, newPassword);
                cUserCookie.UserObj.UserPassword = newPassword;
                Close();
            }
        }
    }
}
