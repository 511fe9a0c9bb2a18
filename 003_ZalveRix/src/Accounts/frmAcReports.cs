/*
 * Builds an account statement for one account, shows it in a read-only grid with a debit/credit
 * balance under it, and prints it page by page. The constructor fetches transaction rows through
 * cAccounts, FillData turns each row into a display row in the shared dtReport table, and
 * Cal_Total appends a blank row and a totals row and binds the grid. The date-range constructor
 * and FRefresh also put the previous-balance row first, before any transactions. Printing reads
 * back from the grid, not from the table. Paging state is kept in prSetting and the running Cr/Db
 * fields, which BeginPrint and the last page reset.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using DBL.Tools;
using ZalveRix.DB;
using DBL;
using System.Windows.Forms;
using ZalveRix.Properties;
using ZalveRix.PrintingSetting;

namespace ZalveRix.Accounts
{
    public partial class frmAcReports : BaseForm
    {
        /// <summary>
        /// Data access object; it supplies the transaction rows and the previous balance for the
        /// account.
        /// </summary>
        private cAccounts dbObj;
        /// <summary>
        /// The table bound to the grid. After FillData it is the same object as dtReport, so a row
        /// added to one appears in the other.
        /// </summary>
        private DataTable dt =null;
        /// <summary>
        /// Range bounds as integer dates, passed to the data layer and to ToolObj.ret_Date. The
        /// single-argument constructor leaves both at 0.
        /// </summary>
        int From, To;
        /// <summary>
        /// Display table with the CreateDataTable schema. FillData and Fill_Old_Balance add to it,
        /// and FRefresh replaces it.
        /// </summary>
        private DataTable dtReport = null;
        private cSettings dbSetting =null;
        /// <summary>
        /// Language-dependent labels set by ChangeLangauge. stCr and stDb become the text of
        /// lblAccountState in Cal_Total.
        /// </summary>
        string stCr, stDb,stTotal;
        int Acc_ID = 0;
        /// <summary>
        /// Running sums built up while printing. Locals with the same names in Cal_Total and
        /// FillData hide these fields.
        /// </summary>
        decimal Cr=0, Db=0;

        /// <summary>
        /// Holds the printing state (LinesInPage, CurrentLine, CurrentPage) that carries over from
        /// one PrintPage call to the next.
        /// </summary>
        cPageDisplay prSetting = new cPageDisplay();

        string AccountName = "";
        /// <summary>
        /// Read once when the form is built, so a later change to cUserCookie.Lang does not change
        /// this layout.
        /// </summary>
        char Lang = cUserCookie.Lang;

        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// Loads the account's report with no date range and no previous-balance row, then totals
        /// it and formats the grid.
        /// </summary>
        public frmAcReports(int Acc_ID)
        {
            InitializeComponent();

           
            // The table has to exist before FillData, because FillData adds its rows to dtReport.
            dtReport = CreateDataTable();
            ChangeLayout(Lang);
            dbObj = new cAccounts();
            this.Acc_ID = Acc_ID;

            DataTable dtTemp = dbObj.GetAccountReport(Acc_ID);

            dt = FillData(dtTemp);
            Cal_Total();
            Format_DataGird();
        }
        /// <summary>
        /// Sets the label texts first, then the direction: 'A' is right-to-left, 'E' is
        /// left-to-right, and any other value keeps the designer's right-to-left setting.
        /// </summary>
        private void ChangeLayout(char lng)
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
        /// Date-range report. The fields must be set before Fill_Old_Balance, because that method
        /// reads Acc_ID and From.
        /// </summary>
        public frmAcReports(int Acc_ID,string AccountName,int From,int To)
        {
            InitializeComponent();
            this.ChangeLayout(Lang);
            dtReport = CreateDataTable();

            dbObj = new cAccounts();
            this.Acc_ID = Acc_ID;
            this.AccountName = AccountName;
            this.From = From;
            this.To = To;
            // Called before FillData so the previous-balance row is the first row of dtReport,
            // above all transactions.
            Fill_Old_Balance();
            DataTable dtTemp = dbObj.GetAccountReport(Acc_ID,From,To);

            dt = FillData(dtTemp);
            Cal_Total();
            Format_DataGird();
        }
        /// <summary>
        /// Adds one row holding the totals of the account's transactions before From. Only
        /// Description, Cr and Db are set; INVNO stays DBNull, so double-clicking this row opens
        /// nothing.
        /// </summary>
        private void Fill_Old_Balance()
        {
            DataTable dtTemp = dbObj.GetOldBalanceAccount(Acc_ID, From);
            // If the query returns null or no rows, no balance row is added.
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                DataRow drNew =dtReport.NewRow();
                drNew["Description"] = "رصيد سابق";
                // TCr and TDb are stored as text and converted to the Double columns by the
                // DataTable.
                drNew["Cr"] = dtTemp.Rows[0]["TCr"].ToString();
                drNew["Db"] = dtTemp.Rows[0]["TDb"].ToString();
                dtReport.Rows.Add(drNew);

            }
        }
        private void frmAcReports_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends a blank separator row and a totals row, sets the balance text, and binds the
        /// grid. If dt is null or empty, none of this runs and the grid and total box keep their
        /// earlier contents.
        /// </summary>
        private void Cal_Total()
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                // The blank row is added before summing. Its empty Cr text makes decimal.Parse
                // throw, and the catch skips it.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                decimal Cr = 0, Db = 0,Total=0;
                // Created here but added only after the loop, so the loop does not read it.
                DataRow TotalRow = dt.NewRow();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // If Cr parses and Db throws, that row's Cr is already counted. Only its Db is
                    // lost.
                    try
                    {
                        Cr = Cr + decimal.Parse(dt.Rows[i]["Cr"].ToString());
                        Db = Db + decimal.Parse(dt.Rows[i]["Db"].ToString());
                    }
                    catch { }
                }

                TotalRow["Cr"] = Cr;
                TotalRow["Db"] = Db;

                // Absolute difference, for example Cr 150 and Db 100 give 50. Which side is larger
                // is shown by the label, not by a sign.
                Total = Math.Abs(Db - Cr);

                // Equal sums fall into the else branch and show stDb.
                if (Cr > Db)
                {

                    lblAccountState.Text = stCr;
                }
                else
                {

                    lblAccountState.Text = stDb;
                   
                }
                // Rounded to AppSetting.TotalRounding places with halves away from zero; with 2
                // places, 12.345 becomes 12.35.
                txtTotalAccount.Text = Math.Round(Total, AppSetting.TotalRounding,MidpointRounding.AwayFromZero).ToString();
                // Added last, so the totals row is the final row of the grid.
                dt.Rows.Add(TotalRow);
                dgAccountSummary.DataSource = dt;
            }
        }
        /// <summary>
        /// Schema of the display table. Operation_ID, Transaction_No, Book_No and INVNO are hidden
        /// in the grid but read by Show_Transaction.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable dtt = new DataTable();
            DataColumn col = new DataColumn("Operation_ID", System.Type.GetType("System.Int32"));
            DataColumn col2 = new DataColumn("Transaction_No", System.Type.GetType("System.Int32"));
            DataColumn col5 = new DataColumn("Invoice_No", System.Type.GetType("System.String"));
            DataColumn col11 = new DataColumn("Book_No", System.Type.GetType("System.Int32"));
            DataColumn col6 = new DataColumn("Date", System.Type.GetType("System.String"));
            DataColumn col7 = new DataColumn("Description", System.Type.GetType("System.String"));
            DataColumn col8 = new DataColumn("Cr", System.Type.GetType("System.Double"));
            DataColumn col9 = new DataColumn("Db", System.Type.GetType("System.Double"));
            // Keeps the raw transaction number as an integer, apart from the formatted Invoice_No
            // text, for use in Show_Transaction.
            DataColumn col12 = new DataColumn("INVNO", System.Type.GetType("System.Int32"));
            dtt.Columns.Add(col);
            dtt.Columns.Add(col2);
            dtt.Columns.Add(col5);
            dtt.Columns.Add(col11);
            dtt.Columns.Add(col6);
            dtt.Columns.Add(col7);
            dtt.Columns.Add(col8);
            dtt.Columns.Add(col9);
            dtt.Columns.Add(col12);


            return dtt;

        }
        /// <summary>
        /// Converts data-layer rows into display rows in dtReport and returns dtReport itself. The
        /// parameter dt hides the field with the same name.
        /// </summary>
        private DataTable FillData(DataTable dt)
        {
            int Operation_ID=0;
            int Transaction_No=0;
            string Book_No = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtReport.NewRow();
                Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                // A Transaction_No that does not parse becomes 0. Operation_ID is parsed with no
                // such fallback.
                try {
                    Transaction_No = int.Parse(dt.Rows[i]["Transaction_No"].ToString()); }
                catch { Transaction_No = 0; }
                Book_No = dt.Rows[i]["Book_ID"].ToString();

                string InvNo="";
               

                // Arabic numbers for operations 1 to 7 use prefix + book + "/" + transaction;
                // operation 3 with book "2" and transaction 15 ends in "2/15". Operations 9, 11
                // and 12 put the transaction number first.
                if (cUserCookie.Lang == 'A')
                {
                    switch (Operation_ID)
                    {
                        case 1:
                            InvNo = "ف.ش" + Book_No  +"/"+ Transaction_No.ToString();
                            break;
                        case 2:
                            InvNo = "م.ش" + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                        case 3:
                            InvNo = "ف.م" + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                        case 4:
                            InvNo = "م.م" + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                        case 5:
                            InvNo = "س.ق " + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                        case 6:
                            InvNo = "س.ص" + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                        case 7:
                            InvNo = "م.آجل" + Book_No + "/" + Transaction_No.ToString(); ;
                            break;
                      
                        case 9:
                            InvNo = "رصيد افتتاحي" + Transaction_No.ToString() + "/" + Book_No;
                            break;
                        case 11:
                            InvNo = "اشعار" + Transaction_No.ToString() + "/" + Book_No;
                            break;
                        case 12:
                            InvNo = "ق.ي" + Transaction_No.ToString() + "/" + Book_No;
                            break;
                    }
                }
                else if (cUserCookie.Lang == 'E')
                {
                    switch (Operation_ID)
                    {
                        case 1:
                            InvNo = "P.I" + Transaction_No.ToString();
                            break;
                        case 2:
                            InvNo = "P.R" + Transaction_No.ToString();
                            break;
                        case 3:
                            InvNo = "S.I" + Transaction_No.ToString();
                            break;
                        case 4:
                            InvNo = "S.R" + Transaction_No.ToString();
                            break;
                        case 5:
                            InvNo = "R.N " + Transaction_No.ToString();
                            break;
                        case 6:
                            InvNo = "P.N" + Transaction_No.ToString();
                            break;
                        case 7:
                            InvNo = "C.S" + Transaction_No.ToString();
                            break;                     
                        case 9:
                            InvNo = "OpiningStock" + Transaction_No.ToString();
                            break;
                        case 11:
                            InvNo = "Note" + Transaction_No.ToString();
                            break;
                        case 12:
                            InvNo = "Daily Record" + Transaction_No.ToString();
                            break;
                    }
                }
              

                dr["Transaction_No"] = Transaction_No;
                dr["Operation_ID"] = Operation_ID;
                dr["Invoice_No"] = InvNo;
                dr["INVNO"] = Transaction_No;
                // An empty book id leaves Book_No as DBNull.
                if (Book_No != null && Book_No != "")
                    dr["Book_No"] = Book_No;
                // The stored integer date becomes text. Show_Transaction expects this text to
                // begin with the four-digit year.
                dr["Date"] = ToolObj.ret_Date(int.Parse(dt.Rows[i]["Transaction_Dates"].ToString()), ToolObj.DataSeprator);
                dr["Description"] = dt.Rows[i]["Transaction_Title"].ToString();
                decimal Cr = 0, Db = 0;
                // Values that do not parse stay 0.
                decimal.TryParse(dt.Rows[i]["Cr"].ToString(), out Cr);
                decimal.TryParse(dt.Rows[i]["Db"].ToString(), out Db);

                // Math.Round on a decimal with no mode rounds halves to even, so 2.345 becomes
                // 2.34.
                dr["Cr"] = Math.Round(Cr,2);
                dr["Db"] = Math.Round(Db, 2);
                // Rows with both Cr and Db at zero (or not parsable) are not added.
                if (Cr > 0 || Db >0)
                    dtReport.Rows.Add(dr);
            }

            return dtReport;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FPrint();
        }

        /// <summary>
        /// Called once per page. Prints the header, up to 27 grid rows, and on the last page the
        /// totals and the balance, then moves the page counters on.
        /// </summary>
        private void pdAccountReport_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // 27 rows spaced 25 units apart from y 265 put the last row at 265 + 26 × 25 = 915,
            // above the page number at 1080.
            prSetting.LinesInPage = 27;

            // Page count comes from the grid's row count, so it includes the separator and totals
            // rows.
            int TotalNumberOfPages = prSetting.GetNumberPages(dgAccountSummary.Rows.Count);
            if (TotalNumberOfPages > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
         

            prSetting.PageHeader(e);
            
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;

            StringFormat StrFormat2 = new StringFormat();
            StrFormat2.Alignment = StringAlignment.Far;

            StringFormat StrFormat3 = new StringFormat();
            StrFormat3.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(" كشف حساب : "+AccountName +" من : "+ToolObj.ret_Date(From,ToolObj.DataSeprator)+
                   "   إلى: " + ToolObj.ret_Date(To, ToolObj.DataSeprator), new Font("Traditional Arabic", 12),
                   Brushes.Black, 650, 200, StrFormat2);


            e.Graphics.DrawString("رقم الفاتورة", new Font("Traditional Arabic", 12), Brushes.Black, 780, 240, StrFormat2);
            e.Graphics.DrawString("التاريخ", new Font("Traditional Arabic", 12), Brushes.Black, 680, 240, StrFormat2);
            e.Graphics.DrawString("البيــــــــــان", new Font("Traditional Arabic", 12), Brushes.Black, 450, 240, StrFormat);
            e.Graphics.DrawString("مديــن", new Font("Traditional Arabic", 12), Brushes.Black, 175, 240, StrFormat2);
            e.Graphics.DrawString("دائـن", new Font("Traditional Arabic", 12), Brushes.Black, 100, 240, StrFormat2);

            // LinesSpace is the y position of the row being drawn.
            int LinesSpace;
            int x;
            if (TotalNumberOfPages > 1)
            {
                LinesSpace = 265;
                // Starts at prSetting.CurrentLine, which carries over from the previous page.
                for (x = 0; x < prSetting.LinesInPage; x++)
                {
                    // CurrentLine moves forward and the y position drops only when every draw and
                    // both parses succeed. An exception ends that iteration with neither changed.
                    try
                    {
                        e.Graphics.DrawString(dgAccountSummary["Invoice_No", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black, 780, LinesSpace, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Date", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,700, LinesSpace, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Description", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,600, LinesSpace, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,175, LinesSpace, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,100, LinesSpace, StrFormat2);

                        // These sums build up across pages in the Cr and Db fields and are printed
                        // on the last page.
                        Cr =Cr+ decimal.Parse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString());
                        Db =Db+ decimal.Parse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString());
                        prSetting.CurrentLine++;

                        LinesSpace = LinesSpace + 25;
                    }
                    catch { }
                }
                // Totals and the signed difference are printed only under the last page's rows.
                if (prSetting.CurrentPage == TotalNumberOfPages)
                {
                   
                    e.Graphics.DrawString("---------------------", new Font("Traditional Arabic", 11), Brushes.Black, 190, LinesSpace, StrFormat2);
                    LinesSpace = LinesSpace + 15;
                    e.Graphics.DrawString(Cr.ToString(), new Font("Traditional Arabic", 11), Brushes.Black,175, LinesSpace, StrFormat2);
                    e.Graphics.DrawString(Db.ToString(), new Font("Traditional Arabic", 11), Brushes.Black,100, LinesSpace, StrFormat2);

                    LinesSpace = LinesSpace + 15;
                    if (Cr > Db)
                        e.Graphics.DrawString(" مدين"+Math.Abs(Cr - Db).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 138, LinesSpace, StrFormat2);
                    else
                        e.Graphics.DrawString("دائن "+Math.Abs(Cr - Db).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 138, LinesSpace, StrFormat2);
                }
            }
            else
            {
                // Single-page layout: the rows are drawn the same way, and the totals always
                // follow them.
                int X= 265;
                for (x = 0; x < dgAccountSummary.Rows.Count; x++)
                {
                    try
                    {
                        e.Graphics.DrawString(dgAccountSummary["Invoice_No", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,780, X, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Date", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,700, X, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Description", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black, 600, X, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,175,X, StrFormat2);
                        e.Graphics.DrawString(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString(), new Font("Traditional Arabic", 11),
                                                                       Brushes.Black,100, X, StrFormat2);
                        Cr = Cr + decimal.Parse(dgAccountSummary["Cr", prSetting.CurrentLine].Value.ToString());
                        Db = Db + decimal.Parse(dgAccountSummary["Db", prSetting.CurrentLine].Value.ToString());
                        prSetting.CurrentLine++;

                        X = X + 25;
                    }
                    catch { }
                }

                e.Graphics.DrawString("---------------------", new Font("Traditional Arabic", 11), Brushes.Black, 190, X, StrFormat2);
                X = X + 15;
                e.Graphics.DrawString(Cr.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 175, X, StrFormat2);
                e.Graphics.DrawString(Db.ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 100, X, StrFormat2);

                X = X + 15;
                if (Cr > Db)
                    e.Graphics.DrawString(" مدين"+Math.Abs(Cr - Db).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 138, X, StrFormat2);
                else
                    e.Graphics.DrawString( "دائن "+ Math.Abs(Cr - Db).ToString(), new Font("Traditional Arabic", 11), Brushes.Black, 138, X, StrFormat2);
            }

            // Page number as current/total, for example 2/3.
            e.Graphics.DrawString(prSetting.CurrentPage.ToString() + "/" + TotalNumberOfPages.ToString(), new Font("Traditional Arabic", 12, FontStyle.Bold), Brushes.Black, 455, 1080);

            // On the last page, printing stops and the sums are cleared.
            if (prSetting.CurrentPage == TotalNumberOfPages)
            {
                e.HasMorePages = false;
                Cr = 0;
                Db = 0;
            }
            // Resets the page and line counters so the next print or preview starts at row 0 on
            // page 1.
            if (prSetting.CurrentPage == TotalNumberOfPages)
            {
                prSetting.CurrentPage = 1;
                prSetting.CurrentLine = 0;
            }
            else
                prSetting.CurrentPage = prSetting.CurrentPage + 1;
        }
        /// <summary>
        /// Chooses texts by cUserCookie.Lang. Any value other than 'A' or 'E' leaves stCr, stDb and
        /// stTotal unset and the designer texts in place.
        /// </summary>
        private void ChangeLangauge(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    lblAccountReport.Text = "كشف حساب";
                    stCr = "مدين";
                    stDb = "دائن";
                    stTotal = "الإجمالي";
                    ckBalance.Text = "عرض الرصيد السابق";
                    break;
                case 'E':
                    lblAccountReport.Text = "Account Report";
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
        /// Reloads the report for the stored Acc_ID, From and To into a new dtReport, then totals
        /// and rebinds it. Format_DataGird is not called here.
        /// </summary>
        private void FRefresh()
        {
            this.dtReport = CreateDataTable();
            // The previous-balance row is added only while the checkbox is checked, and it is
            // added before the transactions so it stays first.
            if (ckBalance.Checked)
                Fill_Old_Balance();
            DataTable dtTemp = dbObj.GetAccountReport(Acc_ID, From, To);

            dt = FillData(dtTemp);
            Cal_Total();
        }
        /// <summary>
        /// Handles the keys shown on the buttons: F6 refreshes, F8 prints and Escape closes. The
        /// form and the grid both send their KeyDown events here.
        /// </summary>
        private void frmAcReports_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    this.FRefresh();
                    break;
                case Keys.F8:
                    this.FPrint();
                    break;
                case Keys.Escape:
                    this.FClose();
                    break;
            }
        }

        /// <summary>
        /// Closes the form, then disposes it.
        /// </summary>
        private void FClose() 
        {
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// dbSetting is created on each print. Any exception from sending the document is caught,
        /// so a failed print gives no message.
        /// </summary>
        private void FPrint()
        {
            dbSetting = new cSettings();
            try
            {
                DBL.Printing.PrintOut.Send(this.pdAccountReport);
            }
            catch { }
        }
        /// <summary>
        /// Runs only when the grid has rows, because the named columns exist only after a table is
        /// bound.
        /// </summary>
        private void Format_DataGird()
        {
            if (dgAccountSummary != null && dgAccountSummary.Rows.Count > 0)
            {
                // "n" shows the amounts as numbers with group separators.
                this.dgAccountSummary.Columns["Cr"].DefaultCellStyle.Format = "n";
                this.dgAccountSummary.Columns["Db"].DefaultCellStyle.Format = "n";

                
               

                if (cUserCookie.Lang == 'A')
                {
                    dgAccountSummary.Columns["Invoice_No"].HeaderText = "رقم الفاتورة";
                    dgAccountSummary.Columns["Date"].HeaderText = "التاريخ";
                    dgAccountSummary.Columns["Description"].HeaderText = "البيان";
                    dgAccountSummary.Columns["Description"].Width = 250;
                    dgAccountSummary.Columns["Cr"].HeaderText = "مديــن";
                    dgAccountSummary.Columns["Db"].HeaderText = "دائـــن";
                }
                else if (cUserCookie.Lang == 'E')
                {
                    dgAccountSummary.Columns["Invoice_No"].HeaderText = "Invoice NO";
                    dgAccountSummary.Columns["Date"].HeaderText = "DATE";
                    dgAccountSummary.Columns["Description"].HeaderText = "Description";
                    dgAccountSummary.Columns["Description"].Width = 250;
                    dgAccountSummary.Columns["Cr"].HeaderText = "Credit";
                    dgAccountSummary.Columns["Db"].HeaderText = "Debit";
                }

                // With sorting turned off, rows stay in the order built, so the balance row stays
                // first and the totals row last.
                dgAccountSummary.Columns["Invoice_No"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgAccountSummary.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgAccountSummary.Columns["Description"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgAccountSummary.Columns["Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgAccountSummary.Columns["Db"].SortMode = DataGridViewColumnSortMode.NotSortable;

                // These id columns are kept for Show_Transaction but hidden from view.
                dgAccountSummary.Columns["Transaction_No"].Visible = false;
                dgAccountSummary.Columns["Operation_ID"].Visible = false;
                dgAccountSummary.Columns["Book_No"].Visible = false;
                dgAccountSummary.Columns["INVNO"].Visible = false;
            }
        }

        /// <summary>
        /// Opens the transaction under the current row, using the hidden ids and the year from the
        /// date text.
        /// </summary>
        private void Show_Transaction()
        {
            // Returns early when INVNO is empty. Convert.ToString turns DBNull into "", which
            // covers the balance, separator and totals rows.
            if (dgAccountSummary.CurrentCell == null || Convert.ToString(dgAccountSummary["INVNO", dgAccountSummary.CurrentCell.RowIndex].Value) == "")
                return;
            int OperationID =int.Parse(dgAccountSummary["Operation_ID", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            int BookNo =int.Parse(dgAccountSummary["Book_No", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            int InvoiceID =int.Parse(dgAccountSummary["INVNO", dgAccountSummary.CurrentCell.RowIndex].Value.ToString());
            string Date = dgAccountSummary["Date", dgAccountSummary.CurrentCell.RowIndex].Value.ToString();

            // Takes the year from the first four characters of the formatted date.
            int Year = int.Parse(Date.Substring(0, 4));
           

            ShowTransactions.Show(Year, OperationID, BookNo, InvoiceID);
        }

        private void dgAccountSummary_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Clears the running sums before the first page so an earlier print does not add to them.
        /// </summary>
        private void pdAccountReport_BeginPrint(object sender, PrintEventArgs e)
        {
            Cr = 0;
            Db = 0;
        }

     
    }
}
