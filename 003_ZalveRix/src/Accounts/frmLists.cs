using System.Windows.Forms;

namespace ZalveRix.Accounts
{
    /// <summary>Picks an account of the given type (Acc_Desc).</summary>
    public class frmLists : BaseForm
    {
        public int Acc_ID { get; private set; }

        public frmLists(int Acc_Desc)
        {
            Text = "الحسابات";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Account_Name", DataSource = new DAL.Accounting.Accounts().ListAccounts(Acc_Desc) };
            lst.DoubleClick += (s, e) => { Acc_ID = ((Entity.Accounting.cAccounts)lst.SelectedItem).Account_ID; Close(); };
            Controls.Add(lst);
        }
    }
}
