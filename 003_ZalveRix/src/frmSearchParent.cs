using System.Windows.Forms;

namespace ZalveRix
{
    /// <summary>
    /// Base of the search dialogs: Enter in txtKeyword runs FSearch and then FFormat on the
    /// filled grid; a double click or Enter on a row runs SelectObject.
    /// </summary>
    public class frmSearchParent : BaseForm
    {
        protected TextBox txtKeyword = new TextBox() { Dock = DockStyle.Top };
        protected DataGridView dgResults = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public frmSearchParent()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(dgResults);
            Controls.Add(txtKeyword);
            txtKeyword.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Return) return;
                FSearch();
                if (dgResults.Columns.Count > 0) FFormat();
            };
            dgResults.DoubleClick += (s, e) => SelectObject();
            dgResults.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; SelectObject(); } };
        }

        protected virtual void FSearch() { }
        protected virtual void SelectObject() { }
        protected virtual void FFormat() { }
    }
}
