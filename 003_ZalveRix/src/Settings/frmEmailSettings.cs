/*
 * Loads the email notification settings from the XML store when the form opens, decrypting the
 * stored password into both password boxes, and writes them back on Save. Saving runs only after
 * Validate_From passes and the user confirms, and the password is encrypted by the same cr
 * instance that decrypted it. Enter triggers Save and Escape triggers the close button, which
 * closes and then disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Settings
{
    public class frmEmailSettings : BaseForm
    {
        private TextBox txtFromEmail;
        private Label lblFromEamil;
        private TextBox txtSMTP;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private TextBox txtToEmail;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button btnClose;
        private Button btnSave;
        private Label label5;
        private TextBox txtRepassword;
        private CheckBox ckAllow;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private cXml xmlObj = new cXml();
        private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        /// <summary>
        /// This one instance does both the Decrypt on load and the Encrypt on save, so a stored
        /// password can be read back only with the same two arguments it was written with.
        /// </summary>
        private DBL.Cryption cr = new DBL.Cryption("KEY_PLACEHOLDER", "IV_PLACEHOLDER");
        private IContainer components = null;

        public frmEmailSettings()
        {
            InitializeComponent();
        }

        private void frmEmailSettings_Load(object sender, EventArgs e)
        {
            // ReadEmailXml must run before the property reads below, because they take their
            // values from what it loads.
            xmlObj.ReadEmailXml();
            ckAllow.Checked = xmlObj.Allow_Email;
            txtFromEmail.Text = xmlObj.FromEmailAddress;
            txtSMTP.Text = xmlObj.SMTP;
            txtUserName.Text = xmlObj.sUserName;

            try
            {
                // If decryption throws, the empty catch leaves both password boxes blank and
                // loading goes on to the recipient address.
                txtPassword.Text = cr.Decrypt(xmlObj.sPassword);
                txtRepassword.Text = txtPassword.Text;
            }
            catch { }

            txtToEmail.Text = xmlObj.ToEmailAddress;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written unless validation succeeds and the user answers Yes; on No the
            // form stays open with its edits.
            if (Validate_From())
                if (MessageBox.Show("سوف تقوم بحفظ هذه البيانات", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    xmlObj.WriteEmailXML(ckAllow.Checked, txtSMTP.Text, txtFromEmail.Text, txtUserName.Text, cr.Encrypt(txtPassword.Text), txtToEmail.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// All six checks run without stopping early, so each one acts on its control; for example,
        /// results 0, 1, 0, 0, 1, 0 sum to 2 and return false. The last check gets both password
        /// boxes together.
        /// </summary>
        private bool Validate_From()
        {
            var Val_Sum = 0;
            Val_Sum += TooObj.Validate_Control(txtFromEmail);
            Val_Sum += TooObj.Validate_Control(txtToEmail);
            Val_Sum += TooObj.Validate_Control(txtSMTP);
            Val_Sum += TooObj.Validate_Control(txtUserName);
            Val_Sum += TooObj.Validate_Control(txtPassword);
            Val_Sum += TooObj.Validate_Control(txtPassword, txtRepassword);
            if (Val_Sum == 0)
                return true;
            else
                return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtFromEmail = new TextBox();
            lblFromEamil = new Label();
            txtSMTP = new TextBox();
            txtUserName = new TextBox();
            txtPassword = new TextBox();
            txtToEmail = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            btnClose = new Button();
            btnSave = new Button();
            label5 = new Label();
            txtRepassword = new TextBox();
            ckAllow = new CheckBox();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            // txtFromEmail
            txtFromEmail.BackColor = Color.FromArgb(226, 222, 208);
            txtFromEmail.Location = new Point(98, 43);
            txtFromEmail.Name = "txtFromEmail";
            txtFromEmail.Size = new Size(204, 20);
            txtFromEmail.TabIndex = 1;

            // lblFromEamil
            lblFromEamil.AutoSize = true;
            lblFromEamil.ForeColor = Color.Navy;
            lblFromEamil.Location = new Point(308, 44);
            lblFromEamil.Name = "lblFromEamil";
            lblFromEamil.Size = new Size(88, 13);
            lblFromEamil.TabIndex = 1;
            lblFromEamil.Text = "البريد الإلكتروني :";

            // txtSMTP
            txtSMTP.BackColor = Color.FromArgb(226, 222, 208);
            txtSMTP.Location = new Point(153, 17);
            txtSMTP.Name = "txtSMTP";
            txtSMTP.Size = new Size(149, 20);
            txtSMTP.TabIndex = 0;

            // txtUserName
            txtUserName.BackColor = Color.FromArgb(226, 222, 208);
            txtUserName.Location = new Point(98, 69);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(204, 20);
            txtUserName.TabIndex = 2;

            // txtPassword
            txtPassword.BackColor = Color.FromArgb(226, 222, 208);
            txtPassword.Location = new Point(216, 98);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(86, 20);
            txtPassword.TabIndex = 3;

            // txtToEmail
            txtToEmail.BackColor = Color.FromArgb(226, 222, 208);
            txtToEmail.Location = new Point(98, 20);
            txtToEmail.Name = "txtToEmail";
            txtToEmail.Size = new Size(204, 20);
            txtToEmail.TabIndex = 0;

            // label1
            label1.AutoSize = true;
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(308, 20);
            label1.Name = "label1";
            label1.Size = new Size(65, 13);
            label1.TabIndex = 6;
            label1.Text = "خادم SMTP :";

            // label2
            label2.AutoSize = true;
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(308, 70);
            label2.Name = "label2";
            label2.Size = new Size(88, 13);
            label2.TabIndex = 7;
            label2.Text = "اسم المستخدم :";

            // label3
            label3.AutoSize = true;
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(307, 101);
            label3.Name = "label3";
            label3.Size = new Size(66, 13);
            label3.TabIndex = 8;
            label3.Text = "كلمة المرور :";

            // label4
            label4.AutoSize = true;
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(308, 23);
            label4.Name = "label4";
            label4.Size = new Size(84, 13);
            label4.TabIndex = 9;
            label4.Text = "عنوان المستلم :";

            // btnClose
            btnClose.BackColor = Color.FromArgb(226, 222, 208);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Image = ZalveRix.Properties.Resources.Exit24;
            btnClose.Location = new Point(320, 204);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(45, 37);
            btnClose.TabIndex = 4;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);

            // btnSave
            btnSave.BackColor = Color.FromArgb(226, 222, 208);
            btnSave.Image = ZalveRix.Properties.Resources.save32;
            btnSave.Location = new Point(371, 204);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(45, 37);
            btnSave.TabIndex = 3;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);

            // label5
            label5.AutoSize = true;
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(124, 101);
            label5.Name = "label5";
            label5.Size = new Size(86, 13);
            label5.TabIndex = 24;
            label5.Text = "تأكيد كلمة السر :";

            // txtRepassword
            txtRepassword.BackColor = Color.FromArgb(226, 222, 208);
            txtRepassword.Location = new Point(32, 98);
            txtRepassword.Name = "txtRepassword";
            txtRepassword.PasswordChar = '*';
            txtRepassword.Size = new Size(86, 20);
            txtRepassword.TabIndex = 4;

            // ckAllow
            ckAllow.AutoSize = true;
            ckAllow.ForeColor = Color.Red;
            ckAllow.Location = new Point(12, 204);
            ckAllow.Name = "ckAllow";
            ckAllow.Size = new Size(87, 17);
            ckAllow.TabIndex = 2;
            ckAllow.Text = "تفعيل الخدمة";
            ckAllow.UseVisualStyleBackColor = true;

            // groupBox1
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtSMTP);
            groupBox1.Controls.Add(txtRepassword);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtFromEmail);
            groupBox1.Controls.Add(lblFromEamil);
            groupBox1.Controls.Add(txtUserName);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtPassword);
            groupBox1.Location = new Point(12, 18);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(404, 125);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "إعدادات الخادم";

            // groupBox2
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(txtToEmail);
            groupBox2.Location = new Point(12, 149);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(404, 49);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "بيانات المستلم";

            // frmEmailSettings
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(226, 222, 208);
            CancelButton = btnClose;
            ClientSize = new Size(428, 245);
            ControlBox = false;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(ckAllow);
            Controls.Add(btnClose);
            Controls.Add(btnSave);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmEmailSettings";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "إعدادات البريد الإلكتروني";
            Load += new EventHandler(frmEmailSettings_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
