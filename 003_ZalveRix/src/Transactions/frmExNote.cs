using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>The extra note of an invoice, read-only unless isEnabled.</summary>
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
            Load += (s, e) =>
            {
                Text = "ملاحظات الفاتورة " + TrNO + " / " + ISSYEAR;
                txt.Text = ExNote;
                txt.ReadOnly = !isEnabled;
            };
            FormClosing += (s, e) => { if (isEnabled) ExNote = txt.Text; };
            Controls.Add(txt);
        }
    }
}
