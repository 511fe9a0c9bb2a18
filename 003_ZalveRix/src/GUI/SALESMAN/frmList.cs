using System.Linq;

namespace ZalveRix.GUI.SALESMAN
{
    /// <summary>Picks a salesman, or adds the one named in the keyword box under the next code.</summary>
    public class frmList : frmSearchParent
    {
        public Entity.SALESMAN SALSMANOBJ;

        public frmList()
        {
            Text = "المندوبين";
            Load += (s, e) => FSearch();
            Add_Button("إضافة مندوب", name =>
            {
                System.Collections.Generic.List<Entity.SALESMAN> lst = new DAL.SALCODE().List();
                new DAL.SALCODE().FSAVE(new Entity.SALESMAN { SALCODE = lst.Count == 0 ? 1 : lst.Max(x => x.SALCODE) + 1, SALNAME = name });
            });
        }

        protected override void FSearch()
        {
            dgResults.DataSource = new DAL.SALCODE().List().FindAll(x => (x.SALNAME ?? "").Contains(txtKeyword.Text.Trim()));
        }

        protected override void SelectObject()
        {
            SALSMANOBJ = dgResults.CurrentRow?.DataBoundItem as Entity.SALESMAN;
            if (SALSMANOBJ != null) Close();
        }
    }
}
