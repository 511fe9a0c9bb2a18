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

        /// <summary>Puts a button over the keyword box that hands its text to add, then searches again.</summary>
        protected void Add_Button(string text, System.Action<string> add)
        {
            Button btnAdd = new Button { Text = text, Dock = DockStyle.Top, AutoSize = true };
            btnAdd.Click += (s, e) =>
            {
                if (txtKeyword.Text.Trim() == "") return;
                add(txtKeyword.Text.Trim());
                FSearch();
            };
            Controls.Add(btnAdd);
        }

        protected virtual void FSearch() { }
        protected virtual void SelectObject() { }
        protected virtual void FFormat() { }
    }
}
