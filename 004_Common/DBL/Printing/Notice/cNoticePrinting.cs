using System.Collections.Generic;
using System.Drawing;

namespace DBL.Printing.Notice
{
    /// <summary>
    /// A receipt or payment voucher under its title TTitle: one amount from the Db account (the credit side in this suite)
    /// to the Cr account (the debit side), or the lines of lst when set.
    /// The printing settings name this class or one that draws another layout.
    /// </summary>
    public class cNoticePrinting
    {
        public int MOVMNT, INVNO, BOOKNO, DATE;
        public string TTitle = "", CrAccNo = "", CrAccName = "", DbAccNo = "", DbAccName = "", Note = "", PrinterName = "", UserFullName = "", PaymentMethod = "";
        public decimal Amount, Account_Balance;
        public char AccountState;
        public List<Entity.AccVoucher> lst;
        public Entity.Customer Customer;

        const int Width = 560;

        public string Print()
        {
            return PrintOut.Send(PrinterName, "Notice_" + MOVMNT + "_" + INVNO, Width, Draw);
        }

        protected virtual float Draw(Graphics g)
        {
            float y = 5;
            var right = new StringFormat { Alignment = StringAlignment.Far };
            using (Font bold = new Font("Times New Roman", 12, FontStyle.Bold))
            using (Font body = new Font("Times New Roman", 9))
            {
                void Line(string s, Font f) { g.DrawString(s, f, Brushes.Black, new RectangleF(5, y, Width - 10, 40), right); y += g.MeasureString(s, f, Width - 10).Height + 2; }
                Line((GSingleTone.companyinfo?.Compony_Name ?? "") + "  " + TTitle, bold);
                Line("رقم السند : " + INVNO + "    التاريخ : " + DATE.ToString("####/##/##"), body);
                if (lst == null)
                {
                    Line("من حساب : " + DbAccNo + " - " + DbAccName, body);
                    Line("إلى حساب : " + CrAccNo + " - " + CrAccName, body);
                    Line("المبلغ : " + Amount.ToString("n"), bold);
                    if (Customer != null) Line("العميل : " + Customer.Customer_Name, body);
                    if (PaymentMethod != "") Line("طريقة الدفع : " + PaymentMethod, body);
                    Line("البيان : " + Note, body);
                    if (AccountState != ' ' && AccountState != '\0') Line("رصيد الحساب : " + Account_Balance.ToString("n") + " " + AccountState, body);
                }
                else
                    foreach (Entity.AccVoucher x in lst)
                        Line(string.Format("{0} - {1}   مدين {2:n}   دائن {3:n}   {4}", x.Account_Numbber, x.Account_Name, x.Credit, x.Debit, x.Transaction_Desc), body);
                if (UserFullName != "") Line("المستخدم : " + UserFullName, body);
            }
            return y + 10;
        }
    }
}
