using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.GUI.Fitness.Subscription;
using ZalveRix.Transactions;

namespace Tests
{
    [Collection("Database")]
    public class SubscriptionTransfareTests
    {
        readonly DatabaseFixture fx;

        public SubscriptionTransfareTests(DatabaseFixture db)
        {
            fx = db;
            cUserCookie.db = db.Db;
            if (!cUserCookie.Authorized) ZalveRixStartTests.Login("admin", "admin");
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            cUserCookie.MCNO = "1";
            DBL.AppSetting.Load_Settings();
        }

        static T Field<T>(object o, string name) => InvoiceTests.Field<T>(o, name);

        /// <summary>Types the mobile into the transfer screen's source box and presses Enter.</summary>
        static void Find(frmTransfare frm, string Mobile)
        {
            TextBox txt = Field<TextBox>(frm, "txtSKeyword");
            txt.Text = Mobile;
            InvoiceTests.Call(frm, "txtDKeyword_KeyDown", txt, new KeyEventArgs(Keys.Return));
        }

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

        /// <summary>Sells item 1001 for 30 days to the member on the fitness menu's invoice screen; gives the invoice's ID.</summary>
        int Sell(int member)
        {
            fx.Execute(@"insert into AccountsTable (Account_Number, Account_Name) values (9131, N'Gym box'), (9132, N'Gym revenue');
                insert into BooksAccountsTable (Operation_ID, Book_ID, Company_no, Cr_ID, Db_ID) select 31, 1, 1,
                    (select Account_ID from AccountsTable where Account_Number = 9131), (select Account_ID from AccountsTable where Account_Number = 9132)
                where not exists (select 1 from BooksAccountsTable where Operation_ID = 31)");
            using (var frm = (frmInvoices)AccountsTests.MenuForm("Transactions.frmInvoices", 31))
            {
                frm.Show();
                InvoiceTests.Answering(() =>
                {
                    InvoiceTests.Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    typeof(frmInvoices).GetField("CustomerObj", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, new DAL.cCuostomer().Find(new Entity.Customer { Customer_ID = member }));
                    InvoiceTests.AddLine(frm, 0, "1001", 30);
                    InvoiceTests.Call(frm, "btnSave_Click", null, EventArgs.Empty);
                });
                return Field<int>(frm, "Transaction_ID");
            }
        }

        [Fact]
        public void A_subscription_sold_from_the_fitness_menu_runs_its_days_from_the_invoice_date_and_the_transfer_screen_finds_it_by_mobile()
        {
            Sell(Member("Sold member", "0533333331"));
            using (var frm = (frmTransfare)AccountsTests.MenuForm("GUI.Fitness.Subscription.frmTransfare", 0))
            {
                frm.Show();
                Find(frm, "0599999990");
                Assert.Equal(("", false), (Field<TextBox>(frm, "txtSName").Text, Field<Panel>(frm, "pnlOptions").Visible));
                Find(frm, "0533333331");
                Assert.Equal(("Sold member", DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddDays(30).ToString("yyyy-MM-dd")),
                    (Field<TextBox>(frm, "txtSName").Text, Field<TextBox>(frm, "txtSStart").Text, Field<TextBox>(frm, "txtSEnd").Text));
            }
        }

        [Fact]
        public void A_subscription_reopened_by_its_number_gets_back_its_accounts()
        {
            var hd = new DAL.TransactionsHD().getByTrID(Sell(Member("Reopened member", "0533333334")));
            using (var frm = new frmInvoices(31, hd.Transaction_No, 1))
            {
                frm.Show();
                Assert.Equal((hd.Cr_Account_ID, hd.Dt_Account_ID, new DAL.Accounting.Accounts().getAccount(hd.Cr_Account_ID).Account_Number.ToString()),
                    (Field<int>(frm, "Cr_Ac_ID"), Field<int>(frm, "Db_Ac_ID"), Field<TextBox>(frm, "txtACNo").Text));
            }
        }

        [Fact]
        public void The_transfer_screen_hands_the_subscription_to_a_new_member_it_saves_and_logs_the_move()
        {
            int from = Member("Leaving member", "0533333332");
            Subscribe(from, 950, new DateTime(2026, 12, 5));
            using (var frm = (frmTransfare)AccountsTests.MenuForm("GUI.Fitness.Subscription.frmTransfare", 0))
            {
                frm.Show();
                Find(frm, "0533333332");
                Field<Button>(frm, "btnNew").PerformClick();
                Field<TextBox>(frm, "txtName").Text = "Joining member";
                Field<TextBox>(frm, "txtMobileNo").Text = "0533333333";
                Field<TextBox>(frm, "txtIdentificaitonNo").Text = "1012345678";
                ((frmParent)frm).FSave();
            }
            var to = new DAL.Fitness.Members().Find_Member("0533333333");
            Assert.Equal((950, new DateTime(2027, 1, 5)), (to.INVNO, to.E_Date));
            Assert.Equal("NAT", fx.Query("select IdentificationCode from CustomerT where Customer_ID = " + to.ID).Rows[0][0].ToString().Trim());
            Assert.Equal(1, fx.Query($"select * from SubscriptionTransfareLog where S_Member = {from} and D_Member = {to.ID} and INVNO = 950").Rows.Count);
        }
    }
}
