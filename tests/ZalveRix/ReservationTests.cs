using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Entity.Reservations;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class ReservationTests
    {
        readonly DatabaseFixture db;
        public ReservationTests(DatabaseFixture db) { this.db = db; }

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
            global::ZalveRix.cUserCookie.componyInfo = new Entity.ComponyInfo { Company_No = 1 };
            global::ZalveRix.cUserCookie.UserObj = new Entity.User { ID = 1 };
            global::ZalveRix.cUserCookie.Year = 2026;
            global::ZalveRix.cUserCookie.MCNO = "1";
            using (var frm = new global::ZalveRix.GUI.Reservation.frmReservation(hd)) // the earnest voucher as the screen books it
                frm.GetType().GetMethod("Create_Daiy_Note", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
            var received = new global::DAL.TransactionsHD().getByTrID(Convert.ToInt32(new DALHelper.cSQLHelper(db.Db).executeScalar("SELECT MAX(Transaction_ID) FROM TransactionsTable WHERE Operation_ID = 5 AND Transaction_Title = @t", new[] { new System.Data.SqlClient.SqlParameter("t", "عربون حجز رقم " + hd.Reservation_No) })));

            Assert.Contains(hdDAL.List(DateTime.Today, DateTime.Today.AddDays(2)), r => r.Reservation_No == hd.Reservation_No && r.Customer.Customer_Name == cust.Customer_Name);
            Assert.Equal(2, new global::DAL.Reservation.cReservationDT().find(new ReservationsDT { Reservation_No = hd.Reservation_No }).Single().ItemQty);
            Assert.Equal((5, 50m, int.Parse(DateTime.Today.ToString("yyyyMMdd"))), (received.Operation_ID, received.Transaction_Total, received.Transaction_Dates));

            var paidBack = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Reservation_Note(hd, false));
            hd.Reservation_Status = 2;
            hdDAL.ChangeStatus(hd);
            Assert.Equal((6, 50m), (paidBack.Operation_ID, paidBack.Transaction_Total));
            Assert.DoesNotContain(hdDAL.List(DateTime.Today, DateTime.Today.AddDays(2)), r => r.Reservation_No == hd.Reservation_No);
        }

        [Fact]
        public void Browsing_steps_over_a_missing_number_a_line_picked_before_browsing_or_new_is_not_deleted_and_a_saved_change_prints_under_its_number()
        {
            var hdDAL = new global::DAL.Reservation.cReservationHD();
            var cust = new Entity.Customer { Customer_Name = "Browsed customer", Customer_Mobile = "0533333333", Birth_Date = DateTime.Today };
            cust.Customer_ID = new global::DAL.cCuostomer().PCustomer(cust);
            int first = hdDAL.NewReservationNo();
            foreach (int no in new[] { first, first + 2 })
            {
                hdDAL.PReservationHD(new cReservationsHD { Reservation_No = no, Customer = cust, Reservation_Date = DateTime.Today, Reservation_Delivery = DateTime.Today, Reservation_Note = "", Reservation_Total = 100, Reservation_Amount = 100, Reservation_Earnest = 10, DISC_TYPE = '=', Transfare_Ref = "" });
                new global::DAL.Reservation.cReservationDT().PReservationDT(new ReservationsDT { Reservation_No = no, LNNO = 1, ItemCode = "S1", ItemDesc = "Hall", ItemUnit = "", ItemPrice = 100, ItemQty = 1, ItemNote = "" });
            }
            DBL.cPermissionsTool.UserPermissionList = new global::DAL.UserPermissions().getUserPer(new Entity.User { ID = 1, AppNo = global::ZalveRix.cUserCookie.AppNO });
            DBL.AppSetting.DISCTYPE = '=';
            global::ZalveRix.cUserCookie.UserObj = new Entity.User { ID = 1 };
            using (var frm = new global::ZalveRix.GUI.Reservation.frmReservation())
            {
                frm.Show();
                System.Windows.Forms.Button Btn(string name) => (System.Windows.Forms.Button)frm.Controls.Find(name, true)[0];
                var dg = (System.Windows.Forms.DataGridView)frm.Controls.Find("dg", true)[0];
                void PickLine() { Btn("btnEdit").PerformClick(); dg.CurrentCell = dg["ItemCode", 0]; InvoiceDialogTests.Call(frm, "dgTransactionDetails_DoubleClick", null, EventArgs.Empty); }
                void Key(System.Windows.Forms.Keys k) => InvoiceDialogTests.Call(frm, "frmReservation_KeyDown", null, new System.Windows.Forms.KeyEventArgs(k));
                PickLine();
                Btn("btnBackward").PerformClick();
                Assert.Equal((first + 2).ToString(), frm.Controls.Find("txtReservationNo", true)[0].Text);
                Btn("btnBackward").PerformClick();
                Assert.Equal(first.ToString(), frm.Controls.Find("txtReservationNo", true)[0].Text);
                Key(System.Windows.Forms.Keys.F11);
                PickLine();
                Key(System.Windows.Forms.Keys.F2);
                Key(System.Windows.Forms.Keys.F8); // a changed reservation prints under its own number
                System.IO.File.Delete(System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints"), "Reservation_" + first + "_*").Single());
                Btn("btnNew").PerformClick();
                Key(System.Windows.Forms.Keys.F11);
            }
            foreach (int no in new[] { first, first + 2 })
                Assert.Single(new global::DAL.Reservation.cReservationDT().find(new ReservationsDT { Reservation_No = no }));
        }

        [Fact]
        public void Reservation_accounts_set_on_the_settings_page_receive_the_earnest_and_its_refund()
        {
            db.Execute("INSERT INTO AccountsTable (Account_Number, Account_Name, levelid, parentid, FinalAccount, Account_State, isMain) VALUES (901, N'Res box', 2, 10, 1, '-', 0), (902, N'Res customers', 2, 10, 1, '-', 0)");
            var ids = db.Query("SELECT Account_Number, Account_ID FROM AccountsTable WHERE Account_Number IN (901, 902)").Rows.Cast<System.Data.DataRow>().ToDictionary(r => Convert.ToInt32(r[0]), r => Convert.ToInt32(r[1]));
            global::ZalveRix.cUserCookie.db = db.Db;
            global::ZalveRix.cUserCookie.UserObj = new Entity.User { ID = 1 };
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                var accounts = (List<Entity.Settings.SystemsAccountSettings>)frm.GetType().GetField("AccList", flags).GetValue(frm);
                var list = (System.Windows.Forms.ListBox)frm.GetType().GetField("lstResAccSetting", flags).GetValue(frm);
                foreach (var (row, number) in new[] { (1, 901), (4, 902) })
                {
                    list.SelectedIndex = accounts.FindIndex(a => a.ID == row);
                    InvoiceDialogTests.Answering<global::ZalveRix.Accounts.frmAccountSearch>(f =>
                    {
                        var dg = (System.Windows.Forms.DataGridView)f.GetType().GetField("dgSearchResult", flags).GetValue(f);
                        dg.CurrentCell = dg.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Account_Number"].Value) == number).Cells["Account_Name"];
                        InvoiceDialogTests.Call(f, "Select_Account");
                    }, () => InvoiceDialogTests.Call(frm, "btnFindAccount_Click", null, EventArgs.Empty));
                }
                ((System.Windows.Forms.TabControl)frm.GetType().GetField("SetMnu", flags).GetValue(frm)).SelectedTab = (System.Windows.Forms.TabPage)frm.GetType().GetField("tbReservation", flags).GetValue(frm);
                ((System.Windows.Forms.Button)frm.GetType().GetField("btnSave", flags).GetValue(frm)).PerformClick();
            }

            DBL.ReservationsTools.Prepare_Rerervtion();
            var hd = new cReservationsHD { Reservation_No = 99, Customer = new Entity.Customer(), Reservation_Earnest = 40, Cash_Amount = 40 };
            var received = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Reservation_Note(hd, true));
            var paidBack = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Reservation_Note(hd, false));
            Assert.Equal((ids[901], ids[902]), (received.Dt_Account_ID, received.Cr_Account_ID));
            Assert.Equal((ids[902], ids[901]), (paidBack.Dt_Account_ID, paidBack.Cr_Account_ID));
        }

        [Fact]
        public void The_account_tree_picker_of_those_accounts_lists_the_sub_accounts_on_opening_and_hands_back_the_one_double_clicked()
        {
            db.Execute("INSERT INTO AccountsTable (Account_Number, Account_Name, levelid, parentid, FinalAccount, Account_State, isMain) VALUES (903, N'Res tree box', 2, 10, 1, '-', 0)");
            char accSystem = DBL.AppSetting.ACCSYSTEM;
            DBL.AppSetting.ACCSYSTEM = 'A';
            var msgr = new global::ZalveRix.AdvAccounting.cMessenger();
            using (var f = new global::ZalveRix.AdvAccounting.frmAccountSearch(ref msgr))
            {
                f.Show();
                var lst = InvoiceDialogTests.All(f).OfType<System.Windows.Forms.ListBox>().Single();
                var accounts = lst.Items.Cast<Entity.Accounting.cAccounts>().ToList();
                Assert.DoesNotContain(accounts, a => a.isMain);
                lst.SelectedItem = accounts.Single(a => a.Account_Number == 903);
                typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lst, new object[] { EventArgs.Empty });
            }
            DBL.AppSetting.ACCSYSTEM = accSystem;
            Assert.Equal("Res tree box", msgr.Account_Name);
        }

        [Fact]
        public void Delivery_books_what_is_left_after_the_earnest_by_the_chosen_method()
        {
            var hd = new cReservationsHD { Reservation_No = 77, Customer = new Entity.Customer(), Reservation_Amount = 200, VATLIN = 30, Reservation_Earnest = 50, Cash_Amount = 50, Card_Amount = 180 };
            var delivered = new global::DAL.TransactionsHD().getByTrID(Notes().Create_Auto_Note(hd, 5, true));
            Assert.Equal((180m, 2), (delivered.Transaction_Total, delivered.Method_ID));
        }

        [Fact]
        public void A_delivery_whose_payment_dialog_is_closed_without_a_method_leaves_the_reservation_open()
        {
            var hdDAL = new global::DAL.Reservation.cReservationHD();
            var cust = new Entity.Customer { Customer_Name = "Unpaid customer", Customer_Mobile = "0522222222", Birth_Date = DateTime.Today };
            cust.Customer_ID = new global::DAL.cCuostomer().PCustomer(cust);
            var hd = new cReservationsHD
            {
                Reservation_No = hdDAL.NewReservationNo(), Customer = cust, Reservation_Date = DateTime.Today, Reservation_Delivery = DateTime.Today,
                Reservation_Note = "", Reservation_Total = 100, Reservation_Amount = 100, Reservation_Earnest = 20, Cash_Amount = 20, DISC_TYPE = '=', Transfare_Ref = ""
            };
            hdDAL.PReservationHD(hd);
            global::ZalveRix.cUserCookie.componyInfo = new Entity.ComponyInfo { Company_No = 1 };
            global::ZalveRix.cUserCookie.UserObj = new Entity.User { ID = 1 };
            using (var frm = new global::ZalveRix.GUI.Reservation.frmFinishing(1))
            {
                frm.Show();
                ((System.Windows.Forms.TextBox)frm.Controls.Find("txtReservationNo", true)[0]).Text = hd.Reservation_No.ToString();
                InvoiceDialogTests.Call(frm, "btnShowDetails_Click", null, EventArgs.Empty);
                var t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (f.GetType().Name == "MessageBoxForm") f.DialogResult = System.Windows.Forms.DialogResult.Yes; else f.Close();
                };
                t.Start();
                try { InvoiceDialogTests.Call(frm, "btnDo_Click", null, EventArgs.Empty); } finally { t.Dispose(); }
            }
            Assert.Equal(0, hdDAL.Find(new cReservationsHD { Reservation_No = hd.Reservation_No }).Reservation_Status);
        }

        [Fact]
        public void A_new_reservation_gets_a_simplified_e_invoice_of_its_lines()
        {
            DBL.AppSetting.ZATCA = true;
            DBL.AppSetting.AppSetList = new List<Entity.AppSetting>
            {
                new Entity.AppSetting { SettingName = "ISVAT", SettingValue = "1" },
                new Entity.AppSetting { SettingName = "VATPER", SettingValue = "15" },
                new Entity.AppSetting { SettingName = "VATNO", SettingValue = "300000000000003" }
            };
            DBL.ZATCA.Cookies.ZCertificate = new Entity.Zatca.ZatcaCert { MCID = "1" };
            try
            {
                var hd = new cReservationsHD { Reservation_No = 88, Reservation_Date = new DateTime(2092, 3, 4, 9, 15, 0), Customer = new Entity.Customer { Customer_Name = "Guest" } };
                var lines = new List<ReservationsDT> { new ReservationsDT { LNNO = 1, ItemDesc = "Hall", ItemQty = 2, ItemPrice = 100, VAT = 15 } };
                var einv = new DBL.ZATCA.EInvoice();
                var inv = einv.Create(einv.getObject(hd), einv.getList(lines), null, hd.Customer);
                Assert.Contains(">230.00</cbc:PayableAmount>", Encoding.UTF8.GetString(Convert.FromBase64String(inv.invoice)));
                Assert.Equal(inv.invoiceHash, einv.getEInvoice('S', 2092, 3, 20920304, 1, 88).invoiceHash);
            }
            finally
            {
                DBL.AppSetting.ZATCA = false;
                DBL.ZATCA.Cookies.ZCertificate = null;
            }
        }
    }
}
