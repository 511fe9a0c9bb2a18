using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DBL.Printing.Invoice
{
    /// <summary>The 80 mm receipt of a saved sale or return, with the e-invoice QR when there is one; other layouts override Draw.</summary>
    public class cPrintInvoice
    {
        public string VATNO = "", PrinterName = "", QR = "";
        public Entity.TransactionsHD TrHD;
        public Entity.Customer Customer = new Entity.Customer();
        public float Items_Qty;
        public List<Entity.TransactionDT> SITM, DITM;
        /// <summary>With IsPDF the receipt goes to the PDF printer and PdfFile names what it printed to, to be sent on.</summary>
        public bool IsPDF;
        public string PdfFolder = "", PdfFile = "";
        public int copies = 1;
        public decimal FirstPayment, BALANCE;

        const int Width = 280;

        /// <summary>Returns the printer's name, or the file the receipt went to.</summary>
        public string Print(List<Entity.TransactionDT> Lines)
        {
            string r = "";
            for (int i = 0; i < System.Math.Max(1, copies); i++)
                r = PrintOut.Send(PrinterName, "Invoice_" + TrHD.Transaction_No, Width, g => Draw(g, Lines));
            if (IsPDF) PdfFile = File.Exists(r) ? r : Path.Combine(PdfFolder, "Invoice_" + TrHD.Transaction_No + ".pdf");
            return r;
        }

        /// <summary>Prints the lines of an invoice grid.</summary>
        public string Print(System.Windows.Forms.DataGridView dg)
        {
            var lines = new List<Entity.TransactionDT>();
            for (int i = 0; i < dg.Rows.Count; i++)
                if (TransactionGridHelper.GetString(dg, i, "Item_Code") != "")
                    lines.Add(new Entity.TransactionDT
                    {
                        ItemDescription = TransactionGridHelper.GetString(dg, i, "Description"),
                        Item_qty = TransactionGridHelper.GetDecimal(dg, i, "Qty"),
                        Item_Price = TransactionGridHelper.GetDecimal(dg, i, "Price"),
                        VATAMT = TransactionGridHelper.GetDecimal(dg, i, "VATAMT"),
                        Item_Total = TransactionGridHelper.GetDecimal(dg, i, "Total")
                    });
            return Print(lines);
        }

        protected virtual float Draw(Graphics g, List<Entity.TransactionDT> Lines)
        {
            float y = 5, w = Width - 10;
            var right = new StringFormat { Alignment = StringAlignment.Far };
            var left = new StringFormat { Alignment = StringAlignment.Near };
            var center = new StringFormat { Alignment = StringAlignment.Center };
            using (Font bold = new Font("Times New Roman", 11, FontStyle.Bold))
            using (Font body = new Font("Times New Roman", 8))
            {
                void Text(string s, Font f, StringFormat sf)
                {
                    g.DrawString(s, f, Brushes.Black, new RectangleF(5, y, w, 200), sf);
                    y += g.MeasureString(s, f, (int)w).Height;
                }
                void Pair(string label, string value)
                {
                    g.DrawString(value, body, Brushes.Black, new RectangleF(5, y, w, 50), left);
                    Text(label, body, right);
                }
                void Rule() { g.DrawLine(Pens.Black, 5, y + 2, 5 + w, y + 2); y += 5; }

                Text(GSingleTone.companyinfo?.Compony_Name ?? "", bold, center);
                if (!string.IsNullOrEmpty(VATNO)) Text("الرقم الضريبي : " + VATNO, body, center);
                Text(TrHD.Operation_Name ?? "", bold, center);
                Pair("رقم الفاتورة", TrHD.Transaction_No.ToString());
                Pair("التاريخ", TrHD.Transaction_Dates.ToString("####/##/##") + " " + TrHD.Tim);
                Pair("الكاشير", (TrHD.UserFullName ?? "") + " / " + TrHD.MCNO);
                if (Customer != null && Customer.Customer_ID > 0)
                {
                    Pair("العميل", Customer.Customer_Name);
                    if (!string.IsNullOrEmpty(Customer.VATNO)) Pair("الرقم الضريبي للعميل", Customer.VATNO);
                }
                Rule();
                foreach (Entity.TransactionDT d in Lines)
                {
                    Text(d.ItemDescription ?? "", body, right);
                    Pair(string.Format("{0:0.##} × {1:n}", d.Item_qty, d.Item_Price + d.VATAMT), string.Format("{0:n}", d.Item_Total));
                }
                Rule();
                Totals(Pair);
                if (!string.IsNullOrEmpty(QR))
                {
                    byte[] png = new QRCoder.PngByteQRCode(new QRCoder.QRCodeGenerator().CreateQrCode(QR, QRCoder.QRCodeGenerator.ECCLevel.M)).GetGraphic(4);
                    using (Image img = Image.FromStream(new MemoryStream(png)))
                        g.DrawImage(img, 5 + (w - 120) / 2, y + 5, 120, 120);
                    y += 130;
                }
            }
            return y + 10;
        }

        /// <summary>The figures under the lines: a sale's count, total, discount, VAT, net and payment.</summary>
        protected virtual void Totals(System.Action<string, string> Pair)
        {
            Pair("عدد الأصناف", Items_Qty.ToString("0.##"));
            Pair("الإجمالي", TrHD.Transaction_Total.ToString("n"));
            decimal disc = InvoiceTools.getDiscAmount(TrHD.DISCTYPE, TrHD.Transaction_Total, TrHD.Transaction_Discount);
            Pair("الخصم", disc.ToString("n"));
            Pair("ضريبة القيمة المضافة", TrHD.VATLIN.ToString("n"));
            // POS saves the amount before VAT; the invoice screen saves it with VAT and TAX1 added.
            Pair("الصافي", (TrHD.Transaction_Amount + (TrHD.Transaction_Amount == TrHD.Transaction_Total - disc ? TrHD.VATLIN : 0)).ToString("n"));
            if (FirstPayment != 0 || BALANCE != 0)
            {
                Pair("المدفوع", FirstPayment.ToString("n"));
                Pair("المتبقي", BALANCE.ToString("n"));
            }
        }
    }
}
