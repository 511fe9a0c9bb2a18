using System.Windows.Forms;

namespace ZalveRix.GUI.Zatca
{
    public class frmReport : BaseForm
    {
        public frmReport()
        {
            Text = "الفواتير غير المرسلة للهيئة";
            Size = new System.Drawing.Size(700, 450);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = new DAL.ZATCA.EInvoice().NotSentAlart(cUserCookie.Year, cUserCookie.CurrDate) });
        }
    }
}
