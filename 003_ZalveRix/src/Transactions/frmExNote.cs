using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>The extra note of an invoice, read-only unless isEnabled; when enabled it is kept on the saved invoice as it closes.</summary>
    public class frmExNote : BaseForm
    {
        public string ExNote = "";
        public bool isEnabled;
        public int ISSYEAR, MOVMNT, TrNO;

        public frmExNote()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(400, 200);
            var txt = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            var btn = new Button { Text = "موافق", Dock = DockStyle.Bottom };
            btn.Click += (s, e) => Close();
            Load += (s, e) =>
            {
                Text = "ملاحظات الفاتورة " + TrNO + " / " + ISSYEAR;
                txt.Text = ExNote;
                txt.ReadOnly = !isEnabled;
            };
            FormClosing += (s, e) =>
            {
                if (!isEnabled) return;
                ExNote = txt.Text;
                new DAL.TransactionsHD().Edit_ExNote(MOVMNT, TrNO, ISSYEAR, ExNote);
            };
            Controls.AddRange(new Control[] { txt, btn });
        }
    }
}
