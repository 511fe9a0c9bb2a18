using System.Windows.Forms;
using Entity.Accounting;

namespace ZalveRix.GUI.Accounts
{
    /// <summary>The chart of accounts in number order, each name indented by its level.</summary>
    public class frmAccountTreeList : BaseForm
    {
        public frmAccountTreeList()
        {
            Text = "دليل الحسابات";
            Width = 700; Height = 600;
            RightToLeft = RightToLeft.Yes;
            DataGridView dg = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            dg.Columns.Add("Account_Number", "رقم الحساب");
            dg.Columns.Add("Account_Name", "اسم الحساب");
            dg.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (cAccounts x in new DAL.Accounting.Accounts().ListAllOrdered())
                dg.Rows.Add(x.Account_Number, new string(' ', 4 * x.levelid) + x.Account_Name);
            Controls.Add(dg);
        }
    }
}
