using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    /// <summary>Rebuilds the current year's invoices: removes doubled lines, then recalculates their totals and discounts.</summary>
    public class frmRebuldInvoces : BaseForm
    {
        public frmRebuldInvoces()
        {
            Text = "إعادة بناء الفواتير";
            ClientSize = new Size(300, 70);
            Button btn = new Button { Text = "إعادة بناء " + cUserCookie.Year, Location = new Point(20, 20), Size = new Size(260, 30) };
            btn.Click += (s, e) =>
            {
                DAL.FIX.GN dal = new DAL.FIX.GN();
                dal.Fix_Doublicate_Invoice_Line(cUserCookie.Year);
                dal.Recalcoate_Total_Field(cUserCookie.Year);
                dal.Recalcoate_Discount(cUserCookie.Year);
                DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Success);
            };
            Controls.Add(btn);
        }
    }
}
