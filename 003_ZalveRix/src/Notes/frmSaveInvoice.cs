using System.Windows.Forms;

namespace ZalveRix.Notes
{
    /// <summary>Asks whether to save the voucher (Save_State) or save and post it (Post_State).</summary>
    public class frmSaveInvoice : BaseForm
    {
        public bool Post_State, Save_State;

        public frmSaveInvoice()
        {
            Text = "حفظ";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(260, 50);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            var btnSave = new Button { Text = "حفظ" };
            var btnPost = new Button { Text = "حفظ وترحيل", AutoSize = true };
            var btnCancel = new Button { Text = "إلغاء" };
            btnSave.Click += (s, e) => { Save_State = true; Close(); };
            btnPost.Click += (s, e) => { Post_State = true; Close(); };
            btnCancel.Click += (s, e) => Close();
            pnl.Controls.AddRange(new Control[] { btnSave, btnPost, btnCancel });
            Controls.Add(pnl);
        }
    }
}
