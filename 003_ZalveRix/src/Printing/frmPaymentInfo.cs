using System;
using System.Windows.Forms;

namespace ZalveRix.Printing
{
    /// <summary>
    /// Takes the discount (in the DISCTYPE setting's form) and the cash and card paid on a total
    /// before VAT; gives the discount, VAT, net and paid, and Status when confirmed.
    /// </summary>
    public class frmPaymentInfo : BaseForm
    {
        public decimal Total, VAT, DiscountValue, Net, Paid, Cash, Card;
        public bool Status;
        private NumericUpDown numDisc = Amount(), numCash = Amount(), numCard = Amount();
        private Label lblNet = new Label { Dock = DockStyle.Top };

        public frmPaymentInfo()
        {
            Text = "الدفع";
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(260, 250);
            var btn = new Button { Text = "موافق", Dock = DockStyle.Bottom };
            btn.Click += (s, e) => { Calculate(); Cash = numCash.Value; Card = numCard.Value; Paid = Cash + Card; Status = true; Close(); };
            numDisc.ValueChanged += (s, e) => Calculate();
            Load += (s, e) => Calculate();
            Controls.AddRange(new Control[] { numCard, new Label { Text = "شبكة", Dock = DockStyle.Top }, numCash, new Label { Text = "نقدي", Dock = DockStyle.Top },
                lblNet, numDisc, new Label { Text = "الخصم", Dock = DockStyle.Top }, btn });
            AcceptButton = btn;
        }

        static NumericUpDown Amount() => new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2, Dock = DockStyle.Top };

        private void Calculate()
        {
            DiscountValue = numDisc.Value;
            decimal disc = DBL.InvoiceTools.getDiscAmount(DBL.AppSetting.DISCTYPE, Total, DiscountValue);
            VAT = DBL.VAT.getVATAMT(Total - disc);
            Net = Total - disc + VAT;
            lblNet.Text = string.Format("الإجمالي {0:n2}   الضريبة {1:n2}   الصافي {2:n2}", Total, VAT, Net);
        }
    }
}
