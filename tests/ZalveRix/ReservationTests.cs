using System;
using System.Linq;
using Entity.Reservations;
using Xunit;

namespace Tests.ZalveRix
{
    [Collection("Database")]
    public class ReservationTests
    {
        public ReservationTests(DatabaseFixture db) { }

        static DBL.Accounting.Notes Notes() => new DBL.Accounting.Notes { Company_No = 1, ISSYEAR = 2026, MCNO = "1", CurDate = 20261218, UserInfo = new Entity.User { ID = 1 } };

        [Fact]
        public void A_saved_reservation_is_listed_with_its_lines_and_its_earnest_booked_and_a_cancel_pays_it_back()
        {
            var hdDAL = new global::DAL.Reservation.cReservationHD();
            var cust = new Entity.Customer { Customer_Name = "Reservation customer", Customer_Mobile = "0511111111", Birth_Date = DateTime.Today };
            cust.Customer_ID = new global::DAL.cCuostomer().PCustomer(cust);
            var hd = new cReservationsHD
            {
                Reservation_No = hdDAL.NewReservationNo(), Customer = cust, Reservation_Date = DateTime.Today, Reservation_Delivery = DateTime.Today.AddDays(2),
                Reservation_Note = "", Reservation_Total = 200, Reservation_Discount = 10, Reservation_Amount = 190, Reservation_Earnest = 50, Cash_Amount = 50, DISC_TYPE = '=', Transfare_Ref = ""
            };
            hdDAL.PReservationHD(hd);
            new global::DAL.Reservation.cReservationDT().PReservationDT(new ReservationsDT { Reservation_No = hd.Reservation_No, LNNO = 1, ItemCode = "S1", ItemDesc = "Hall", ItemUnit = "", ItemPrice = 100, ItemQty = 2, ItemNote = "" });
            var received = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Reservation_Note(hd, true));

            Assert.Contains(hdDAL.List(DateTime.Today, DateTime.Today.AddDays(2)), r => r.Reservation_No == hd.Reservation_No && r.Customer.Customer_Name == cust.Customer_Name);
            Assert.Equal(2, new global::DAL.Reservation.cReservationDT().find(new ReservationsDT { Reservation_No = hd.Reservation_No }).Single().ItemQty);
            Assert.Equal((5, 50m), (received.Operation_ID, received.Transaction_Total));

            var paidBack = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Reservation_Note(hd, false));
            hd.Reservation_Status = 2;
            hdDAL.ChangeStatus(hd);
            Assert.Equal((6, 50m), (paidBack.Operation_ID, paidBack.Transaction_Total));
            Assert.DoesNotContain(hdDAL.List(DateTime.Today, DateTime.Today.AddDays(2)), r => r.Reservation_No == hd.Reservation_No);
        }

        [Fact]
        public void Delivery_books_what_is_left_after_the_earnest_by_the_chosen_method()
        {
            var hd = new cReservationsHD { Reservation_No = 77, Customer = new Entity.Customer(), Reservation_Amount = 200, VATLIN = 30, Reservation_Earnest = 50, Cash_Amount = 50, Card_Amount = 180 };
            var delivered = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Auto_Note(hd, 5, true));
            Assert.Equal((180m, 2), (delivered.Transaction_Total, delivered.Method_ID));
        }
    }
}
