using System.Windows.Forms;
using DBL;

namespace ZalveRix
{
    public class frmCompaniesList : BaseForm
    {
        public Entity.ComponyInfo SelectedCompany { get; private set; }

        public frmCompaniesList()
        {
            Text = "الشركات";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Compony_Name", DataSource = new DAL.Company().ListCompnies() };
            lst.DoubleClick += (s, e) =>
            {
                SelectedCompany = (Entity.ComponyInfo)lst.SelectedItem;
                MCSetting.Company_NO = SelectedCompany.ID;
                Close();
            };
            Controls.Add(lst);
        }
    }
}
