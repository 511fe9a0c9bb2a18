using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Entity.Accounting;
using Xunit;
using ZalveRix;

namespace Tests
{
    [Collection("Database")]
    public class AccountsTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DatabaseFixture fx;

        public AccountsTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            ZalveRixStartTests.Login("admin", "admin");
            cUserCookie.MCNO = "1";
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            DBL.AppSetting.Load_Settings();
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);
        static int Today => int.Parse(DateTime.Today.ToString("yyyyMMdd"));

        internal static cAccounts Account(string Name, string State)
        {
            var acc = new cAccounts
            {
                Account_Number = new Random().Next(100000, 999999), Account_Name = Name, Account_Name_En = "", Phone_Number = "", Mobile_Number = "", Address = "",
                Account_Note = "", Account_State = State, VATNO = "", StreetName = "", BuildingNumber = "", CitySubdivisionName = "", PlotIdentification = "",
                CityName = "", PostalZone = "", GLN = "", IdentificationCode = ""
            };
            acc.Account_ID = new DAL.Accounting.Accounts().FSave(acc);
            return acc;
        }

        /// <summary>An account of the tree: its number, level, main or sub, and final account.</summary>
        cAccounts Tree(int Number, string Name, int Level, string State, bool isMain, int FinalAccount)
        {
            var acc = Account(Name, State);
            fx.Execute("update AccountsTable set Account_Number = @n, levelid = @l, FinalAccount = @f, isMain = @m where Account_ID = @id",
                new System.Data.SqlClient.SqlParameter("@n", Number), new System.Data.SqlClient.SqlParameter("@l", Level), new System.Data.SqlClient.SqlParameter("@f", FinalAccount),
                new System.Data.SqlClient.SqlParameter("@m", isMain), new System.Data.SqlClient.SqlParameter("@id", acc.Account_ID));
            return acc;
        }

        internal static int Voucher(int MOVMNT, cAccounts Dt, cAccounts Cr, decimal Amount)
        {
            var hd = new Entity.TransactionsHD
            {
                Operation_ID = MOVMNT, Book_ID = 1, issyear = cUserCookie.Year, Transaction_Dates = Today, Company_No = 1, MCNO = "1", IsPosted = true,
                Dt_Account_ID = Dt.Account_ID, Cr_Account_ID = Cr.Account_ID, Transaction_Amount = Amount, Transaction_Total = Amount, Transaction_Title = "", Tr_Note = ""
            };
            hd.Transaction_No = new DAL.TransactionsHD().getNewTransactionNO(hd);
            new DAL.TransactionsHD().Save(hd);
            return hd.Transaction_No;
        }

        /// <summary>The screen of the Accounts menu row of frmName and frmOptions, made as frmMain makes it.</summary>
        internal static Form MenuForm(string frmName, int Options)
        {
            var p = cUserCookie.UserPermissions2.Single(x => x.frmName.Trim() == frmName && x.frmOptions == Options);
            Type t = typeof(frmMain).Assembly.GetType(new DBL.Form_Object { Form_Name = p.frmName, AssemblyName = "ZalveRix" }.getClassName);
            return (Form)(Options != 0 ? Activator.CreateInstance(t, Options) : Activator.CreateInstance(t));
        }

        static void Run(Form PostJR, int MOVMNT, int TrNo)
        {
            PostJR.Show();
            Field<RadioButton>(PostJR, "rdByMOVMNT").Checked = true;
            Field<ComboBox>(PostJR, "cmbOperations").SelectedValue = MOVMNT;
            Field<RadioButton>(PostJR, "rdSpeDoc").Checked = true;
            Field<TextBox>(PostJR, "txtTransNo").Text = TrNo.ToString();
            Call(PostJR, "bgP_DoWork", null, null);
            PostJR.Close();
        }

        static DataTable Journal(int MOVMNT, int TrNo) =>
            new DALHelper.cSQLHelper(DAL.cSingletone.db).executeQuery($"select ACCID, Db, Cr from JRACC where MOVMNT = {MOVMNT} and TRNO = {TrNo} and ISSYEAR = {cUserCookie.Year}");

        [Fact]
        public void Vouchers_are_posted_to_the_journal_from_the_accounts_menu_and_one_is_unposted()
        {
            cAccounts box = Account("Posting box", "-"), customer = Account("Posting customer", "-");
            int receipt = Voucher(5, customer, box, 150), payment = Voucher(6, box, customer, 40);

            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, receipt);
            Run(MenuForm("GUI.Accounts.PostJR", 1), 6, payment);
            var rows = Journal(5, receipt).Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["ACCID"]), Convert.ToDecimal(r["Db"]), Convert.ToDecimal(r["Cr"])));
            Assert.Equal(new[] { (customer.Account_ID, 150m, 0m), (box.Account_ID, 0m, 150m) }, rows.OrderByDescending(r => r.Item2));
            Assert.Equal(2, Journal(6, payment).Rows.Count);

            Run(MenuForm("GUI.Accounts.PostJR", 2), 6, payment);
            Assert.Equal(0, Journal(6, payment).Rows.Count);
            Assert.Equal(2, Journal(5, receipt).Rows.Count);
            Assert.False(new DAL.TransactionsHD().getJLPosted(cUserCookie.Year, 6, 1, payment));
        }
    
        [Theory]
        [InlineData('S')]
        [InlineData('A')]
        public void Each_screen_of_the_accounts_and_vouchers_menus_opens_in_its_own_accounts_system(char ACCSYSTEM)
        {
            DBL.AppSetting.ACCSYSTEM = ACCSYSTEM;
            var closer = new Timer { Interval = 300 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            closer.Start();
            Exception failed = null;
            System.Threading.ThreadExceptionEventHandler record = (s, e) => failed = failed ?? e.Exception;
            Application.ThreadException += record;
            using (var main = new frmMain())
            {
                main.Show();
                foreach (var p in cUserCookie.UserPermissions2.Where(x => (x.mnuID == 3 && (x.frmFilter.Trim() == "" || x.frmFilter == ACCSYSTEM.ToString())) || x.mnuID == 4))
                {
                    Form frm = MenuForm(p.frmName.Trim(), p.frmOptions);
                    Call(main, "Display_Child_Form", frm);
                    Assert.True(frm.Visible && failed == null, p.frmName + " " + failed);
                    frm.Close();
                }
            }
            Application.ThreadException -= record;
            closer.Dispose();
        }
    
        static void Line(Form Voucher, cAccounts Acc, string Debit, string Credit)
        {
            Voucher.GetType().GetField("Selected_Account", Private).SetValue(Voucher, Acc);
            Field<TextBox>(Voucher, "txtAccountName").Text = Acc.Account_Name;
            Field<TextBox>(Voucher, "txtCredit").Text = Debit;
            Field<TextBox>(Voucher, "txtDebit").Text = Credit;
            Call(Voucher, "Add_Rows");
        }

        /// <summary>A journal voucher of two lines saved from its menu row by the save dialog's button SaveButton (0 save, 1 save and post); its number.</summary>
        static string Journal_Voucher(cAccounts Dt, cAccounts Cr, string Amount, int SaveButton)
        {
            var voucher = (frmParent)MenuForm("GUI.Accounts.Vouchers.frmAccVoacher", 12);
            voucher.Show();
            voucher.FNew();
            Line(voucher, Dt, Amount, "0");
            Line(voucher, Cr, "0", Amount);
            var save = new Timer { Interval = 200 };
            save.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<global::ZalveRix.GUI.Accounts.Vouchers.frmSaveTrans>().ToList()) ((Button)f.Controls[SaveButton]).PerformClick(); };
            save.Start();
            voucher.FSave();
            save.Dispose();
            string TrNo = Field<TextBox>(voucher, "txtTransactionNo").Text;
            voucher.Close();
            return TrNo;
        }

        [Fact]
        public void A_journal_voucher_of_two_lines_saves_and_posts_its_debit_and_credit()
        {
            cAccounts expense = Account("Journal expense", "+"), bank = Account("Journal bank", "+");
            int TrNo = int.Parse(Journal_Voucher(expense, bank, "70", 1));

            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, TrNo);
            var rows = Journal(12, TrNo).Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["ACCID"]), Convert.ToDecimal(r["Db"]), Convert.ToDecimal(r["Cr"])));
            Assert.Equal(new[] { (bank.Account_ID, 70m, 0m), (expense.Account_ID, 0m, 70m) }, rows.OrderByDescending(r => r.Item2));
        }

        [Fact]
        public void A_receipt_line_picked_again_keeps_its_own_reference_and_cost_center()
        {
            var receipt = (frmParent)MenuForm("GUI.Accounts.Vouchers.frmAdvNotes", 5);
            receipt.Show();
            receipt.FNew();
            foreach (var (acc, refNo, center) in new[] { (Account("Adv customer", "+"), "REF-A", "7"), (Account("Adv box", "+"), "REF-B", "") })
            {
                receipt.GetType().GetField("Selected_Account", Private).SetValue(receipt, acc);
                Field<TextBox>(receipt, "txtAccountName").Text = acc.Account_Name;
                Field<TextBox>(receipt, "txtCredit").Text = "40";
                Field<TextBox>(receipt, "txtyorref").Text = refNo;
                Field<TextBox>(receipt, "txtCenterCostNo").Text = center;
                Call(receipt, "Add_Trns");
            }
            var grid = Field<DataGridView>(receipt, "dgVouchers");
            foreach (int row in new[] { 0, 1 })
            {
                grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Call(receipt, "Select_Row");
            }
            Call(receipt, "Add_Trns");
            var line = Field<System.Collections.Generic.List<Entity.AccVoucher>>(receipt, "TrList")[1];
            Assert.Equal(("REF-B", 0), (line.REF, line.CostCenterNo));
            receipt.Close();
        }

        [Fact]
        public void Double_clicking_an_unposted_journal_voucher_in_the_unposted_invoices_opens_it()
        {
            cAccounts expense = Account("Unposted journal expense", "+"), bank = Account("Unposted journal bank", "+");
            string TrNo = Journal_Voucher(expense, bank, "40", 0);

            var list = MenuForm("FIX.frmTransactionStatus", 0);
            list.Show();
            Field<CheckBox>(list, "ckAll").Checked = true;
            Call(list, "btnFindInv_Click", null, EventArgs.Empty);
            var dg = Field<DataGridView>(list, "dgResult");
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["MOVMNT"].Value.ToString() == "12" && r.Cells["INVNO"].Value.ToString() == TrNo).Cells["INVNO"];
            Call(list, "dgResult_DoubleClick", dg, EventArgs.Empty);
            var opened = Application.OpenForms.OfType<global::ZalveRix.Notes.frmVoucher>().Single();
            Assert.True(opened.Visible);
            Assert.Equal(TrNo, Field<TextBox>(opened, "txtTransactionNo").Text);
            Assert.Equal("40.00", Field<TextBox>(opened, "txtTDb").Text);
            opened.Close();
            list.Close();
        }

        /// <summary>An account made on the 'S' account card with its kind, and an opening balance on its debit side (مدين) when one is given.</summary>
        static cAccounts Card(string Name, int Kind, string Opening = "")
        {
            int number = new Random().Next(100000, 999999);
            var card = MenuForm("Accounts.frmAccounts", 0);
            card.Show();
            Call(card, "FNew");
            Field<TextBox>(card, "txtAcNo").Text = number.ToString();
            Field<TextBox>(card, "txtAcName").Text = Name;
            Field<ComboBox>(card, "cmbAccDesc").SelectedValue = Kind;
            Field<TextBox>(card, "txtAmount").Text = Opening;
            Field<RadioButton>(card, "rdCredit").Checked = true;
            Call(card, "FSave");
            card.Close();
            return new DAL.Accounting.Accounts().getAccount(number, false);
        }

        /// <summary>Posts (Options 1) or unposts (2) the opening balances from the year's first day on.</summary>
        static void Openings(int Options)
        {
            var post = MenuForm("GUI.Accounts.PostJR", Options);
            post.Show();
            Field<RadioButton>(post, "rdByMOVMNT").Checked = true;
            Field<ComboBox>(post, "cmbOperations").SelectedValue = 9;
            Field<global::ZalveRix.CustomControl.DateControl>(post, "dtFrom").setDateAdInt(cUserCookie.Year * 10000 + 101);
            Call(post, "bgP_DoWork", null, null);
            post.Close();
        }

        [Fact]
        public void An_opening_balance_posts_in_its_year_so_the_statement_the_aging_and_unposting_take_it()
        {
            cAccounts customer = Card("Opening customer", 2, "500"), sales = Account("Opening sales", "+"), box = Account("Opening box", "-");
            Openings(1);
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, sales, customer, 200));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, customer, box, 300));
            string Rows() => string.Join(";", fx.Query("select ISSYEAR, ISSDAT, MOVMNT, BOOK, MCNO, TRNO, Db, Cr from JRACC where ACCID = @id order by MOVMNT, TRNO",
                new System.Data.SqlClient.SqlParameter("@id", customer.Account_ID)).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            string posted = Rows();
            Openings(2);
            Openings(1);
            string reposted = Rows();
            DataRowCollection lines;
            using (var statement = new global::ZalveRix.GUI.Accounts.Reports.frmAccountStatment { AccObj = customer, OldBalance = true })
            {
                statement.Show();
                lines = ((DataTable)Field<DataGridView>(statement, "dgResult").DataSource).Rows;
            }
            var aging = MenuForm("GUI.Reports.Accounting.rptAgingReport", 0);
            aging.Show();
            Call(aging, "btnGenerate_Click", null, EventArgs.Empty);
            var dg = Field<DataGridView>(aging, "dg");
            for (int i = 0; i < 200 && dg.DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            decimal owed = ((System.Collections.IEnumerable)dg.DataSource).Cast<DBL.Report.AgingReport.Line>().Single(l => l.AccountID == customer.Account_ID).Balance;
            aging.Close();
            // an entry on the year's first day would end the trial of the database the other tests share
            fx.Execute("delete from TransactionsTable where Operation_ID = 9 and Cr_Account_ID = @id", new System.Data.SqlClient.SqlParameter("@id", customer.Account_ID));
            Assert.Equal(("رصيد افتتاحي", 500m), ((string)lines[1]["MOVMNTDESC"], (decimal)lines[1]["Balance"]));
            Assert.Equal(new[] { 0m, 500m, 700m, 400m }, lines.Cast<DataRow>().Select(r => (decimal)r["Balance"]));
            Assert.Equal(400m, owed);
            Assert.Equal(posted, reposted);
            Assert.Contains(cUserCookie.Year + "," + cUserCookie.Year + "0101,9,0,0,0,0,500", posted);
        }

        [Fact]
        public void Card_accounts_take_the_nature_of_their_kind_so_a_customer_owing_and_a_box_holding_cash_show_positive_balances()
        {
            cAccounts customer = Card("Nature customer", 2), box = Card("Nature box", 3), supplier = Card("Nature supplier", 1), sales = Account("Nature sales", "+");
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, sales, customer, 120));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, customer, box, 50));

            var summary = MenuForm("GUI.Accounts.Reports.frmAccountListBreif", 0);
            summary.Show();
            Field<FlowLayoutPanel>(summary, "flowLayoutPanel1").Controls.Cast<Button>().Single(b => (int)b.Tag == 2).PerformClick();
            decimal listed = Field<System.Collections.Generic.List<global::ZalveRix.GUI.Accounts.Reports.RepObj>>(summary, "RepLst").Single(r => r.Account_Number == customer.Account_Number).Balance;
            summary.Close();
            decimal stated;
            using (var statement = new global::ZalveRix.GUI.Accounts.Reports.frmAccountStatment { AccObj = customer })
            {
                statement.Show();
                stated = ((DataTable)Field<DataGridView>(statement, "dgResult").DataSource).Rows.Cast<DataRow>().Select(r => (decimal)r["Balance"]).Last();
            }
            decimal home = new DAL.Accounting.cReports().getAccountBalance(box, cUserCookie.Year, DBL.AppSetting.ACCSYSTEM);
            Assert.Equal((70m, 70m, 50m, "+"), (listed, stated, home, supplier.Account_State));
        }

        [Fact]
        public void Posting_the_POS_sales_of_a_day_pays_their_card_amount_from_the_box_to_the_bank_once()
        {
            cAccounts box = Account("ATM box", "-"), bank = Account("ATM bank", "-");
            DBL.AppSetting.BOXACC = box; DBL.AppSetting.BANKACC = bank;
            int day = int.Parse(DateTime.Today.AddDays(DateTime.Today.DayOfYear > 1 ? -1 : 0).ToString("yyyyMMdd"));
            fx.Execute("insert into TransactionsTable (Operation_ID, Transaction_Dates, issyear, Book_ID, Transaction_No, Transaction_Amount, Card_Amount, IsPosted) values (3, @d, @y, 1, 0, 100, 60, 1)",
                new System.Data.SqlClient.SqlParameter("@d", day), new System.Data.SqlClient.SqlParameter("@y", cUserCookie.Year));
            var yes = new Timer { Interval = 200 };
            yes.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes")?.PerformClick(); };
            yes.Start();
            var atm = MenuForm("GUI.Accounts.frmPostATM", 0);
            atm.Show();
            Field<global::ZalveRix.CustomControl.DateControl>(atm, "dt").setDateAdInt(day);
            for (int i = 0; i < 2; i++)
            {
                Call(atm, "btnGenerate_Click", null, EventArgs.Empty);
                Call(atm, "btnPost_Click", null, EventArgs.Empty);
            }
            yes.Dispose();
            atm.Close();
            var paid = fx.Query("select Cr_Account_ID, Dt_Account_ID, Transaction_Amount from TransactionsTable where Operation_ID = 6 and Transaction_Dates = @d", new System.Data.SqlClient.SqlParameter("@d", day)).Rows;
            Assert.Equal((1, bank.Account_ID, box.Account_ID, 60m), (paid.Count, Convert.ToInt32(paid[0][0]), Convert.ToInt32(paid[0][1]), Convert.ToDecimal(paid[0][2])));
        }

        [Fact]
        public void A_VAT_expense_saves_with_its_VAT_posts_the_VAT_to_the_VAT_account_and_an_empty_amount_is_refused()
        {
            cAccounts expense = Account("VAT expense", "-"), box = Account("VAT box", "-"), vat = Account("VAT account", "-");
            fx.Execute("insert into AppSettings (SettingName, SettingValue) values ('VATACC', @n)", new System.Data.SqlClient.SqlParameter("@n", vat.Account_Number.ToString()));
            var hdDAL = new DAL.TransactionsHD();
            var vatExp = (frmParent)MenuForm("GUI.Accounts.Vouchers.frmVATExp", 25);
            vatExp.Show();
            vatExp.FNew();
            Field<Entity.TransactionsHD>(vatExp, "hdCr").Cr_Account_ID = expense.Account_ID;
            Field<TextBox>(vatExp, "txtCreditAcName").Text = expense.Account_Name;
            Field<Entity.TransactionsHD>(vatExp, "hdDb").Dt_Account_ID = box.Account_ID;
            Field<TextBox>(vatExp, "txtDebitAcName").Text = box.Account_Name;
            Field<TextBox>(vatExp, "txtAmount").Text = "";
            vatExp.FSave();
            Assert.Equal(0, hdDAL.getMaxMin(cUserCookie.Year, 25, 1, "1", 1).Max);

            Field<TextBox>(vatExp, "txtAmount").Text = "100";
            Field<TextBox>(vatExp, "txtVAT").Text = "15";
            vatExp.FSave();
            vatExp.Close();
            var saved = hdDAL.getHDList(cUserCookie.Year, 25, 1, 1);
            Assert.Equal((100m, 15m), (saved.Single(x => x.Cr_Account_ID == expense.Account_ID).Transaction_Amount, saved.Single(x => x.Cr_Account_ID == expense.Account_ID).VATLIN));
            Assert.Equal(115m, saved.Single(x => x.Dt_Account_ID == box.Account_ID).Transaction_Amount);

            Run(MenuForm("GUI.Accounts.PostJR", 1), 25, saved[0].Transaction_No);
            fx.Execute("delete from AppSettings where SettingName = 'VATACC'");
            var rows = Journal(25, saved[0].Transaction_No).Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["ACCID"]), Convert.ToDecimal(r["Db"]), Convert.ToDecimal(r["Cr"])));
            Assert.Equal(new[] { (box.Account_ID, 115m, 0m), (expense.Account_ID, 0m, 100m), (vat.Account_ID, 0m, 15m) }, rows.OrderByDescending(r => r.Item2).ThenByDescending(r => r.Item3));

            var search = new global::ZalveRix.GUI.Accounts.Vouchers.frmVATExpSearch(25);
            search.Show();
            Field<TextBox>(search, "txtInvNo").Text = saved[0].Transaction_No.ToString();
            Call(search, "btnExecute_Click", null, EventArgs.Empty);
            var found = (System.Collections.IList)Field<DataGridView>(search, "dgResult").DataSource;
            search.Close();
            Assert.Equal((1, expense.Account_Name), (found.Count, found[0].GetType().GetProperty("AccountName").GetValue(found[0])));
        }
    
        [Fact]
        public void The_account_picker_hands_back_the_account_found_by_part_of_its_name_under_the_headers_of_the_whole_list()
        {
            cAccounts acc = Account("Found by keyword", "-");
            var msgr = new ZalveRix.Accounts.cMessenger();
            using (var picker = new ZalveRix.Accounts.frmAccountSearch(ref msgr))
            {
                picker.Show();
                Field<TextBox>(picker, "txtKeyword").Text = "by keyw";
                var dg = Field<DataGridView>(picker, "dgSearchResult");
                Assert.Equal(("رقم الحساب", false), (dg.Columns[1].HeaderText, dg.Columns[4].Visible));
                dg.CurrentCell = dg.Rows[0].Cells[2];
                Call(picker, "dgSearchResult_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
            }
            Assert.Equal((acc.Account_ID, acc.Account_Number, "Found by keyword"), (msgr.Account_ID, msgr.Account_Number, msgr.Account_Name));
        }

        [Fact]
        public void A_receipt_prints_its_title_and_from_the_customer_to_the_box()
        {
            cAccounts customer = Account("Printed receipt customer", "-"), box = Account("Printed receipt box", "-");
            int TrNo = Voucher(5, customer, box, 90);
            var receipt = new global::ZalveRix.Notes.frmNotes(cUserCookie.Year, 5, TrNo, 1);
            receipt.Show();
            string prints = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints"), pattern = "Notice_5_" + TrNo + "_*.png";
            receipt.FPrint();
            var note = Field<DBL.Printing.Notice.cNoticePrinting>(receipt, "notePrint");
            receipt.Close();
            Assert.Single(System.IO.Directory.GetFiles(prints, pattern));
            foreach (string f in System.IO.Directory.GetFiles(prints, pattern)) System.IO.File.Delete(f);
            Assert.Equal(("سند قبض", customer.Account_Name, box.Account_Name), (note.TTitle, note.DbAccName, note.CrAccName));
            // the account the amount is from (its first account line) is the Db one: changing it changes the print higher up than changing the Cr one
            System.Drawing.Bitmap Render(string Db, string Cr)
            {
                note.DbAccName = Db; note.CrAccName = Cr;
                var bmp = new System.Drawing.Bitmap(560, 300);
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                    note.GetType().GetMethod("Draw", Private).Invoke(note, new object[] { g });
                return bmp;
            }
            var printed = Render(customer.Account_Name, box.Account_Name);
            int FirstChange(System.Drawing.Bitmap b) => Enumerable.Range(0, b.Height).First(y => Enumerable.Range(0, b.Width).Any(x => b.GetPixel(x, y) != printed.GetPixel(x, y)));
            Assert.True(FirstChange(Render("Another", box.Account_Name)) < FirstChange(Render(customer.Account_Name, "Another")));
        }

        [Fact]
        public void The_account_statement_shows_the_headers_of_the_statements_and_prints()
        {
            cAccounts customer = Account("Printed statement customer", "-"), box = Account("Printed statement box", "-");
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, customer, box, 60));
            string prints = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            using (var statement = new global::ZalveRix.GUI.Accounts.Reports.frmAccountStatment { AccObj = customer })
            {
                statement.Show();
                Assert.Equal(new[] { "التاريخ", "العملية", "الرقم", "البيــــــان", "مدين", "دائن", "الرصيد" },
                    Field<DataGridView>(statement, "dgResult").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                var before = System.IO.Directory.Exists(prints) ? System.IO.Directory.GetFiles(prints) : new string[0];
                Field<Button>(statement, "btnPrint").PerformClick();
                var printed = System.IO.Directory.GetFiles(prints).Except(before).ToArray();
                foreach (string f in printed) System.IO.File.Delete(f);
                Assert.Single(printed);
            }
        }

        [Fact]
        public void The_account_statement_runs_the_balance_by_the_nature_of_the_account()
        {
            cAccounts customer = Account("Statement customer", "-"), sales = Account("Statement sales", "+"), box = Account("Statement box", "-");
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, sales, customer, 345));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, customer, box, 45));

            foreach (var (acc, count, balance) in new[] { (customer, 3, 300m), (sales, 2, 345m) })
                using (var statement = new global::ZalveRix.GUI.Accounts.Reports.frmAccountStatment { AccObj = acc, OldBalance = true })
                {
                    statement.Show();
                    var rows = ((DataTable)Field<DataGridView>(statement, "dgResult").DataSource).Rows;
                    Assert.Equal((count, balance), (rows.Count, (decimal)rows[count - 1]["Balance"]));
                }
        }

        [Fact]
        public void The_daily_journal_of_the_cash_box_refuses_a_wrong_date_and_runs_the_balance_of_its_one_date()
        {
            cAccounts box = Account("Daily box", "-"), customer = Account("Daily customer", "-");
            Voucher(5, customer, box, 150);
            Voucher(6, box, customer, 40);
            DBL.AppSetting.BOXACC = box;
            var daily = MenuForm("GUI.Reports.rptDailyNote", 0);
            daily.Show();
            var date = Field<global::ZalveRix.CustomControl.DateControl>(daily, "dt");
            date.CurrentDate();
            Field<TextBox>(date, "txtDay").Text = "45";
            Call(daily, "btnGenerate_Click", null, EventArgs.Empty);
            Assert.Null(Field<DataGridView>(daily, "dgReport").DataSource);

            date.CurrentDate();
            Call(daily, "btnGenerate_Click", null, EventArgs.Empty);
            var rows = ((DataTable)Field<DataGridView>(daily, "dgReport").DataSource).Rows;
            daily.Close();
            Assert.Equal((3, 110m), (rows.Count, decimal.Parse(rows[2]["Balance"].ToString())));
        }
    
        [Fact]
        public void The_trial_balance_of_the_period_shows_what_each_account_moved_and_its_closing_side_with_Cr_as_debit()
        {
            cAccounts box = Account("Trial box", "-"), customer = Account("Trial customer", "-");
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, customer, box, 250));

            var trial = MenuForm("GUI.Accounts.Reports.frmTrailBalance", 0);
            trial.Show();
            Call(trial, "btnExecute_Click", null, EventArgs.Empty);
            var grid = Field<DataGridView>(trial, "dgReport");
            var rows = (System.Collections.Generic.List<TrailBalance>)grid.DataSource;
            string debitHeader = grid.Columns["TCr"].HeaderText;
            trial.Close();
            Assert.Equal("حركة مدين", debitHeader);
            TrailBalance debtor = rows.Single(r => r.Account_ID == customer.Account_ID), creditor = rows.Single(r => r.Account_ID == box.Account_ID);
            Assert.Equal((250m, 0m, 250m, 0m), (debtor.TDb, debtor.TCr, debtor.BDb, debtor.BCr));
            Assert.Equal((0m, 250m, 0m, 250m), (creditor.TDb, creditor.TCr, creditor.BDb, creditor.BCr));
        }

        [Fact]
        public void The_unposted_operations_list_a_saved_receipt_with_its_amount_until_it_is_posted()
        {
            cAccounts box = Account("Unposted box", "-"), customer = Account("Unposted customer", "-");
            int receipt = Voucher(5, customer, box, 75);
            decimal[] Listed()
            {
                var list = MenuForm("GUI.Accounts.Reports.frmTransactionStatus", 0);
                list.Show();
                Call(list, "btnExecute_Click", null, EventArgs.Empty);
                var amounts = Field<DataGridView>(list, "dg").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToInt32(r.Cells["movmnt"].Value) == 5 && Convert.ToInt32(r.Cells["INVNO"].Value) == receipt)
                    .Select(r => Convert.ToDecimal(r.Cells["TrAmount"].Value)).ToArray();
                list.Close();
                return amounts;
            }
            Assert.Equal(new[] { 75m }, Listed());

            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, receipt);
            Assert.Empty(Listed());
        }

        /// <summary>A simple receipt of Amount from the chosen account into the user's box, saved on the screen of the Accounts menu.</summary>
        static frmParent SimpleReceipt(cAccounts customer, cAccounts box, string Amount)
        {
            cUserCookie.UserObj.Box_Acc_ID = box.Account_ID;
            var receipt = (frmParent)MenuForm("GUI.Accounts.frmSimpleNotes", 5);
            receipt.Show();
            receipt.GetType().GetField("AccObj", Private).SetValue(receipt, customer);
            Field<TextBox>(receipt, "txtAccountName").Text = customer.Account_Name;
            Field<TextBox>(receipt, "txtAccount_Number").Text = customer.Account_Number.ToString();
            Field<TextBox>(receipt, "txtAmount").Text = Amount;
            Field<ZalveRix.CustomControl.DateTimeControl>(receipt, "dt").CurrentDate();
            receipt.FSave();
            return receipt;
        }

        [Fact]
        public void A_simple_receipt_keeps_the_users_box_on_the_Cr_side_and_the_chosen_account_on_the_Dt_side()
        {
            cAccounts box = Account("Simple box", "-"), customer = Account("Simple customer", "-");
            var receipt = SimpleReceipt(customer, box, "80");
            var hd = Field<Entity.TransactionsHD>(receipt, "hdObj");
            receipt.Close();
            var saved = new DAL.TransactionsHD().getHD(cUserCookie.Year, 5, 1, hd.Transaction_No);
            Assert.Equal((box.Account_ID, customer.Account_ID, 80m), (saved.Cr_Account_ID, saved.Dt_Account_ID, saved.Transaction_Amount));
        }
    
        [Fact]
        public void A_simple_receipt_prints_its_title_and_from_the_chosen_account_to_the_users_box()
        {
            cAccounts box = Account("Printed box", "-"), customer = Account("Printed customer", "-");
            var receipt = SimpleReceipt(customer, box, "30");
            receipt.FPrint();
            var print = Field<DBL.Printing.Notice.cNoticePrinting>(receipt, "notePrint");
            receipt.Close();
            Assert.Equal(("سند قبض", customer.Account_Number.ToString(), customer.Account_Name, box.Account_Number.ToString(), box.Account_Name), (print.TTitle, print.DbAccNo, print.DbAccName, print.CrAccNo, print.CrAccName));
        }

        [Fact]
        public void The_account_tree_keeps_the_company_its_one_root_beside_card_accounts_and_makes_a_sub_account_under_its_main_assets_account()
        {
            Account("Main Box", "-");
            Account("Bank Riyad", "-");
            DBL.AppSetting.ACCSYSTEM = 'A';
            var chart = MenuForm("GUI.Accounts.frmAccounts", 0);
            chart.Show();
            TreeNode company = Assert.Single(Field<TreeView>(chart, "trAccount").Nodes.Cast<TreeNode>());
            Assert.Equal(0, ((cAccounts)company.Tag).Account_ID);
            Assert.Superset(new System.Collections.Generic.HashSet<int> { 10, 20, 30, 40 }, company.Nodes.Cast<TreeNode>().Select(n => ((cAccounts)n.Tag).Account_Number).ToHashSet());
            Call(chart, "Select_Account", company.Nodes.Cast<TreeNode>().Single(n => ((cAccounts)n.Tag).Account_Number == 10));
            Call(chart, "mnuNewAccount_Click", null, EventArgs.Empty);
            Field<TextBox>(chart, "txtAccount_Name").Text = "Petty box";
            Field<ComboBox>(chart, "cmbAcc_Desc").SelectedIndex = 2;
            ((frmParent)chart).FSave();
            chart.Close();
            var made = fx.Query("select Account_Number, levelid, isMain from AccountsTable where Account_Name = 'Petty box' and parentid = (select Account_ID from AccountsTable where Account_Number = 10)");
            fx.Execute("delete from AccountsTable where Account_Name = 'Petty box'");
            Assert.Equal(2, Convert.ToInt32(made.Rows[0]["levelid"]));
            Assert.StartsWith("10", made.Rows[0]["Account_Number"].ToString());
        }

        [Fact]
        public void Main_accounts_made_in_the_chart_end_in_0_apart_from_the_sub_accounts_so_the_balance_sheet_runs_with_them()
        {
            DBL.AppSetting.ACCSYSTEM = 'A';
            var chart = MenuForm("GUI.Accounts.frmAccounts", 0);
            chart.Show();
            TreeNode company = Field<TreeView>(chart, "trAccount").Nodes[0];
            string Propose(int Parent, string Menu)
            {
                Call(chart, "Select_Account", company.Nodes.Cast<TreeNode>().Single(n => ((cAccounts)n.Tag).Account_Number == Parent));
                Call(chart, Menu, null, EventArgs.Empty);
                return Field<TextBox>(chart, "txtAccount_Number").Text;
            }
            string sub = Propose(30, "mnuNewAccount_Click"), main30 = Propose(30, "mnuNewMain_Click"), main = Propose(10, "mnuNewMain_Click");
            Field<TextBox>(chart, "txtAccount_Name").Text = "Fixed assets";
            Field<ComboBox>(chart, "cmbAcc_Desc").SelectedIndex = 0;
            ((frmParent)chart).FSave();
            chart.Close();
            var sheet = MenuForm("GUI.Accounts.FinalReport.frmBalanceSheet", 0);
            sheet.Show();
            Field<TextBox>(sheet, "txtLevel").Text = "2";
            Exception thrown = Record.Exception(() => Call(sheet, "btnExecute_Click", null, EventArgs.Empty));
            sheet.Close();
            fx.Execute("delete from AccountsTable where Account_Name = 'Fixed assets'");
            Assert.Equal(("0", true, null), (main.Substring(2), main30 != sub, thrown));
        }

        [Fact]
        public void The_customer_card_of_the_account_tree_places_a_customer_under_the_seeded_customers_main_account()
        {
            DBL.AppSetting.ACCSYSTEM = 'A';
            // the customers other tests made on the 'S' card, with no place in the tree, stand aside as on a fresh database
            fx.Execute("update AccountsTable set Acc_Desc = -2 where Acc_Desc = 2 and isnull(parentid, 0) = 0");
            var card = (frmParent)MenuForm("GUI.Accounts.frmSimpeAccount", 2);
            card.Show();
            card.FNew();
            Field<TextBox>(card, "txtAccount_Name").Text = "Tree customer";
            card.FSave();
            card.Close();
            fx.Execute("update AccountsTable set Acc_Desc = 2 where Acc_Desc = -2");
            var made = fx.Query("select a.levelid, a.Account_State, p.Account_Number from AccountsTable a join AccountsTable p on p.Account_ID = a.parentid where a.Account_Name = 'Tree customer'").Rows[0];
            Assert.Equal((3, "-", 120L), (Convert.ToInt32(made[0]), (string)made[1], Convert.ToInt64(made[2])));
        }

        [Fact]
        public void The_balance_sheet_of_the_account_tree_shows_each_final_account_by_its_nature_and_the_totals()
        {
            DBL.AppSetting.ACCSYSTEM = 'A';
            Tree(100, "Assets", 1, "-", true, 1);
            cAccounts cash = Tree(110, "Cash", 2, "-", false, 1);
            Tree(200, "Liabilities", 1, "+", true, 1);
            cAccounts capital = Tree(210, "Capital", 2, "+", false, 1);
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, capital, cash, 500));

            var sheet = MenuForm("GUI.Accounts.FinalReport.frmBalanceSheet", 0);
            sheet.Show();
            Field<TextBox>(sheet, "txtLevel").Text = "2";
            Call(sheet, "btnExecute_Click", null, EventArgs.Empty);
            var rows = Field<DataGridView>(sheet, "dgReport").Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["Account_Name"].Value.ToString(), r => (decimal)r.Cells["Account_Balance"].Value);
            sheet.Close();
            Assert.Equal((500m, 500m, 500m), (rows["Cash"], rows["Capital"], rows["Assets"]));
            Assert.Equal(500m + rows["مخزون آخر المــــدة"], rows["إجمــــــــالي الأصول"]);
        }

        [Fact]
        public void The_balance_sheet_runs_with_a_one_digit_account_made_in_the_chart_and_types_each_account_by_its_first_digit()
        {
            DBL.AppSetting.ACCSYSTEM = 'A';
            var chart = MenuForm("GUI.Accounts.frmAccounts", 0);
            chart.Show();
            TreeNode company = Field<TreeView>(chart, "trAccount").Nodes[0];
            Call(chart, "Select_Account", company.Nodes.Cast<TreeNode>().Single(n => ((cAccounts)n.Tag).Account_Number == 10));
            Call(chart, "mnuNewAccount_Click", null, EventArgs.Empty);
            Field<TextBox>(chart, "txtAccount_Number").Text = "1";
            Field<TextBox>(chart, "txtAccount_Name").Text = "One digit cash";
            Field<ComboBox>(chart, "cmbAcc_Desc").SelectedIndex = 0;
            ((frmParent)chart).FSave();
            chart.Close();
            var sheet = MenuForm("GUI.Accounts.FinalReport.frmBalanceSheet", 0);
            sheet.Show();
            Field<TextBox>(sheet, "txtLevel").Text = "2";
            Exception thrown = Record.Exception(() => Call(sheet, "btnExecute_Click", null, EventArgs.Empty));
            string Type(string Name) => Field<DataGridView>(sheet, "dgReport").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Account_Name"].Value.ToString() == Name).Select(r => r.Cells["AccountType"].Value.ToString()).FirstOrDefault();
            var types = (Type("One digit cash"), Type("العملاء"));
            sheet.Close();
            fx.Execute("delete from AccountsTable where Account_Name = 'One digit cash'");
            Assert.Equal((null, "1", "1"), (thrown, types.Item1, types.Item2));
        }
    
        [Fact]
        public void The_income_statement_of_the_account_tree_shows_each_main_account_by_its_nature_to_the_chosen_level()
        {
            DBL.AppSetting.ACCSYSTEM = 'A';
            cAccounts box = Account("Income box", "-");
            Tree(300, "Revenues", 1, "-", true, 2);
            Tree(310, "Sales revenue", 2, "-", true, 2);
            cAccounts shop = Tree(311, "Shop sales", 3, "-", false, 2);
            Tree(400, "Expenses", 1, "+", true, 2);
            cAccounts rent = Tree(410, "Rent", 2, "+", false, 2);
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, box, shop, 900));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, rent, box, 200));

            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f is global::ZalveRix.AdvAccounting.Reports.frmReportOption)
                    {
                        ((NumericUpDown)f.Controls[1]).Value = 2;
                        ((Button)f.Controls[0]).PerformClick();
                    }
                    else f.Close();
            };
            answer.Start();
            var income = MenuForm("AdvAccounting.Reports.frmReport2", 2);
            income.Show();
            answer.Dispose();
            var rows = ((DataTable)Field<DataGridView>(income, "dg").DataSource).Rows.Cast<DataRow>().Where(r => r["Account_Name"] is string).ToDictionary(r => (string)r["Account_Name"] + r["MainAcc"]);
            income.Close();
            Assert.Equal((900m, 900m, 200m), ((decimal)rows["Revenues3"]["A1"], (decimal)rows["Sales revenue3"]["A2"], (decimal)rows["Expenses4"]["A1"]));
        }

        [Fact]
        public void The_aging_report_puts_what_a_customer_owes_of_this_month_in_its_first_period()
        {
            cAccounts customer = Account("Aging customer", "-"), sales = Account("Aging sales", "+"), box = Account("Aging box", "-");
            fx.Execute("update AccountsTable set Acc_Desc = 2 where Account_ID = @id", new System.Data.SqlClient.SqlParameter("@id", customer.Account_ID));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, sales, customer, 345));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, customer, box, 45));

            var aging = MenuForm("GUI.Reports.Accounting.rptAgingReport", 0);
            aging.Show();
            Call(aging, "btnGenerate_Click", null, EventArgs.Empty);
            var dg = Field<DataGridView>(aging, "dg");
            for (int i = 0; i < 200 && dg.DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            var line = ((System.Collections.IEnumerable)dg.DataSource).Cast<DBL.Report.AgingReport.Line>().Single(l => l.AccountID == customer.Account_ID);
            aging.Close();
            Assert.Equal((300m, 0m, 300m), (line.P0_30, line.Over_90, line.Balance));
        }
    
        [Fact]
        public void The_accounts_summary_of_a_kind_shows_each_balance_by_its_nature_and_hides_the_zero_ones()
        {
            cAccounts owing = Account("Summary owing", "-"), settled = Account("Summary settled", "-"), box = Account("Summary box", "-");
            fx.Execute("update AccountsTable set Acc_Desc = 2 where Account_ID in (@a, @b)", new System.Data.SqlClient.SqlParameter("@a", owing.Account_ID), new System.Data.SqlClient.SqlParameter("@b", settled.Account_ID));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, box, owing, 120));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 12, Voucher(12, box, settled, 60));
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, settled, box, 60));

            var summary = MenuForm("GUI.Accounts.Reports.frmAccountListBreif", 0);
            summary.Show();
            Field<FlowLayoutPanel>(summary, "flowLayoutPanel1").Controls.Cast<Button>().Single(b => (int)b.Tag == 2).PerformClick();
            var rows = Field<System.Collections.Generic.List<global::ZalveRix.GUI.Accounts.Reports.RepObj>>(summary, "RepLst");
            summary.Close();
            Assert.Equal(120m, rows.Single(r => r.Account_Number == owing.Account_Number).Balance);
            Assert.DoesNotContain(rows, r => r.Account_Number == settled.Account_Number);
        }

        [Fact]
        public void An_account_card_edited_to_the_number_of_another_account_keeps_its_own_number()
        {
            DBL.AppSetting.ACCSYSTEM = 'S';
            string Name = "Renumbered card " + new Random().Next(100000, 999999);
            cAccounts card = Card(Name, 2), other = Account("Renumber target", "-");
            using (var pick = new Timer { Interval = 100 })
            using (var form = MenuForm("Accounts.frmAccounts", 0))
            {
                pick.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (m is global::ZalveRix.Accounts.frmAccountSearch) { Field<TextBox>(m, "txtKeyword").Text = Name; Call(m, "Select_Account"); }
                        else m.Close();
                };
                pick.Start();
                form.Show();
                Call(form, "FSearch");
                Call(form, "FEdit");
                Field<TextBox>(form, "txtAcNo").Text = other.Account_Number.ToString();
                Call(form, "FSave");
            }
            Assert.Equal(card.Account_Number, new DAL.Accounting.Accounts().ListAll().Single(a => a.Account_ID == card.Account_ID).Account_Number);
        }

        [Fact]
        public void An_account_card_saved_with_an_Arabic_name_shows_the_name_in_the_account_list_and_the_accounts_summary()
        {
            DBL.AppSetting.ACCSYSTEM = 'S';
            const string Name = "صندوق الفرع";
            int Number = new Random().Next(100000, 999999);
            using (CloseTests.AnswerMessages())
            using (var card = MenuForm("Accounts.frmAccounts", 0))
            {
                card.Show();
                Call(card, "FNew");
                Field<TextBox>(card, "txtAcNo").Text = Number.ToString();
                Field<TextBox>(card, "txtAcName").Text = Name;
                Field<ComboBox>(card, "cmbAccDesc").SelectedValue = 1;
                Call(card, "FSave");
            }
            cAccounts supplier = new DAL.Accounting.Accounts().ListAll().Single(a => a.Account_Number == Number);
            Run(MenuForm("GUI.Accounts.PostJR", 1), 5, Voucher(5, supplier, Account("Arabic name box", "-"), 80));

            using (var list = MenuForm("Accounts.frmAccountList", 0))
            {
                list.Show();
                Field<RadioButton>(list, "rdSupplier").Checked = true;
                Field<Button>(list, "btnFind").PerformClick();
                Assert.Contains(Field<DataGridView>(list, "dgResult").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Account_Name"].Value) == Name);
            }
            using (var summary = MenuForm("GUI.Accounts.Reports.frmAccountListBreif", 0))
            {
                summary.Show();
                Field<FlowLayoutPanel>(summary, "flowLayoutPanel1").Controls.Cast<Button>().Single(b => (int)b.Tag == 1).PerformClick();
                var rows = Field<System.Collections.Generic.List<global::ZalveRix.GUI.Accounts.Reports.RepObj>>(summary, "RepLst");
                Assert.Equal(Name, rows.Single(r => r.Account_Number == Number).Account_Name);
            }
        }

        [Fact]
        public void The_statement_by_posts_takes_the_rows_of_the_years_its_opening_balance_takes()
        {
            cAccounts customer = Account("Posts customer", "-"), box = Account("Posts box", "-");
            int LastYear = cUserCookie.Year - 1, From = LastYear * 10000 + 1201;
            Voucher(5, customer, box, 30);
            Voucher(5, customer, box, 70);
            fx.Execute("update TransactionsTable set issyear = @y, Transaction_Dates = @d where Cr_Account_ID = @id and Transaction_Amount = 70",
                new System.Data.SqlClient.SqlParameter("@y", LastYear), new System.Data.SqlClient.SqlParameter("@d", LastYear * 10000 + 1231), new System.Data.SqlClient.SqlParameter("@id", box.Account_ID));
            var dal = new DAL.Accounting.AccountStatment();
            int Rows(char AccountingSystem) => dal.getAccountHistoryPerPost(customer.Account_ID, From, Today, AccountingSystem, cUserCookie.Year).Count;
            var counts = (Rows('A'), Rows('S'));
            // an entry of last year would end the trial of the database the other tests share
            fx.Execute("delete from TransactionsTable where issyear = @y and Cr_Account_ID = @id", new System.Data.SqlClient.SqlParameter("@y", LastYear), new System.Data.SqlClient.SqlParameter("@id", box.Account_ID));
            Assert.Equal((1, 2), counts);
        }

        [Fact]
        public void The_account_reports_print_the_same_page_again_on_a_second_print()
        {
            cAccounts customer = Account("Reprinted customer", "-"), box = Account("Reprinted box", "-");
            Voucher(5, customer, box, 40);
            string prints = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            string[] Print(Form report)
            {
                var before = System.IO.Directory.Exists(prints) ? System.IO.Directory.GetFiles(prints) : new string[0];
                Call(report, "FPrint");
                var printed = System.IO.Directory.GetFiles(prints).Except(before).OrderBy(f => f).ToArray();
                var pages = printed.Select(f => Convert.ToBase64String(System.Security.Cryptography.MD5.Create().ComputeHash(System.IO.File.ReadAllBytes(f)))).ToArray();
                foreach (string f in printed) System.IO.File.Delete(f);
                return pages;
            }
            foreach (Form report in new Form[] { new global::ZalveRix.Accounts.frmAcReports(customer.Account_ID, customer.Account_Name, Today, Today),
                new global::ZalveRix.AdvAccounting.Reports.frmAccountStatment(customer.Account_ID, customer.Account_Name, Today, Today) })
                using (report)
                {
                    report.Show();
                    var first = Print(report);
                    Assert.Single(first);
                    Assert.Equal(first, Print(report));
                }
        }

        [Fact]
        public void Double_clicking_a_row_of_the_account_reports_that_is_no_transaction_opens_nothing()
        {
            cAccounts customer = Account("Double clicked customer", "-"), box = Account("Double clicked box", "-");
            Voucher(5, customer, box, 40);
            // from tomorrow: the old balance row, then the report's blank and total rows
            var reports = new (Form, string)[] { (new global::ZalveRix.Accounts.frmAcReports(customer.Account_ID, customer.Account_Name, Today + 1, Today + 1), "dgAccountSummary_DoubleClick"),
                (new global::ZalveRix.AdvAccounting.Reports.frmAccountStatment(customer.Account_ID, customer.Account_Name, Today + 1, Today + 1), "dgAccountSummary_DoubleClick_1") };
            foreach (var (report, handler) in reports)
                using (report)
                {
                    report.Show();
                    var dg = Field<DataGridView>(report, "dgAccountSummary");
                    int forms = Application.OpenForms.Count;
                    Assert.Equal("رصيد سابق", dg["Description", 0].Value);
                    for (int i = 0; i < dg.Rows.Count; i++)
                    {
                        dg.CurrentCell = dg["Description", i];
                        Call(report, handler, null, EventArgs.Empty);
                    }
                    Assert.Equal(forms, Application.OpenForms.Count);
                }
            cAccounts idle = Account("Double clicked idle", "-");
            foreach (var (empty, handler) in new (Form, string)[] { (new global::ZalveRix.Accounts.frmAcReports(idle.Account_ID, idle.Account_Name, Today, Today), "dgAccountSummary_DoubleClick"),
                (new global::ZalveRix.AdvAccounting.Reports.frmAccountStatment(idle.Account_ID, idle.Account_Name, Today, Today), "dgAccountSummary_DoubleClick_1") })
                using (empty)
                {
                    empty.Show();
                    Call(empty, handler, null, EventArgs.Empty);
                }
        }
    }
}
