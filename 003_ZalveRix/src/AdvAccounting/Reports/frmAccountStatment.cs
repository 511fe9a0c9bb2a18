/*
 * Shows one account's statement in a grid. Rows fetched through cTreeAccounts are mapped into a
 * fixed report table, given a running balance and a grand total, and offered for printing. Both
 * constructors do the work up front in a set order: read the account state, optionally add an
 * opening-balance row, map the fetched rows with FillData (which calls Cal_Balance), then let
 * Cal_Total bind the table to the grid and fill the total box and its label. The fields dt and
 * dtReport end up pointing at the same table, and FRefresh rebuilds it from scratch. Printing goes
 * either to external report printers or through pdAccountReport, whose PrintPage handler keeps its
 * page position and running sums in fields between calls.
 */
using Entity;
using ZalveRix.DB;
using ZalveRix.PrintingSetting;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveRix.AdvAccounting.Reports
{
    public partial class frmAccountStatment : BaseForm
    {
        #region Declaration
        /// <summary>
        /// Data access object used both for the period report and for the opening balance query.
        /// </summary>
        cTreeAccounts dbObj;
        /// <summary>
        /// Table bound to the grid; after FillData it references the same object as dtReport.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Period bounds kept as integers. FPrint2 and FPrint3 format them with the pattern
        /// ####/##/##, so an 8-digit value such as 12345678 prints as 1234/56/78, and the page
        /// handler passes them to ret_Date instead.
        /// </summary>
        int From;
        int To;
        int Acc_ID = 0;
        decimal Cr = 0;
        decimal Db = 0;
        /// <summary>
        /// Set by getAccountState and passed to getBalance for every running balance, so it must be
        /// read before FillData runs.
        /// </summary>
        char AccountState;
        /// <summary>
        /// Report table built by CreateDataTable; every row shown, the opening balance row
        /// included, is added here.
        /// </summary>
        DataTable dtReport;
        cSettings dbSetting;
        /// <summary>
        /// Localized labels chosen by ChangeLangauge; Cal_Total puts stCr or stDb into
        /// lblAccountState.
        /// </summary>
        private string stCr;
        private string stDb;
        private string stTotal;
        /// <summary>
        /// Holds CurrentPage and CurrentLine between PrintPage calls, so a multi-page print resumes
        /// where the previous page stopped.
        /// </summary>
        cPageDisplay prSetting = new cPageDisplay();

        string AccountName = "";
        /// <summary>
        /// Captured once when the form is created and passed to ChangeLayout.
        /// </summary>
        char Lang = cUserCookie.Lang;
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// Credit and debit sums carried across PrintPage calls; they are cleared on the last page
        /// so the next print starts at zero.
        /// </summary>
        decimal tmpCr = 0;
        decimal tmpDb = 0;
        #endregion
        /// <summary>
        /// Loads the rows that the one-argument GetAccountReport returns, with no opening balance
        /// row, and leaves From, To and AccountName at their defaults; Format_DataGird is not
        /// called here, so the grid keeps the column names as headers.
        /// </summary>
        public frmAccountStatment(int Acc_ID)
        {
            InitializeComponent();
            dtReport = CreateDataTable();
            ChangeLayout(Lang);
            dbObj = new cTreeAccounts();
            this.Acc_ID = Acc_ID;
            DataTable tb = dbObj.GetAccountReport(Acc_ID);
            // getAccountState has to run before FillData because Cal_Balance, called from
            // FillData, reads AccountState.
            getAccountState();
            dt = FillData(tb);
            Cal_Total();
        }
        /// <summary>
        /// Only 'A' and 'E' change the direction; any other value keeps the right-to-left layout
        /// set in InitializeComponent.
        /// </summary>
        void ChangeLayout(char lng)
        {
            ChangeLangauge(lng);
            switch (lng)
            {
                case 'A':
                    this.RightToLeft = RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    this.RightToLeftLayout = false;
                    break;
            }
        }
        /// <summary>
        /// Builds the statement for the period From to To in the current user year, then applies
        /// column formatting.
        /// </summary>
        public frmAccountStatment(int Acc_ID, string AccountName, int From, int To)
        {
            InitializeComponent();
            ChangeLayout(Lang);
            dtReport = CreateDataTable();
            dbObj = new cTreeAccounts();
            this.Acc_ID = Acc_ID;
            this.AccountName = AccountName;
            this.From = From;
            this.To = To;
            // Order matters: the opening balance row must be added before FillData appends the
            // period rows, so that it is the first row and Cal_Balance starts the running balance
            // from it.
            getAccountState();
            Fill_Old_Balance();
            DataTable tb = dbObj.GetAccountReport(Acc_ID, From, To, cUserCookie.Year);
            dt = FillData(tb);
            Cal_Total();
            // Runs after Cal_Total, which sets the grid's DataSource that the column lookups rely
            // on.
            Format_DataGird();
        }

        /// <summary>
        /// Reads the account's state character through the accounting DAL; the value is used only
        /// to shape running balances.
        /// </summary>
        private void getAccountState()
        {
            DAL.Accounting.Accounts acc = new DAL.Accounting.Accounts();
            AccountState = acc.getAccoutnState(Acc_ID);
        }
        /// <summary>
        /// Adds one row holding the credit and debit totals before From in the user's year, taken
        /// from the Crt and Dbt columns of the first row that getAccountBalance returns.
        /// </summary>
        private void Fill_Old_Balance()
        {
            DataTable tb = dbObj.getAccountBalance(Acc_ID, From, cUserCookie.Year);
            // A null or empty result adds no row at all.
            if (tb != null && tb.Rows.Count > 0)
            {
                // The values are copied as strings into decimal columns; if one cannot be
                // converted, the exception is swallowed and the row is not added, so the statement
                // starts without an opening balance.
                try
                {
                    DataRow row = dtReport.NewRow();
                    // The row leaves INVNO empty, which Show_Transaction uses to ignore
                    // double-clicks on it.
                    row["Description"] = "رصيد سابق";
                    row["Cr"] = tb.Rows[0]["Crt"].ToString();
                    row["Db"] = tb.Rows[0]["Dbt"].ToString();
                    dtReport.Rows.Add(row);

                }
                catch
                {
                }
            }
        }

        private void frmAcReports_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sums Cr and Db over the bound table, shows the absolute difference in txtTotalAccount
        /// and binds the table to the grid; a null or empty table makes it do nothing.
        /// </summary>
        private void Cal_Total()
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                decimal tCr = 0;
                decimal tDb = 0;
                decimal tBalance = 0;
                DataRow iRow = dt.NewRow();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row whose Cr or Db text is empty or not numeric is skipped by the catch;
                    // if only Db fails, that row's Cr has already been added.
                    try
                    {
                        tCr += Decimal.Parse(dt.Rows[i]["Cr"].ToString());
                        tDb += Decimal.Parse(dt.Rows[i]["Db"].ToString());
                    }
                    catch
                    {
                    }
                }
                iRow["Cr"] = tCr;
                iRow["Db"] = tDb;
                // Example: credits of 500 and debits of 300 give a balance of 200 labelled stCr;
                // equal sums give 0 labelled stDb, because the test below is strictly greater.
                tBalance = (Math.Abs(tDb - tCr));
                if (tCr > tDb)
                {
                    lblAccountState.Text = stCr;
                }
                else
                {
                    lblAccountState.Text = stDb;
                }
                // Rounded to DBL.AppSetting.TotalRounding decimals with halves away from zero, so
                // 2.345 at two places shows as 2.35.
                txtTotalAccount.Text = Math.Round(tBalance, DBL.AppSetting.TotalRounding, MidpointRounding.AwayFromZero).ToString();
                dgAccountSummary.DataSource = dt;
            }
        }

        /// <summary>
        /// Defines the fixed schema every report row uses; grid formatting, printing and
        /// Show_Transaction all look columns up by these names.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable dt = new DataTable();
            DataColumn Operation_ID = new DataColumn("Operation_ID", typeof(int));
            dt.Columns.Add(Operation_ID);
            DataColumn Transaction_No = new DataColumn("Transaction_No", typeof(int));
            dt.Columns.Add(Transaction_No);
            DataColumn Invoice_No = new DataColumn("Invoice_No", typeof(string));
            dt.Columns.Add(Invoice_No);
            DataColumn Book_No = new DataColumn("Book_No", typeof(int));
            dt.Columns.Add(Book_No);
            DataColumn Date = new DataColumn("Date", typeof(string));
            dt.Columns.Add(Date);
            DataColumn Description = new DataColumn("Description", typeof(string));
            dt.Columns.Add(Description);
            DataColumn Cr = new DataColumn("Cr", typeof(decimal));
            dt.Columns.Add(Cr);
            DataColumn Db = new DataColumn("Db", typeof(decimal));
            dt.Columns.Add(Db);
            DataColumn Balance = new DataColumn("Balance", typeof(string));
            dt.Columns.Add(Balance);
            // INVNO repeats the transaction number so a row can be opened from the grid; the
            // opening balance row leaves it empty.
            DataColumn INVNO = new DataColumn("INVNO", typeof(int));
            dt.Columns.Add(INVNO);
            return dt;
        }

        /// <summary>
        /// Maps each fetched row into a new dtReport row and returns dtReport itself, so the
        /// parameter is only the source and the returned table is the shared report table.
        /// </summary>
        private DataTable FillData(DataTable dt)
        {
            int OPID = 0;
            int TRNo = 0;
            decimal Cr = 0;
            decimal Db = 0;
            string Book_ID = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow newrow = dtReport.NewRow();
                // Operation_ID is parsed without a guard, so a missing or non-numeric value throws
                // out of FillData; Transaction_No falls back to 0 instead.
                OPID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                try
                {
                    TRNo = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                }
                catch
                {
                    TRNo = 0;
                }
                Book_ID = dt.Rows[i]["Book_ID"].ToString();
                string Invoice = "";

                // The label depends on the operation code and the language, and codes not listed
                // leave it empty. Example: code 3 with Book_ID "2" and TRNo 15 gives the Arabic
                // prefix followed by 2/15, while codes 9, 11, 12 and 20 put the number first,
                // giving 15/2.
                if (cUserCookie.Lang == 'A') //Arabic.................
                {
                    switch (OPID)
                    {
                        case 1:
                            Invoice = "ف.ش" + Book_ID + "/" + TRNo.ToString();
                            break;
                        case 2:
                            Invoice = "م.ش" + Book_ID + "/" + TRNo.ToString();
                            break;

                        case 3:
                            Invoice = "ف.م" + Book_ID + "/" + TRNo.ToString();
                            break;
                        case 4:
                            Invoice = "م.م" + Book_ID + "/" + TRNo.ToString();
                            break;

                        case 5:
                            Invoice = "س.ق " + Book_ID + "/" + TRNo.ToString();
                            break;
                        case 6:
                            Invoice = "س.ص" + Book_ID + "/" + TRNo.ToString();
                            break;
                        case 7:
                            Invoice = "م.آجل" + Book_ID + "/" + TRNo.ToString();
                            break;
                        case 9:
                            Invoice = "رصيد افتتاحي" + TRNo.ToString() + "/" + Book_ID;
                            break;
                        case 11:
                            Invoice = "اشعار" + TRNo.ToString() + "/" + Book_ID;
                            break;
                        case 12:
                            Invoice = "ق.ي" + TRNo.ToString() + "/" + Book_ID;
                            break;
                        case 20:
                            Invoice = "مرتجع آجل" + TRNo.ToString() + "/" + Book_ID;
                            break;

                    }
                }


                else if (cUserCookie.Lang == 'E') //English ............
                {
                    // English labels carry only the transaction number, so code 3 with TRNo 15
                    // gives S.I15; code 20 has no English case, so its label is empty.
                    switch (OPID)
                    {
                        case 1:
                            Invoice = "P.I" + TRNo.ToString();
                            break;
                        case 2:
                            Invoice = "P.R" + TRNo.ToString();
                            break;

                        case 3:
                            Invoice = "S.I" + TRNo.ToString();
                            break;
                        case 4:
                            Invoice = "S.R" + TRNo.ToString();
                            break;

                        case 5:
                            Invoice = "R.N " + TRNo.ToString();
                            break;
                        case 6:
                            Invoice = "P.N" + TRNo.ToString();
                            break;
                        case 7:
                            Invoice = "C.S" + TRNo.ToString();
                            break;
                        case 9:
                            Invoice = "OpiningStock" + TRNo.ToString();
                            break;
                        case 11:
                            Invoice = "Note" + TRNo.ToString();
                            break;
                        case 12:
                            Invoice = "Daily Record" + TRNo.ToString();
                            break;
                    }
                }
                newrow["Transaction_No"] = TRNo;
                newrow["Operation_ID"] = OPID;
                newrow["Invoice_No"] = Invoice;
                newrow["INVNO"] = TRNo;

                // An empty Book_ID leaves Book_No as DBNull; otherwise the string is converted
                // into the int column.
                if (Book_ID != null && Book_ID != "")
                    newrow["Book_No"] = Book_ID;
                // Transaction_Dates is read as an integer and formatted by ret_Date with the
                // tool's separator.
                newrow["Date"] = ToolObj.ret_Date(int.Parse(dt.Rows[i]["Transaction_Dates"].ToString()), ToolObj.DataSeprator);
                newrow["Description"] = dt.Rows[i]["Transaction_Title"].ToString();
                decimal cr = 0;
                decimal db = 0;
                // Empty or non-numeric amounts become 0 rather than failing.
                decimal.TryParse(dt.Rows[i]["Cr"].ToString(), out cr);
                decimal.TryParse(dt.Rows[i]["Db"].ToString(), out db);
                Cr += cr;
                Db += db;
                newrow["Cr"] = cr;
                newrow["Db"] = db;
                dtReport.Rows.Add(newrow);
            }
            // Running balances are computed over the whole table, the opening balance row
            // included.
            Cal_Balance(dtReport);
            return dtReport;
        }

        /// <summary>
        /// Chooses between grid printing (FPrint3) and the report printer (FPrint2) by the AccSt2
        /// setting.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DBL.AppSetting.AccSt2)
                FPrint3();

            else
                this.FPrint2();
        }

        /// <summary>
        /// Hands dtReport and a title built from the account name and period to the report class,
        /// and prints to the default printer read from a new PrinterSettings.
        /// </summary>
        private void FPrint2()
        {
            DBL.Printing.Reports.cReportPrinting p = new DBL.Printing.Reports.rptLAccountStatment();
            p.dt = dtReport;
            string stTitle = "كشف حساب " + this.AccountName + " من " + this.From.ToString("####/##/##") + " إلى " + this.To.ToString("####/##/##") + ".";
            p.TTitle = stTitle;
            p.FDATE = 0;
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            p.PrinterName = ps.PrinterName;
            p.Print();
        }
        /// <summary>
        /// Prints the grid as displayed through PrintPreviewDataGridView, in landscape, with
        /// proportional columns and page numbers in the footer.
        /// </summary>
        private void FPrint3()
        {
            DBL.Printing.DGVPrinter dgPrinter = new DBL.Printing.DGVPrinter();
            dgPrinter.printDocument.DefaultPageSettings.Landscape = true;
            dgPrinter.Title = "كشف حساب  " + this.AccountName.Trim();
            dgPrinter.SubTitle = "خلال الفترة " + this.From.ToString("####/##/##") + " إلى " + this.To.ToString("####/##/##");
            dgPrinter.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            dgPrinter.PageNumbers = true;
            dgPrinter.PageNumberInHeader = false;
            dgPrinter.PorportionalColumns = true;
            dgPrinter.HeaderCellAlignment = StringAlignment.Near;
            // The footer uses the company name, while CompInfo carries the English name and the
            // logo.
            dgPrinter.Footer = cUserCookie.componyInfo.Compony_Name;
            dgPrinter.FooterSpacing = 15;
            dgPrinter.CompInfo = new Entity.ComponyInfo { Compony_Name = cUserCookie.componyInfo.Compony_Eng_Name, imgLogo = cUserCookie.componyInfo.imgLogo };
            dgPrinter.PrintPreviewDataGridView(dgAccountSummary);
        }
        /// <summary>
        /// Draws one page per call; printing goes on while HasMorePages is true, and the position
        /// in the grid lives in prSetting so each call continues from the last printed row.
        /// </summary>
        private void pdAccountReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            prSetting.LinesInPage = 27;
            // GetNumberPages turns the row count into a page count for 27 lines per page; the
            // branch below depends on whether that count exceeds 1.
            int pageNo = prSetting.GetNumberPages(dgAccountSummary.Rows.Count);
            if (pageNo > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
            prSetting.PageHeader(e);
            StringFormat sfl = new StringFormat();
            sfl.Alignment = StringAlignment.Near;
            StringFormat sfr = new StringFormat();
            sfr.Alignment = StringAlignment.Far;
            StringFormat sfc = new StringFormat();
            sfc.Alignment = StringAlignment.Center;

            string test = " كشف حساب : " + AccountName + " من : " + ToolObj.ret_Date(From, ToolObj.DataSeprator) + "   إلى: " + ToolObj.ret_Date(To, ToolObj.DataSeprator);
            e.Graphics.DrawString(test, new Font("Traditional Arabic", 12), Brushes.Black, 650, 200, sfr);
            e.Graphics.DrawString("رقم الفاتورة", new Font("Traditional Arabic", 12), Brushes.Black, 780, 240, sfr);
            e.Graphics.DrawString("التاريخ", new Font("Traditional Arabic", 12), Brushes.Black, 680, 240, sfr);
            e.Graphics.DrawString("البيــــــــــان", new Font("Traditional Arabic", 12), Brushes.Black, 450, 240, sfl);
            e.Graphics.DrawString("مديــن", new Font("Traditional Arabic", 12), Brushes.Black, 175, 240, sfr);
            e.Graphics.DrawString("دائـن", new Font("Traditional Arabic", 12), Brushes.Black, 100, 240, sfr);
            // Multi-page path: draws up to LinesInPage rows starting at prSetting.CurrentLine,
            // adding each row's amounts to tmpCr and tmpDb so the last page can show totals for
            // the whole statement.
            if (pageNo > 1)
            {
                int y = 265;
                for (int i = 0; i < prSetting.LinesInPage; i++)
                {
                    // Indexing past the final grid row, or a cell whose Value is null, throws; the
                    // catch skips it and y does not advance, so the totals sit just below the last
                    // printed row.
                    try
                    {
                        e.Graphics.DrawString(dgAccountSummary["Invoice_No", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 780, y, sfr);
                        e.Graphics.DrawString(dgAccountSummary["Date", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 700, y, sfr);
                        e.Graphics.DrawString(dgAccountSummary["Description", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 600, y, sfr);
                        decimal Cr = 0;
                        decimal Db = 0;
                        decimal.TryParse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString(), out Cr);
                        decimal.TryParse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString(), out Db);

                        e.Graphics.DrawString(Math.Round(Cr, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 175, y, sfr);
                        e.Graphics.DrawString(Math.Round(Db, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 100, y, sfr);
                        tmpCr += decimal.Parse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString());
                        tmpDb += decimal.Parse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString());
                        prSetting.CurrentLine++;
                        y += 25;
                    }
                    catch
                    {

                    }
                }
                // Totals are printed only on the page whose number equals the page count. Example:
                // if GetNumberPages returns 3 for 60 rows, pages 1 and 2 print rows 0 to 53, and
                // page 3 prints the remaining 6 rows and the totals.
                if (prSetting.CurrentPage == pageNo)
                {
                    e.Graphics.DrawString("---------------------", new Font("Traditional Arabic", 11), Brushes.Black, 190, y, sfr);
                    y += 15;
                    e.Graphics.DrawString(Math.Round(tmpCr, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 175, y, sfr);
                    e.Graphics.DrawString(Math.Round(tmpDb, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 100, y, sfr);
                    y += 15;
                    // The label comes from comparing the accumulated sums, and the figure is their
                    // absolute difference in n format.
                    e.Graphics.DrawString((tmpCr > tmpDb ? " مدين" : "دائن ") + Math.Abs((tmpCr - tmpDb)).ToString("n"), new Font("Traditional Arabic", 11), Brushes.Black, 138, y, sfr);
                }

            }
            else
            {
                // Single-page path: loops once per grid row, starting from CurrentLine, then
                // always prints the totals.
                int y = 265;
                for (int i = 0; i < dgAccountSummary.Rows.Count; i++)
                {
                    try
                    {
                        e.Graphics.DrawString(dgAccountSummary["Invoice_No", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 780, y, sfr);
                        e.Graphics.DrawString(dgAccountSummary["Date", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 700, y, sfr);
                        e.Graphics.DrawString(dgAccountSummary["Description", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 600, y, sfr);
                        decimal Cr = 0;
                        decimal Db = 0;
                        decimal.TryParse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString(), out Cr);
                        decimal.TryParse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString(), out Db);
                        e.Graphics.DrawString(Math.Round(Cr, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 175, y, sfr);
                        e.Graphics.DrawString(Math.Round(Db, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 100, y, sfr);
                        tmpCr += decimal.Parse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString());
                        tmpDb += decimal.Parse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString());
                        prSetting.CurrentLine++;
                        y += 25;
                    }
                    catch
                    {

                    }


                }
                e.Graphics.DrawString("---------------------", new Font("Traditional Arabic", 11), Brushes.Black, 190, y, sfr);
                y += 15;
                e.Graphics.DrawString(Math.Round(tmpCr, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 175, y, sfr);
                e.Graphics.DrawString(Math.Round(tmpDb, DBL.AppSetting.ROUNDING, MidpointRounding.AwayFromZero).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 100, y, sfr);
                y += 15;
                e.Graphics.DrawString((tmpCr > tmpDb ? " مدين" : "دائن ") + Math.Abs((tmpCr - tmpDb)).ToString("n"), new Font("Traditional Arabic", 11), Brushes.Black, 138, y, sfr);
            }

            // Page number as current/total at a fixed position near the bottom of the page.
            e.Graphics.DrawString(prSetting.CurrentPage.ToString() + "/" + pageNo.ToString(), new Font("Traditional Arabic", 12, FontStyle.Bold), Brushes.Black, 455, 1080);
            // Finishing the last page stops printing and resets the page, the line and the sums,
            // so a later preview or print starts from the first row; otherwise the page counter
            // advances for the next call.
            if (prSetting.CurrentPage == pageNo)
            {
                e.HasMorePages = false;
                tmpDb = 0;
                tmpCr = 0;
            }
            if (prSetting.CurrentPage == pageNo)
            {
                prSetting.CurrentPage = 1;
                prSetting.CurrentLine = 0;
                tmpDb = 0;
                tmpCr = 0;
            }
            else
                prSetting.CurrentPage++;
        }

        /// <summary>
        /// Sets the heading, the checkbox text and the stCr, stDb and stTotal strings; it switches
        /// on cUserCookie.Lang, which is also the value the constructors pass in.
        /// </summary>
        private void ChangeLangauge(char Lang)
        {

            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.lblAccountReport.Text = "كشف حساب";
                    stCr = "مدين";
                    stDb = "دائن";
                    stTotal = "الإجمالي";
                    ckBalance.Text = "عرض الرصيد السابق";
                    break;

                case 'E':
                    this.lblAccountReport.Text = "Account Report";
                    stCr = "Credit";
                    stDb = "Debit";
                    stTotal = "Total";
                    ckBalance.Text = "Display Old Balance";
                    break;

            }
        }

        private void dgAccountSummary_DoubleClick(object sender, EventArgs e)
        {
            Show_Transaction();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FRefresh();
        }

        /// <summary>
        /// Starts from a new empty table because FillData appends to dtReport, so repeated
        /// refreshes don't stack rows; the opening balance row is added only when ckBalance is
        /// checked, and balances and totals are then recomputed.
        /// </summary>
        private void FRefresh()
        {
            dtReport = CreateDataTable();
            if (ckBalance.Checked)
                Fill_Old_Balance();
            DataTable tb = dbObj.GetAccountReport(Acc_ID, From, To, cUserCookie.Year);
            dt = FillData(tb);
            Cal_Total();
        }

        /// <summary>
        /// F6 refreshes, F8 sends pdAccountReport to the printer and Escape closes the form.
        /// </summary>
        private void frmAcReports_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    FRefresh();
                    break;
                case Keys.F8:
                    FPrint();
                    break;
                case Keys.Escape:
                    FClose();
                    break;

            }
        }

        private void frmAccountStatment_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent attaches this handler to the grid's DoubleClick event.
        /// </summary>
        private void dgAccountSummary_DoubleClick_1(object sender, EventArgs e)
        {
            Show_Transaction();
        }
        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void FClose()
        {
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Any exception from PrintOut.Send is swallowed, so a failed print shows no message.
        /// </summary>
        private void FPrint()
        {
            try
            {
                DBL.Printing.PrintOut.Send(pdAccountReport);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Applies the n number format to the amounts, sets localized headers and hides the key
        /// columns; it does this only when the grid has rows. Hidden columns keep their values,
        /// which Show_Transaction still reads.
        /// </summary>
        private void Format_DataGird()
        {
            if (dgAccountSummary != null)
            {
                if (dgAccountSummary.Rows.Count > 0)
                {
                    dgAccountSummary.Columns["Cr"].DefaultCellStyle.Format = "n";
                    dgAccountSummary.Columns["Db"].DefaultCellStyle.Format = "n";
                    if (cUserCookie.Lang == 'A')
                    {
                        dgAccountSummary.Columns["Invoice_No"].HeaderText = "رقم الفاتورة";
                        dgAccountSummary.Columns["Date"].HeaderText = "التاريخ";
                        dgAccountSummary.Columns["Description"].HeaderText = "البيان";
                        dgAccountSummary.Columns["Description"].Width = 250;
                        dgAccountSummary.Columns["Cr"].HeaderText = "مديــن";
                        dgAccountSummary.Columns["Db"].HeaderText = "دائـــن";
                        dgAccountSummary.Columns["Balance"].HeaderText = "الرصيد";

                    }
                    else if (cUserCookie.Lang == 'E')
                    {
                        dgAccountSummary.Columns["Invoice_No"].HeaderText = "Invoice NO";
                        dgAccountSummary.Columns["Date"].HeaderText = "DATE";
                        dgAccountSummary.Columns["Description"].HeaderText = "Description";
                        dgAccountSummary.Columns["Description"].Width = 250;
                        dgAccountSummary.Columns["Cr"].HeaderText = "Credit";
                        dgAccountSummary.Columns["Db"].HeaderText = "Debit";

                        dgAccountSummary.Columns["Balance"].HeaderText = "Balance";
                    }
                    dgAccountSummary.Columns["Invoice_No"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgAccountSummary.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgAccountSummary.Columns["Description"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgAccountSummary.Columns["Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgAccountSummary.Columns["Db"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgAccountSummary.Columns["Transaction_No"].Visible = false;
                    dgAccountSummary.Columns["Operation_ID"].Visible = false;
                    dgAccountSummary.Columns["Book_No"].Visible = false;
                    dgAccountSummary.Columns["INVNO"].Visible = false;
                }
            }

        }
        /// <summary>
        /// Opens the transaction behind the current row through ShowTransactions.Show, using its
        /// operation code, book number and transaction number.
        /// </summary>
        private void Show_Transaction()
        {
            // Rows with an empty INVNO, such as the opening balance row, are ignored, as is a grid
            // with no current cell.
            if (dgAccountSummary.CurrentCell == null || Convert.ToString(dgAccountSummary["INVNO", dgAccountSummary.CurrentCell.RowIndex].Value) == "")
                return;
            int OpId = int.Parse(dgAccountSummary["Operation_ID", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            int Book_ID = int.Parse(dgAccountSummary["Book_No", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            int Tr_No = int.Parse(dgAccountSummary["INVNO", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            ShowTransactions.Show(OpId, Book_ID, Tr_No);
        }

        private void dgAccountSummary_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Walks the rows in order, keeping running credit and debit sums, and stores getBalance's
        /// result for those sums in each row's Balance. Example: rows with Cr 100 and then Db 40
        /// get getBalance(AccountState, 100, 0) and getBalance(AccountState, 100, 40).
        /// </summary>
        private void Cal_Balance(DataTable dt)
        {
            decimal tCr = 0;
            decimal tDb = 0;
            foreach (DataRow row in dt.Rows)
            {
                decimal tmpCr = 0;
                decimal tmpDb = 0;
                decimal.TryParse(row["Cr"].ToString(), out tmpCr);
                decimal.TryParse(row["Db"].ToString(), out tmpDb);
                tCr = tCr + tmpCr;
                tDb = tDb + tmpDb;
                row["Balance"] = DBL.Tools.Accounting.getBalance(AccountState, tCr, tDb);
            }
        }
    }
}
