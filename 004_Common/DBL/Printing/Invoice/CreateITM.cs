using System.Collections.Generic;
using System.Drawing;

namespace DBL.Printing.Invoice
{
    /// <summary>The receipt of an item made from others: the items used (SITM), then the items made (DITM).</summary>
    public class CreateITM : cPrintInvoice
    {
        protected override float Draw(Graphics g, List<Entity.TransactionDT> Lines)
        {
            float y = base.Draw(g, SITM ?? Lines);
            var right = new StringFormat { Alignment = StringAlignment.Far };
            using (Font body = new Font("Times New Roman", 8))
            {
                g.DrawString("الأصناف المنتجة", body, Brushes.Black, new RectangleF(5, y, 270, 20), right);
                y += 20;
                foreach (Entity.TransactionDT d in DITM ?? new List<Entity.TransactionDT>())
                {
                    g.DrawString(string.Format("{0}   {1:0.##}", d.ItemDescription, d.Item_qty), body, Brushes.Black, new RectangleF(5, y, 270, 20), right);
                    y += 20;
                }
            }
            return y + 10;
        }
    }
}
