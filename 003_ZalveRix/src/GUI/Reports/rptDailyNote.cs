/*
 * Builds a one-day journal for the date in dt and shows it in dgReport, with debit and credit
 * totals and print settings. GenerateReport either reads the cash box account's entries for that
 * day, its prior balance and its account state, or, when ckAllTransaction is checked, every
 * transaction of the day. The source rows are copied into a fixed-column table, and Cal_Balance
 * adds a cumulative balance only in cash box mode. The finished table stays in dtReport, which the
 * print button sends to the printed report, so a report must be generated before printing.
 */
using DAL.Reports;
using DBL;
using DBL.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports
{
    public partial class rptDailyNote : rptParent
    {
        /// <summary>
        /// Last generated report table, shared by GenerateReport, the grid and btnPrint_Click, and
        /// replaced on every run.
        /// </summary>
        System.Data.DataTable dtReport;
        /// <summary>
        /// Account state of the cash box account; set only in cash box mode and passed to the
        /// balance calculation for each row.
        /// </summary>
        char AccountState = ' ';
        TransactionsReport dal = new TransactionsReport();
        public rptDailyNote()
        {
            InitializeComponent();
            // Hands the date control and the result grid to the base form's fields.
            dtFrom = dt;
            _dgResult = dgReport;
        }
        /// <summary>
        /// Balance is a string column because it stores the balance helper's result for each row;
        /// Cr and Db are decimals and stay empty where a row has no value.
        /// </summary>
        public System.Data.DataTable CreateTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new DataColumn("Cr", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Db", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Account_Number", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Account_Name", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Notes", System.Type.GetType("System.String")));
            return dt;
        }
        public void GenerateReport()
        {
            TransactionsReport Tr = new TransactionsReport();
            System.Data.DataTable dtNotes = null, _dtBalnce = null;
            dtReport = CreateTable();

            if (!ckAllTransaction.Checked)
            {
                dtNotes = Tr.getDalyAccountNote(dt.getDateAsInt(), AppSetting.BOXACC.Account_Number);
                _dtBalnce = Tr.getAccountBalance(AppSetting.BOXACC.Account_Number, dt.getDateAsInt(), cUserCookie.Year, AppSetting.ACCSYSTEM);
                DAL.Accounting.Accounts ACC = new DAL.Accounting.Accounts();
                AccountState = ACC.getAccoutnState(AppSetting.BOXACC.Account_ID);
            }
            else
                dtNotes = Tr.getDailyNote(dt.getDateAsInt());
            // A prior balance row exists only in cash box mode, and its net amount goes into one
            // column. For example, Cr 500 and Db 200 give Cr 300 with Db empty, while equal sums
            // put 0 in Db.
            if (_dtBalnce != null && _dtBalnce.Rows.Count > 0)
            {
                decimal cr = 0, db = 0;
                decimal.TryParse(_dtBalnce.Rows[0]["Cr"].ToString(), out cr);
                decimal.TryParse(_dtBalnce.Rows[0]["Db"].ToString(), out db);
                DataRow dr = dtReport.NewRow();
                if (cr > db)
                {
                    dr["Cr"] = Math.Abs(cr - db);
                }
                else
                    dr["Db"] = Math.Abs(cr - db);
                dr["Notes"] = "رصيـــــــــد سابق";
                dtReport.Rows.Add(dr);
            }
            // Day totals leave out the prior balance row, which was added before this loop.
            decimal _cr = 0, _db = 0;
            foreach (DataRow row in dtNotes.Rows)
            {
                DataRow dr = dtReport.NewRow();
                dr["Cr"] = row["Cr"];
                dr["Db"] = row["Db"];
                // decimal.Parse throws when a Cr or Db value doesn't read as a decimal, so every
                // source row needs both filled.
                _cr += decimal.Parse(row["Cr"].ToString());
                _db += decimal.Parse(row["Db"].ToString());
                dr["Account_Number"] = row["Account_Number"];
                dr["Account_Name"] = row["Account_Name"];
                dr["Notes"] = row["Notes"];
                dtReport.Rows.Add(dr);
            }
            // The running balance starts from the prior balance row, because that row is first in
            // the table.
            if (!ckAllTransaction.Checked)
                Cal_Balance(dtReport);

            // Totals must be set before PreparePrinting, which copies these box texts into the
            // print summary line.
            txtCr.Text = _cr.ToString("n");
            txtDb.Text = _db.ToString("n");

            dgReport.DataSource = dtReport;
            PreparePrinting();
            if (dtReport != null)
            {
                // Column settings must follow the DataSource assignment, because that is when the
                // grid creates its columns from the table. Format "C" shows Cr and Db as currency.
                dgReport.Columns["Cr"].HeaderText = "مدين";
                dgReport.Columns["Cr"].Width = 85;
                dgReport.Columns["Cr"].DefaultCellStyle.Format = "C";
                dgReport.Columns["Db"].HeaderText = "دائن";
                dgReport.Columns["Db"].Width = 85;
                dgReport.Columns["Db"].DefaultCellStyle.Format = "C";
                dgReport.Columns["Balance"].HeaderText = "الرصيد";
                dgReport.Columns["Balance"].Width = 100;
                dgReport.Columns["Account_Number"].HeaderText = "رقم الحساب";
                dgReport.Columns["Account_Number"].Width = 85;
                dgReport.Columns["Account_Name"].HeaderText = "الحساب";
                dgReport.Columns["Account_Name"].Width = 200;
                dgReport.Columns["Notes"].HeaderText = "البيان";
                dgReport.Columns["Notes"].Width = 250;
            }
        }
        /// <summary>
        /// Walks the rows in order, keeping cumulative Cr and Db sums; empty cells fail TryParse
        /// and count as 0. For example, a prior Cr 300 followed by an entry with Db 100 sends sums
        /// of 300 and 100, with the account state, to the helper for the second row.
        /// </summary>
        void Cal_Balance(System.Data.DataTable dt)
        {
            decimal SummCr = 0;
            decimal SummDb = 0;
            foreach (DataRow row in dt.Rows)
            {
                decimal cr = 0, db = 0;
                decimal.TryParse(row["Cr"].ToString(), out cr);
                decimal.TryParse(row["Db"].ToString(), out db);
                SummCr += cr;
                SummDb += db;
                row["Balance"] = DBL.Tools.Accounting.getBalance(AccountState, SummCr, SummDb);
            }
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                GenerateReport();
            }
        }

        /// <summary>
        /// Reads the account's balance for the chosen date and year and formats the absolute
        /// difference, in parentheses when Db exceeds Cr. For example, Cr 100 and Db 250 give 150
        /// in parentheses; with no row it returns "0".
        /// </summary>
        private string getBalance(int Account_Number)
        {
            System.Data.DataTable dtBalance = dal.getAccountBalance(Account_Number, dt.getDateAsInt(), cUserCookie.Year, AppSetting.ACCSYSTEM);
            if (dtBalance != null && dtBalance.Rows.Count > 0)
            {
                decimal cr = 0, db = 0;
                decimal.TryParse(dtBalance.Rows[0]["Cr"].ToString(), out cr);
                decimal.TryParse(dtBalance.Rows[0]["Db"].ToString(), out db);
                decimal Balance = Math.Abs(cr - db);
                if (db > cr)
                    return "(" + Balance.ToString("n") + ")";
                return Balance.ToString("n");
            }
            return "0";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DBL.Printing.Reports.cReportPrinting _rptPrinting = new DBL.Printing.Reports.rptLDailyAccountNote();
            _rptPrinting.dt = dtReport;
            _rptPrinting.TTitle = "قيد اليومية";
            _rptPrinting.FDATE = dt.getDateAsInt();
            // A new PrinterSettings starts on the system default printer, so the report prints
            // there without a dialog.
            PrinterSettings printerSettings = new PrinterSettings();
            _rptPrinting.PrinterName = printerSettings.PrinterName;
            _rptPrinting.Print();
        }
        private void PreparePrinting()
        {
            ReportTitle = "قيد اليومية";
            // The custom format puts hyphens between the integer's digits, splitting an
            // eight-digit value into four, two and two.
            ReportPeriod = dt.getDateAsInt().ToString("####-##-##");

            Font myFont = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>();
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine { Line = "مدين  : " + txtCr.Text + "  دائن : " + txtDb.Text, fnt = myFont });
            SummaryBox = true;
        }

        private void rptDailyNote_Load(object sender, EventArgs e)
        {
            CurrancyTools.setCurrSymbole();
        }
    }
}
