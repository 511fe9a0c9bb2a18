using System.Collections.Generic;
using System.Drawing;

namespace DBL.Printing.Invoice
{
    /// <summary>The receipt of a transfer between warehouses: the lines of TrDt, then the two warehouses.</summary>
    public class StockTrans : cPrintInvoice
    {
        public Entity.wherehouses FromWherehouse, ToWherehouse;
        public List<Entity.TransactionDT> TrDt;

        protected override float Draw(Graphics g, List<Entity.TransactionDT> Lines)
        {
            float y = base.Draw(g, Lines);
            using (Font body = new Font("Times New Roman", 8))
            {
                var right = new StringFormat { Alignment = StringAlignment.Far };
                g.DrawString("من مستودع : " + FromWherehouse?.wh_desc, body, Brushes.Black, new RectangleF(5, y, 270, 20), right);
                g.DrawString("إلى مستودع : " + ToWherehouse?.wh_desc, body, Brushes.Black, new RectangleF(5, y + 20, 270, 20), right);
            }
            return y + 50;
        }
    }
}
