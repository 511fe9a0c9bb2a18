using System;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class SubscriptionTransfareTests
    {
        public SubscriptionTransfareTests(DatabaseFixture db) { }

        static int Member(string Name, string Mobile) => new global::DAL.cCuostomer().PCustomer(new Entity.Customer { Customer_Name = Name, Customer_Mobile = Mobile, Birth_Date = DateTime.Today });

        static void Subscribe(int Customer_ID, int INVNO, DateTime Start)
        {
            int id = new global::DAL.TransactionsHD().Save(new Entity.TransactionsHD { Operation_ID = 31, Transaction_No = INVNO, issyear = 2026, Customer_ID = Customer_ID, Transaction_Dates = 20261201, Company_No = 1 });
            new global::DAL.TransactionsDT().Save(new Entity.TransactionDT { Transaction_ID = id, Operation_ID = 31, INVNO = INVNO, Item_ID = 1, Item_qty = 1, ISSYEAR = 2026, ISSDAT = 20261201, ItemDescription = "Gym", UnitName = "Month", S_Date = Start, E_Date = Start.AddMonths(1) });
        }

        [Fact]
        public void A_transfer_hands_the_subscription_to_the_other_member()
        {
            var members = new global::DAL.Fitness.Members();
            int from = Member("Transfer source", "0522222221"), to = Member("Transfer target", "0522222222");
            Subscribe(to, 902, new DateTime(2026, 10, 1));
            Subscribe(from, 901, new DateTime(2026, 12, 1));
            var src = members.Find_Member("0522222221");

            Assert.Equal(1, members.TransfareSubscription(src.ID, to, 31, src.INVNO, src.ISSYEAR));
            Assert.Equal(0, members.Find_Member("0522222221").ID);
            var dst = members.Find_Member("0522222222");
            Assert.Equal((901, new DateTime(2027, 1, 1)), (dst.INVNO, dst.E_Date));
        }
    }
}
