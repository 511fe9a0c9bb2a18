/*
 * Lists the databases in cUserCookie.DataBasesList as buttons and lets the signed-in user switch
 * to one of them. A click passes that button's database through ChangeDB to Login. Login points
 * the shared cSingletone and cUserCookie holders at the database and re-checks the stored user
 * name and password. On success it reloads permissions, writes a log entry and closes with
 * LoginStatus set. On a failed check both holders go back to the database captured at load, and
 * the form stays open.
 */
using System;
using System.Windows.Forms;
using DAL;
using ZalveRix.Properties;

namespace ZalveRix.GUI
{
    public class frmListDBs : frmParent
    {
        /// <summary>
        /// Database that was active when the form loaded; Login puts it back into both shared
        /// holders when a switch is refused.
        /// </summary>
        DBCreator.DBL.database CurrDB;
        /// <summary>
        /// Set only after a successful switch, so it stays null if the user closes without
        /// switching.
        /// </summary>
        public DBCreator.DBL.database NewDB;
        cUsers userDal;
        private FlowLayoutPanel pnl;
        private Button btnClose;

        public bool LoginStatus { get; set; }
        private ZalveRix.DB.cUsers DbUserObj = new ZalveRix.DB.cUsers();
        private System.ComponentModel.IContainer components = null;

        public frmListDBs()
        {
            InitializeComponent();
            this.ki = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmListDBs_Load(object sender, EventArgs e)
        {
            // Captured here, before any click, so that a refused switch can return to it.
            CurrDB = (DBCreator.DBL.database)cUserCookie.db;
            foreach (DBCreator.DBL.database ButtonItems in cUserCookie.DataBasesList)
            {
                Button btn = new Button();
                btn.Text = ButtonItems.desc.Trim();
                btn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btn.ForeColor = System.Drawing.Color.Brown;
                btn.Click += new System.EventHandler(this.Btn_Click);
                btn.Image = Resources.database;
                btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Five pixels narrower than the panel: with the designer's 135-pixel panel each
                // button is 130 wide, so one button sits on each row.
                btn.Size = new System.Drawing.Size(pnl.Width - 5, 36);
                btn.BackColor = this.BackColor;
                // The database object rides on the button, so Btn_Click can hand it to ChangeDB
                // without a lookup.
                btn.Tag = ButtonItems;
                pnl.Controls.Add(btn);
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            ChangeDB((DBCreator.DBL.database)btn.Tag);
        }

        public bool DBChanged { get; set; }

        private void ChangeDB(DBCreator.DBL.database obj)
        {
            if (Login(obj))
            {
                LoginStatus = true;
                // The form closes only on success; after a refused switch the list stays open so
                // another database can be tried.
                Close();
            }
            else LoginStatus = false;
        }

        private bool Login(DBCreator.DBL.database NDB)
        {
            bool res = false;

            // Both holders point at the chosen database while the stored credentials are checked;
            // the else branch undoes this.
            cSingletone.db = NDB;
            cUserCookie.db = NDB;
            userDal = new DAL.cUsers();

            // On success Athorized replaces cUserCookie.UserObj, so the ID read below comes from
            // the user returned by this check.
            if (Athorized(cUserCookie.UserObj.UserName.Trim(), cUserCookie.UserObj.UserPassword))
            {
                NewDB = NDB;

                Entity.User LoginUser = new Entity.User();
                LoginUser.ID = cUserCookie.UserObj.ID;
                LoginUser.AppNo = cUserCookie.AppNO;

                cUserCookie.UserPermissions2 = new UserPermissions().getUserPer(LoginUser);
                DBL.cPermissionsTool.UserPermissionList = cUserCookie.UserPermissions2;

                DBL.UserLog.Create(new Entity.UserLogs()
                {
                    UserID = cUserCookie.UserObj.ID,
                    MCNO = cUserCookie.MCNO,
                    Action_ID = 1,
                    Form_Title = this.Text,
                    LogNote = ""
                });
                res = true;
            }
            else
            {
                DBL.User_Message.Show("لا يمكن الدخول لهذه القاعدة", null, DBL.ToastV2.ToastType.Warning);
                res = false;
                cSingletone.db = CurrDB;
                cUserCookie.db = CurrDB;
            }
            return res;
        }

        /// <summary>
        /// Returns true only when Athorise gives back a user with ID above zero. A null result, or
        /// an ID of zero or less, sets Authorized false and leaves UserObj as it was.
        /// </summary>
        private bool Athorized(string UserName, string Password)
        {
            DAL.User userObj = new DAL.User();
            Entity.User obj = userObj.Athorise(UserName, Password);
            if (obj != null && obj.ID > 0)
            {
                cUserCookie.Authorized = true;
                cUserCookie.UserObj = obj;
            }
            else
                cUserCookie.Authorized = false;

            return cUserCookie.Authorized;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Location = new System.Drawing.Point(9, 4);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(135, 276);
            this.pnl.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Maroon;
            this.btnClose.Image = Resources.Exit24;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(9, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(135, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "خروج";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmListDBs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(152, 339);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnl);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "frmListDBs";
            this.Text = "قواعد البيانات";
            this.Load += new System.EventHandler(this.frmListDBs_Load);
            this.Controls.SetChildIndex(this.pnl, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
