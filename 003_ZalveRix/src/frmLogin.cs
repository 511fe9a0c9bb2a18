using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DBL;

namespace ZalveRix
{
    public class frmLogin : BaseForm
    {
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnExit;

        public frmLogin()
        {
            InitializeComponent();
            AppSecurity.DBL.cTools tools = new AppSecurity.DBL.cTools();
            cUserCookie.PCID = tools.PCID;
            cUserCookie.PCNO = tools.PCIDNO;
            if (cUserCookie.db == null)
                cUserCookie.db = DBSettings.getDBInfo();
            DAL.cSingletone.db = cUserCookie.db;
            cUserCookie.DataBasesList = ListDataBases((DBCreator.DBL.database)cUserCookie.db);
        }

        private static List<DBCreator.DBL.database> ListDataBases(DBCreator.DBL.database db)
        {
            List<DBCreator.DBL.database> lst = new List<DBCreator.DBL.database>();
            DataTable dt = new DataTable();
            try
            {
                using (SqlDataAdapter adapt = new SqlDataAdapter("select name from sys.databases where database_id > 4 order by name", db.getConnectionString()))
                    adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            foreach (DataRow dr in dt.Rows)
                lst.Add(new DBCreator.DBL.database() { ConType = db.ConType, serverName = db.serverName, username = db.username, password = db.password, databaseName = dr["name"].ToString(), desc = dr["name"].ToString() });
            return lst;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DBL.Security.Hash hash = new DBL.Security.Hash();
            Entity.User user = new DAL.User().Athorise(txtUserName.Text.Trim(), hash.ByteArrayToString(hash.getSHA256Hash(txtPassword.Text.Trim())));
            if (user == null)
            {
                MessageBox.Show("خطأ في اسم المستخدم او كلمة المرور");
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            cUserCookie.UserObj = user;
            cUserCookie.BrName = ((DBCreator.DBL.database)cUserCookie.db).desc;
            cUserCookie.CurrDate = new DBL.Tools.cTools().get_Curr_Date("yyyyMMdd");
            Entity.cYear year = new DAL.cYear().geCurrentYear();
            cUserCookie.Year = year.year;
            cUserCookie.Start_Year = year.startDate;
            cUserCookie.End_Year = year.endDate;
            if (cUserCookie.Year == 0)
                new frmListYears().ShowDialog();
            if (cUserCookie.Year == 0)
                return;
            cUserCookie.UserPermissions2 = new DAL.UserPermissions().getUserPer(new Entity.User() { ID = user.ID, AppNo = cUserCookie.AppNO });
            cPermissionsTool.UserPermissionList = cUserCookie.UserPermissions2;
            cUserCookie.Authorized = true;
            UserLog.Create(new Entity.UserLogs() { UserID = user.ID, MCNO = cUserCookie.MCNO, Action_ID = 1, Form_Title = Text, LogNote = "" });
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(20, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(220, 25);
            this.txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(20, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 25);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(130, 95);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(110, 30);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "دخول";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(20, 95);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(350, 140);
            this.Controls.Add(new Label() { Text = "اسم المستخدم", Location = new Point(245, 23), AutoSize = true });
            this.Controls.Add(new Label() { Text = "كلمة المرور", Location = new Point(245, 58), AutoSize = true });
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnExit);
            this.Font = new Font("Segoe UI", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmLogin";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تسجيل الدخول";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
