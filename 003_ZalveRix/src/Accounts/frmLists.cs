using System.Windows.Forms;

namespace ZalveRix.Accounts
{
    /// <summary>Picks an account of the given type (Acc_Desc).</summary>
    public class frmLists : BaseForm
    {
        public int Acc_ID { get; private set; }
        public string Account_Name { get; private set; } = "";

        public frmLists(int Acc_Desc)
        {
            Text = "الحسابات";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Account_Name", DataSource = new DAL.Accounting.Accounts().ListAccounts(Acc_Desc) };
            lst.DoubleClick += (s, e) => { var acc = (Entity.Accounting.cAccounts)lst.SelectedItem; Acc_ID = acc.Account_ID; Account_Name = acc.Account_Name; Close(); };
            Controls.Add(lst);
        }
    }
}
