using System.Windows.Forms;

namespace ZalveRix.AdvAccounting
{
    /// <summary>Searches the accounts by name or number and hands the chosen one back in the messenger.</summary>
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
            lst.DoubleClick += (s, e) =>
            {
                var acc = (Entity.Accounting.cAccounts)lst.SelectedItem;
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
