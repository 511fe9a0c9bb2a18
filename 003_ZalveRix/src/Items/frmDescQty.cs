using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveRix.Items
{
    /// <summary>Copies of an item's description card: its description and notes, one card a page.</summary>
    public class cDescPrint
    {
        public string Item_Desc { get; set; } = "";
        public string ItemNotes { get; set; } = "";
        public int Qty { get; set; }

        public void Print()
        {
            int left = Qty;
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += (s, e) =>
            {
                e.Graphics.DrawString(Item_Desc + "\n" + ItemNotes, new Font("Tahoma", 10F), Brushes.Black, e.MarginBounds, new StringFormat(StringFormatFlags.DirectionRightToLeft));
                e.HasMorePages = --left > 0;
            };
            DBL.Printing.PrintOut.Send(pd);
        }
    }

    public class frmDescQty : BaseForm
    {
        public cDescPrint PrintObj { get; private set; }

        public frmDescQty()
        {
            Text = "عدد النسخ";
            ClientSize = new Size(220, 70);
            StartPosition = FormStartPosition.CenterScreen;
            var numQty = new NumericUpDown { Minimum = 1, Maximum = 1000, Dock = DockStyle.Top };
            var btnOK = new Button { Text = "طباعة", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => { PrintObj = new cDescPrint() { Qty = (int)numQty.Value }; Close(); };
            Controls.Add(numQty);
            Controls.Add(btnOK);
        }
    }
}
