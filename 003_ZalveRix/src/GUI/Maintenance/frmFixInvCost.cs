using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    /// <summary>Recalculates the cost of the current year's sold items and shows how many were done.</summary>
    public class frmFixInvCost : BaseForm
    {
        public frmFixInvCost()
        {
            Text = "تصحيح تكلفة الفواتير";
            ClientSize = new Size(320, 150);
            RightToLeft = RightToLeft.Yes;
            CheckBox ckZero = new CheckBox { Text = "التكلفة الصفرية فقط", Location = new Point(20, 10), AutoSize = true };
            CheckBox ckTransfer = new CheckBox { Text = "تشمل تكلفة التحويل", Location = new Point(20, 40), AutoSize = true };
            Label lblResult = new Label { Location = new Point(20, 110), AutoSize = true };
            Button btn = new Button { Text = "تنفيذ " + cUserCookie.Year, Location = new Point(20, 70), Size = new Size(280, 30) };
            btn.Click += (s, e) =>
            {
                var r = new DAL.FIX.GN().RunCostMaintenance(cUserCookie.Year, ckZero.Checked, ckTransfer.Checked);
                lblResult.Text = r == null ? "لم تتم العملية" : string.Format("الأصناف {0}  تمت {1}  فشلت {2}", r.TotalItems, r.ProcessedItems, r.FailedItems);
            };
            Controls.AddRange(new Control[] { ckZero, ckTransfer, btn, lblResult });
        }
    }
}
