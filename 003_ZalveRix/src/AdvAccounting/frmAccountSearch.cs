using System.Windows.Forms;

namespace ZalveRix.AdvAccounting
{
    /// <summary>Lists the accounts, narrowed by name or number as they are typed, and hands the chosen one back in the messenger.</summary>
    public class frmAccountSearch : BaseForm
    {
        public frmAccountSearch(ref cMessenger msgr)
        {
            cMessenger message = msgr;
            Text = "البحث عن حساب";
            StartPosition = FormStartPosition.CenterScreen;
            var txtKeyword = new TextBox { Dock = DockStyle.Top };
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Account_Name" };
            txtKeyword.TextChanged += (s, e) => lst.DataSource = new DAL.Accounting.Accounts().Search(txtKeyword.Text.Trim(), DBL.AppSetting.ACCSYSTEM);
            lst.DataSource = new DAL.Accounting.Accounts().Search("", DBL.AppSetting.ACCSYSTEM);
            lst.DoubleClick += (s, e) =>
            {
                if (!(lst.SelectedItem is Entity.Accounting.cAccounts acc)) return;
                message.Account_ID = acc.Account_ID;
                message.Account_Name = acc.Account_Name;
                message.Account_Number = acc.Account_Number;
                message.isMain = acc.isMain;
                message.ISVAT = acc.ISVAT;
                Close();
            };
            Controls.Add(lst);
            Controls.Add(txtKeyword);
        }
    }
}
