using System;

namespace ZalveRix.GUI.Reservation
{
    /// <summary>Picks an open reservation delivered within a year of today, by number or customer.</summary>
    public class frmSearch : frmSearchParent
    {
        public int Reservation_NO;

        public frmSearch()
        {
            Text = "الحجوزات";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            string kw = txtKeyword.Text.Trim();
            dgResults.DataSource = new DAL.Reservation.cReservationHD().List(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1))
                .FindAll(x => kw == "" || x.Reservation_No.ToString() == kw || (x.Customer?.Customer_Name ?? "").Contains(kw));
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow?.DataBoundItem is Entity.Reservations.cReservationsHD hd)
            {
                Reservation_NO = hd.Reservation_No;
                Close();
            }
        }
    }
}
