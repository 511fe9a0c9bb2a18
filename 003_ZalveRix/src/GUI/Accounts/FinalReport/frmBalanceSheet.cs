/*
 * Builds a balance sheet for the user's year, up to the chosen date. On load, the form sets up the
 * date picker and passes the grid to the inherited _dgResult. The execute button runs
 * Generate_Report. That method lists accounts by level, keeps those with FinalAccount equal to 1,
 * reads each posted balance, and adds stock, profit-and-loss and total rows. The rows are
 * anonymous objects bound through a BindingSource, so Format_DG depends on their property names as
 * column names. PrePrinting reads Report_Date, which Generate_Report sets first.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DAL.Accounting;
using DBL;
using Entity;
using Entity.Accounting;
using ZalveRix.CustomControl;
using AppSetting = DBL.AppSetting;

#endregion

namespace ZalveRix.GUI.Accounts.FinalReport {
    public partial class frmBalanceSheet : rptParent {

        /// <summary>
        /// Rows bound to the grid, rebuilt on each run: one anonymous object per account plus the
        /// summary rows.
        /// </summary>
        private List<object> RepList;
        private List<cAccounts> AccList;
        /// <summary>
        /// End date as an integer taken from dtTo; Generate_Report sets it and PrePrinting reads it
        /// for the period text.
        /// </summary>
        private int Report_Date = 0;
        public frmBalanceSheet() {
            InitializeComponent();
        }

        private void frmBalanceSheet_Load(object sender, EventArgs e) {

            dtTo.Set_Calender(AppSetting.CALENDER);
            dtTo.CurrentDate();
            dtTo.changeControlColor(BackColor);
            dtTo.ChangeBackground(BackColor);
            dtTo.SetYear(cUserCookie.Year, false);
            // Hands the grid to the inherited report base at load time, before any report has been
            // generated.
            _dgResult = dgReport;

        }
        private void Generate_Report() {

            CurrancyTools.setCurrSymbole();
            RepList = new List<object>();
            int level = 0;
            // A non-numeric level leaves level at 0, and the account lookups below then run with
            // 0.
            int.TryParse(txtLevel.Text, out level);

            Report_Date = dtTo.getDateAsInt();

            DAL.Accounting.Accounts Acc = new DAL.Accounting.Accounts();
            DAL.cAccountsReports Post = new DAL.cAccountsReports();

            if (!ckCurrentLevel.Checked) // عرض كل المستويات حتى المستوي المحدد في حقل المستوى
                AccList = Acc.ListAccountsToLevel(level);
            else // عرض مستوى الحسابات المحدد في حقل المستوى فقط
                AccList = Acc.ListAccountsByLevel(level);



            // Keeps only final accounts, sorted by number ascending; the loop below walks them in
            // that order.
            AccList = AccList.FindAll(x => x.FinalAccount == 1).OrderBy(x => x.Account_Number).ToList();
            // Largest account number whose digits start with "1" (and "2" on the next line), or -1
            // when the list has none. The total blocks are inserted right after these accounts'
            // rows.
            int MaxAssetsAccountNumber = AccList.FindAll(x => x.Account_Number.ToString().StartsWith("1")).Select(x => x.Account_Number).DefaultIfEmpty(-1).Max();
            int MaxLiabilityAccountNumber = AccList.FindAll(x => x.Account_Number.ToString().StartsWith("2")).Select(x => x.Account_Number).DefaultIfEmpty(-1).Max();

            decimal Amount = 0;

            foreach (cAccounts x in AccList) {
                if (x.FinalAccount == 1) {
                    DataTable Res = Post.getPostedAccountBalance(new Entity.cAccountsReports {
                        AccountNumber = x.Account_Number, ToDate = dtTo.getDateAsInt(), isMain = x.isMain
                    }, cUserCookie.Year, 1);


                    decimal Balance = 0;
                    // Balance stays 0 when the query returns no rows. Otherwise only the first
                    // row's Cr and Db columns are read, and an unparsable value counts as 0.
                    if (Res != null && Res.Rows.Count > 0) {
                        decimal CrDebit = 0;
                        decimal DbDebit = 0;
                        decimal.TryParse(Res.Rows[0]["Cr"].ToString(), out CrDebit);
                        decimal.TryParse(Res.Rows[0]["Db"].ToString(), out DbDebit);


                        // The level-1 account whose number starts with the same first digit. For
                        // example, account 1102 pairs with a level-1 account such as 1.
                        cAccounts parents = AccList.Find(w => w.Account_Number.ToString().StartsWith(x.Account_Number.ToString().Substring(0, 1)) && w.levelid == 1);
                        // A "+" state takes debit minus credit, and any other state takes credit
                        // minus debit. If the state differs from the parent's, the sign flips:
                        // state "-" under a "+" parent with Cr 100 and Db 40 gives 60, then -60.
                        if (x.Account_State.Trim() == "+")
                            Balance = DbDebit - CrDebit;
                        else
                            Balance = CrDebit - DbDebit;

                        // تعدل قيمة الحساب  في حالة اختلاف طبيعة الحساب الحالي عن الحساب الرئيسي
                        if (parents != null && x.Account_State != parents.Account_State) Balance *= -1;
                    }

                    // Only accounts exactly at the chosen level feed the running total, so the
                    // total comes from a single level.
                    if (x.levelid == level)
                        Amount += Balance;

                    // AccountType holds the first digit of the account number; Format_DG hides it
                    // and Level later.
                    var model = new {
                        AccountNumber = x.Account_Number, Account_Name = x.Account_Name, Account_Balance = Balance, Level = x.levelid, AccountType = x.Account_Number.ToString().Substring(0, 1)
                    };
                    RepList.Add(model);

                    // مجموع الاصول 

                    if (x.Account_Number == MaxAssetsAccountNumber) {

                        // Closing stock uses the dated lookup when its out flag comes back true;
                        // otherwise the current stock amount replaces it.
                        decimal StockAmount = 0;
                        bool IsBalance = false;
                        StockAmount = Post.getStockAmount(dtTo.getDateAsInt(), out IsBalance);
                        if (!IsBalance)
                            StockAmount = Post.getCurrStockAmount();

                        RepList.Add(new {
                            AccountNumber = 0, Account_Name = "مخزون آخر المــــدة", Account_Balance = StockAmount, Level = level, AccountType = x.Account_Number.ToString().Substring(0, 1)
                        });
                        // Stock joins the running total before the total row is written, and
                        // Amount is then reset to zero for the next group. For example, level
                        // balances 500 and 300 plus stock 200 give 1000.
                        Amount += StockAmount;

                        RepList.Add(new {
                            AccountNumber = 0, Account_Name = "إجمــــــــالي الأصول", Account_Balance = Amount, Level = level, AccountType = x.Account_Number.ToString().Substring(0, 1)
                        });
                        Amount = 0;
                    }
                    // مجموع الخصوم و رأس المال

                    if (x.Account_Number == MaxLiabilityAccountNumber) {
                        // The user's profit-or-loss figure is added to the running total and shown
                        // as its own row before the liabilities total; after that the total
                        // resets.
                        Amount += cUserCookie.ProfLosAmount;
                        RepList.Add(new {
                            AccountNumber = 0, Account_Name = "الأرباح والخسائر", Account_Balance = cUserCookie.ProfLosAmount, Level = level, AccountType = x.Account_Number.ToString().Substring(0, 1)
                        });


                        RepList.Add(new {
                            AccountNumber = 0, Account_Name = "إجمــــــــالي الخصوم", Account_Balance = Amount, Level = level, AccountType = x.Account_Number.ToString().Substring(0, 1)
                        });
                        Amount = 0;
                    }

                }
            }


            // Through the BindingSource, the properties of the anonymous rows become the grid's
            // columns.
            BindingSource source = new BindingSource();
            source.DataSource = RepList;
            dgReport.DataSource = source;

            // Must follow binding, because the columns exist only after DataSource is set.
            Format_DG();
            PrePrinting();
        }

        private void btnExecute_Click(object sender, EventArgs e) {
            Generate_Report();
        }

        /// <summary>
        /// Columns are looked up by the anonymous rows' property names, so renaming a property
        /// breaks these lines. Balances use the currency format with two decimals.
        /// </summary>
        private void Format_DG() {
            dgReport.Columns["AccountType"].Visible = false;
            dgReport.Columns["Level"].Visible = false;
            dgReport.Columns["AccountNumber"].HeaderText = "الرقــــم ";
            dgReport.Columns["AccountNumber"].Width = 100;
            dgReport.Columns["Account_Name"].HeaderText = "الحســــاب ";
            dgReport.Columns["Account_Name"].Width = 400;
            dgReport.Columns["Account_Name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgReport.Columns["Account_Balance"].HeaderText = "الرصيــــد";
            dgReport.Columns["Account_Balance"].Width = 150;
            dgReport.Columns["Account_Balance"].DefaultCellStyle.Format = "c2";
            dgReport.Columns["Account_Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void PrePrinting() {
            ReportTitle = "الميزانية العمومية";
            // The custom numeric format places slashes counting from the right, so an eight-digit
            // value splits 4/2/2.
            ReportPeriod = "إلى تاريخ  " + Report_Date.ToString("####/##/##");
        }
    }
}
