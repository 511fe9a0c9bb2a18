using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>
    /// The extra note of a saved invoice: typed while the invoice is being edited (isEnabled), or by a user who may edit the
    /// invoices of its operation, else read-only; when typed it is kept on the saved invoice, alone, as the dialog closes.
    /// </summary>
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
                isEnabled = isEnabled || MayEdit();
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

        /// <summary>The user's edit right on the invoice screen of MOVMNT, as the screen reads its permission row.</summary>
        bool MayEdit()
        {
            return DBL.cPermissionsTool.UserPermissionList?.Exists(p => (p.frmName ?? "").Trim().EndsWith("frmInvoices") && p.frmOptions == MOVMNT && p.Can_Edit) == true;
        }
    }
}
