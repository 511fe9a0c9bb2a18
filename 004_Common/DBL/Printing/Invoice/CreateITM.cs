using System.Collections.Generic;

namespace DBL.Printing.Invoice
{
    /// <summary>The receipt of an item made from others: the items used are the lines, then the items made and the cost of the whole.</summary>
    public class CreateITM : cPrintInvoice
    {
        protected override void Totals(System.Action<string, string> Pair)
        {
            Pair("الأصناف المنتجة", "");
            foreach (Entity.TransactionDT d in DITM ?? new List<Entity.TransactionDT>())
                Pair(d.ItemDescription, string.Format("{0:0.##} × {1:n}", d.Item_qty, d.Item_Price));
            Pair("الإجمالي", TrHD.Transaction_Amount.ToString("n"));
        }
    }
}
