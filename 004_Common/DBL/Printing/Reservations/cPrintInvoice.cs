using System.Collections.Generic;
using System.Drawing;

namespace DBL.Printing.Reservations
{
    /// <summary>The receipt of a reservation: its lines, total, discount TDisc, earnest and what remains; other layouts override Draw.</summary>
    public class cPrintInvoice
    {
        public Entity.Reservations.cReservationsHD TrHD;
        public List<Entity.Reservations.ReservationsDT> TrDt;
        public decimal TDisc;
        public string PrinterName = "";
        public int copies = 1;

        protected virtual int Width => 560;

        public string Print(List<Entity.Reservations.ReservationsDT> Lines)
        {
            string r = "";
            for (int i = 0; i < System.Math.Max(1, copies); i++)
                r = PrintOut.Send(PrinterName, "Reservation_" + TrHD.Reservation_No, Width, g => Draw(g, Lines));
            return r;
        }

        protected virtual float Draw(Graphics g, List<Entity.Reservations.ReservationsDT> Lines)
        {
            float y = 5, w = Width - 10;
            var right = new StringFormat { Alignment = StringAlignment.Far };
            using (Font bold = new Font("Times New Roman", 11, FontStyle.Bold))
            using (Font body = new Font("Times New Roman", 8))
            {
                void Line(string s, Font f) { g.DrawString(s, f, Brushes.Black, new RectangleF(5, y, w, 60), right); y += g.MeasureString(s, f, (int)w).Height + 2; }
                Line((GSingleTone.companyinfo?.Compony_Name ?? "") + "  حجز رقم " + TrHD.Reservation_No, bold);
                Line("التاريخ : " + TrHD.Reservation_Date.ToString("yyyy/MM/dd") + "   التسليم : " + TrHD.Reservation_Delivery.ToString("yyyy/MM/dd HH:mm"), body);
                Line("العميل : " + TrHD.Customer?.Customer_Name + "  " + TrHD.Customer?.Customer_Mobile, body);
                foreach (Entity.Reservations.ReservationsDT d in Lines)
                    Line(string.Format("{0}  {1:0.##} × {2:n}  {3}", d.ItemDesc, d.ItemQty, d.ItemPrice, d.ItemNote), body);
                Line("الإجمالي : " + TrHD.Reservation_Amount.ToString("n") + "   الخصم : " + TDisc.ToString("n") + "   الضريبة : " + TrHD.VATLIN.ToString("n"), body);
                Line("العربون : " + TrHD.Reservation_Earnest.ToString("n") + "   المتبقي : " + (TrHD.Reservation_Amount + TrHD.VATLIN - TrHD.Reservation_Earnest).ToString("n"), bold);
            }
            return y + 10;
        }
    }
}
