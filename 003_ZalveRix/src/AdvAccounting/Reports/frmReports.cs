/*
 * Builds a tabular accounting report on a form: CreateReportStructure defines the table,
 * Create_Report copies the record definitions for report.ReportID into it and binds it to the
 * grid, and Fill_Report walks the rows in table order, writing each row's amount into the column
 * named "Level" plus its RecordLeve. Each amount comes from get_Record_Amount, which either nets
 * posted account balances or dispatches a named function through Call_Funcation. Several of those
 * functions (GroupSum, LineSum, SumTop, SumCol, CalCapital, CalTotalInvstment) total amounts
 * already written to dtReport, so a row can only use rows filled before it. The report entity,
 * dtReport and the Current* fields are shared state that Fill_Report sets before each call. Load
 * and the refresh button repeat the same steps, and when ReportID is 1 the last row's Level2 is
 * cached in cUserCookie.ProfLosAmount for prflos to read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DBL;
using DBL.Tools;
using DAL;
using System.Drawing;
using System.Drawing.Printing;
using DBL.Printing;
using Entity;
using ZalveRix.CustomControl;

namespace ZalveRix.AdvAccounting.Reports
{
    public partial class frmReports : rptParent
    {
        
        /// <summary>
        /// Acts as the parameter set for every dal call; Fill_Report overwrites RecordID per row
        /// and get_Record_Amount overwrites AccountNumber and isMain per account, so the values
        /// always describe the row or account currently being computed.
        /// </summary>
        Entity.cAccountsReports report = new Entity.cAccountsReports();
        DAL.cAccountsReports dal = new DAL.cAccountsReports();
        /// <summary>
        /// Data source of dgReports: one row per report record plus computed Level1..Level4
        /// amounts; replaced with a fresh table on each refresh.
        /// </summary>
        DataTable dtReport;
               
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();



            /// <summary>
            /// Set by Fill_Report for the row being computed and read by SumTop, SumCol and
            /// GroupSum to decide which other rows to total.
            /// </summary>
            private int CurrentOrder = 0;
            private int CurrentLevel = 0;
            private int CurrentGroup = 0;

        
        /// <summary>
        /// Keeps the report ID on the entity so getReportName and getReportRecords can load this
        /// report's definition on Load.
        /// </summary>
        public frmReports(int ReportID)
        {
            InitializeComponent();
            report.ReportID = ReportID;
            dtFrom = RepDate;
        }

        /// <summary>
        /// Create_Report must run before Forat_DG because the grid columns Forat_DG indexes by name
        /// only exist once the table is bound as DataSource.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
      
           DBL.CurrancyTools.setCurrSymbole();
           lblReportTitle.Text = dal.getReportName(report);
           dtReport=CreateReportStructure();
           report.ToDate = RepDate.getDateAsInt();

            Create_Report();
            Forat_DG();
            Fill_Report();
            _dgResult = dgReports;
            
        }

        #region Fill_Report
            /// <summary>
            /// Copies each record definition into dtReport, leaving Level1..Level4 null until
            /// Fill_Report runs; binding the grid raises dgReports_RowsAdded, which reads dtReport
            /// by the same row index.
            /// </summary>
            private void Create_Report()
            {
                DataTable dtReportRecord;
                
                

                // The entity passed here carries the ReportID set in the constructor.
                dtReportRecord = dal.getReportRecords(report);

                for (int i = 0; i < dtReportRecord.Rows.Count; i++)
                {
                   DataRow dr=dtReport.NewRow();
                   dr ["RecordID"] = dtReportRecord.Rows[i]["RecordID"];
                   dr["RecordDesc"] = dtReportRecord.Rows[i]["RecordDesc"].ToString();
                   dr["RecordLeve"]=dtReportRecord.Rows[i]["RecordLeve"];
                   dr["Operation"] = dtReportRecord.Rows[i]["Operation"];
                   dr["GroupNo"] = dtReportRecord.Rows[i]["GroupNO"];
                   dr["RecordOrder"] = dtReportRecord.Rows[i]["RecordOrder"];
                       
                   dtReport.Rows.Add(dr);
                }
                dgReports.DataSource = dtReport;

            }

            /// <summary>
            /// For each row in table order, publishes RecordID and the Current* values before
            /// get_Record_Amount runs, because both the dal query and the sum helpers read them.
            /// Example: a row with RecordLeve 2 and Operation '+' gets its amount in Level2;
            /// RecordLeve must be 1 to 4 since only those columns exist. char.Parse needs exactly
            /// one character in Operation.
            /// </summary>
            private void Fill_Report()
            {
                int RL;
                char OP;

                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    report.RecordID =int.Parse (dtReport.Rows[i]["RecordID"].ToString());
                    RL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());

                    CurrentLevel = RL;
                    CurrentOrder = int.Parse(dtReport.Rows[i]["RecordOrder"].ToString());

                    OP = char.Parse(dtReport.Rows[i]["Operation"].ToString());
                    CurrentGroup =int.Parse (dtReport.Rows[i]["GroupNo"].ToString());

                    // A blank operation marks a row with no amount, so its Level columns stay null
                    // and the sum helpers skip it through their empty-string checks.
                    if (OP != ' ')
                        dtReport.Rows[i]["Level" + RL.ToString()] = get_Record_Amount(OP);
                       
                    
                }

                // Caches the last row's Level2 for report 1 so prflos can return it later; an
                // empty table or a null Level2 makes the parse throw, and the catch leaves the
                // cached value as it was.
                try
                {
                    if (report.ReportID == 1)
                        cUserCookie.ProfLosAmount =decimal.Parse( dtReport.Rows[dtReport.Rows.Count - 1]["Level2"].ToString());
                }
                catch
                {}
            }
            /// <summary>
            /// Loads the accounts linked to report.RecordID and combines them. Plain accounts are
            /// added or subtracted by their own Operation, while sum, sumtop and sumcol results
            /// replace the running amount. Example: balances 500 with '+' and 700 with '-' give
            /// -200; the row returns 200 unless its OP is '=' or '$', in which case -200 is kept.
            /// </summary>
            private decimal get_Record_Amount(char OP)
            {

                DataTable dtRecordAccounts;
                decimal amount = 0;
                dtRecordAccounts = dal.getRecordAccounts(report);

                for (int i = 0; i < dtRecordAccounts.Rows.Count; i++)
                {
                    report.AccountNumber = int.Parse(dtRecordAccounts.Rows[i]["AccountNo"].ToString());
                    report.isMain =bool.Parse( dtRecordAccounts.Rows[i]["isMain"].ToString());
                    char CalOperation = char.Parse(dtRecordAccounts.Rows[i]["Operation"].ToString());
                    // callFuncation holds a function name with an optional '@' and a comma list,
                    // e.g. "sum@2,3" gives strFunc "sum" and op ["2","3"]; without '@' op stays
                    // null.
                    string strFunc = dtRecordAccounts.Rows[i]["callFuncation"].ToString().Trim();
                    char[] splt=new char[]{'@'};
                    char[] split = new char[] { ',' };
                    string [] srtArray= strFunc.Trim().Split(splt);
                    string[] op=null;
                    if (srtArray.Length > 1)
                    {
                        strFunc = srtArray[0];
                        op = srtArray[1].Split(split);
                    }

                    

                    decimal balance = 0;
                    if (strFunc == "")
                    {
                        // Posted balance of report.AccountNumber for the current year, reduced to
                        // its size: Db 1000 and Cr 300 give 700; the sign is supplied later by the
                        // account's Operation. No rows, or unparsable values, leave 0.
                        DataTable dtResult = dal.getPostedAccountBalance(report , cUserCookie.Year );
                        if (dtResult != null && dtResult.Rows.Count > 0)
                        {
                            decimal Credit=0,Debit=0;

                            decimal.TryParse(dtResult.Rows[0]["Cr"].ToString(),out Credit);
                            decimal.TryParse(dtResult.Rows[0]["Db"].ToString(),out Debit);
                            balance = Math.Abs(Debit - Credit);
                        }
                    }
                    else
                        balance =Call_Funcation(strFunc,op);

                    // The three sum functions already return signed totals of report rows, so
                    // their result overwrites amount instead of adding to it; a CalOperation other
                    // than '+' or '-' leaves amount unchanged for other sources.
                    if (strFunc.ToLower() != "sum" && strFunc.ToLower() !="sumtop" && strFunc.ToLower() != "sumcol")
                    {
                        if (CalOperation == '+')
                            amount += balance;
                        else if (CalOperation == '-')
                            amount -= balance;
                    }
                    else 
                        amount = balance;
                }
                // '=' and '$' rows keep their sign; every other row is returned as a positive
                // value.
                if (OP != '=' && OP != '$')
                    return Math.Abs (amount);
                else
                return amount;
            }

        #endregion

        /// <summary>
        /// Column names here must match the literals used throughout, including "Level" plus a
        /// level number, so the four Level columns bound RecordLeve to 1..4.
        /// </summary>
        private DataTable CreateReportStructure()
        {
            DataTable dt = new DataTable();

            DataColumn RecordID = new DataColumn("RecordID", System.Type.GetType("System.Int32"));
            dt.Columns.Add(RecordID);

            DataColumn RecordDesc = new DataColumn("RecordDesc", System.Type.GetType("System.String"));
            dt.Columns.Add(RecordDesc);

            DataColumn RecordLeve = new DataColumn("RecordLeve", System.Type.GetType("System.Int32"));
            dt.Columns.Add(RecordLeve);

            DataColumn Operation = new DataColumn("Operation", Type.GetType("System.Char"));
            dt.Columns.Add(Operation);

            DataColumn  l1 = new DataColumn("Level1", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(l1);

             DataColumn l2 = new DataColumn("Level2", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(l2);

             DataColumn l3 = new DataColumn("Level3", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(l3);

             DataColumn l4 = new DataColumn("Level4", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(l4);

            DataColumn GroupNo = new DataColumn("GroupNo", System.Type.GetType("System.Int32"));
            dt.Columns.Add(GroupNo);

            DataColumn RecordOrder = new DataColumn("RecordOrder", System.Type.GetType("System.Int32"));
            dt.Columns.Add(RecordOrder);

            return dt;
        
        }

        /// <summary>
        /// Hides the bookkeeping columns and shows only the description, Level1 and Level2; "c"
        /// uses the culture's default currency decimals while "c2" forces two.
        /// </summary>
        private void Forat_DG()
        {
            dgReports.Columns["RecordID"].Visible = false;
            dgReports.Columns["RecordLeve"].Visible = false;
            dgReports.Columns["Operation"].Visible = false;
            dgReports.Columns["GroupNo"].Visible = false;
            dgReports.Columns["RecordOrder"].Visible = false;


            dgReports.Columns["RecordDesc"].HeaderText = "البيــــــــــــــــان";
            dgReports.Columns["RecordDesc"].Width = 350;
            dgReports.Columns["RecordDesc"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgReports.Columns["Level1"].HeaderText = "جزئـــي";
            dgReports.Columns["Level1"].Width = 150;
            dgReports.Columns["Level1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgReports.Columns["Level1"].DefaultCellStyle.Format = "c";
            dgReports.Columns["Level1"].SortMode = DataGridViewColumnSortMode.NotSortable;


            dgReports.Columns["Level2"].HeaderText = "كلــــي";
            dgReports.Columns["Level2"].Width = 150;
            dgReports.Columns["Level2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgReports.Columns["Level2"].DefaultCellStyle.Format = "c2";
            dgReports.Columns["Level2"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgReports.Columns["Level3"].HeaderText = "";
            dgReports.Columns["Level3"].Width = 150;
            dgReports.Columns["Level3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgReports.Columns["Level3"].DefaultCellStyle.Format = "c2";
            dgReports.Columns["Level3"].Visible = false;

            dgReports.Columns["Level4"].HeaderText = "";
            dgReports.Columns["Level4"].Width = 110;
            dgReports.Columns["Level4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgReports.Columns["Level4"].DefaultCellStyle.Format = "c2";
            dgReports.Columns["Level4"].Visible =false ;


            // Each bound row's height is then set to 35 in dgReports_RowsAdded.
            dgReports.RowTemplate.Height = 100;

           
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Assumes grid row r is dtReport row r, which holds because the grid is bound directly to
        /// dtReport; rows with Operation '=' are shaded grey.
        /// </summary>
        private void dgReports_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {



            for (int r = e.RowIndex; r < e.RowIndex + e.RowCount; r++)
            {
                dgReports.Rows[r].Height =35;
                char OP = char.Parse(dtReport.Rows[r]["Operation"].ToString());

                if (OP == '=')
                    dgReports.Rows[r].DefaultCellStyle.BackColor = Color.FromArgb(198, 198, 198);
            }
        }

        #region Calculations
        /// <summary>
        /// Maps the lower-cased function name to its calculator; an unknown name returns 0. Options
        /// are used only by "sum", where null selects the current group, and by "sl", which expects
        /// a list of RecordOrder values.
        /// </summary>
        private decimal Call_Funcation(string func , string [] Options)
        {
    
         decimal  balance=0;

                switch (func.ToLower())
                {
                    case "stock":
                        balance = getCurrentStock();
                        break;
                    case "fstock":
                        balance = getFirstStock();
                        break;
                    case "capital":
                        balance = CalCapital();
                        break;
                    case "investment":
                        balance = CalTotalInvstment();
                        break;


                    case "sum":
                        if (Options == null)
                            balance = GroupSum();
                        else
                        balance = GroupSum(Options);

                        break;
                    case "sumtop":
                        
                        balance = SumTop();
                        break;

                    case "sumcol":
                         balance = SumCol();
                        break;

                    case "sl":
                        balance = LineSum(Options);
                        break;

                    case "prflos":
                        balance = prflos();
                        break;
                }
            return balance;

        }

        //حساب المخزون
        private decimal getCurrentStock()
        {
            bool IsZero=false ;
            // Values stock at report.ToDate; the IsZero out value is discarded.
            return  dal.getStockAmount(report.ToDate,out IsZero);
        }

        private decimal getFirstStock()
        {
            
            // Uses the year held in cUserCookie.
            return dal.getFirstStockAmount(cUserCookie.Year);
        }

        /// <summary>
        /// Adds amounts of group 2 rows and subtracts those of group 3, skipping '=' rows; a null
        /// amount fails to parse and the catch skips it, so rows not yet filled count as nothing.
        /// Example: group 2 amounts 10000 and 2000 with group 3 amount 1500 give 10500.
        /// </summary>
        private decimal CalCapital()
        {
            decimal capital=0;
            decimal drawez=0;
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rGroup = int.Parse(dtReport.Rows[i]["GroupNo"].ToString());
                int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                if (rGroup == 2 && Op != '=')
                {
                    try
                    {
                        capital = capital + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                    }
                    catch
                    { 
                    
                    }
                }
                else if (rGroup == 3 && Op != '=')
                    try
                    {
                        drawez = drawez + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                    }
                    catch
                    {
                    
                    }
            }
            return capital - drawez;
        }

        /// <summary>
        /// Returns group 2 minus group 3 plus group 1 over filled, non-'=' rows; rows in other
        /// groups are ignored. Example: group 1 5000, group 2 3000, group 3 1000 give 7000.
        /// </summary>
        private decimal CalTotalInvstment()
        {
            decimal captital = 0;
            decimal drawez = 0;
            decimal adjust = 0;
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rGroup = int.Parse(dtReport.Rows[i]["GroupNo"].ToString());
                int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                if (Op != '=' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() != "")
                {
                    switch (rGroup)
                    {
                        case 1:
                            captital = captital + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                            break;
                        case 2:
                            drawez = drawez + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                            break;
                        case 3:
                            adjust = adjust+ decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                            break;
                    }
                }
            }
            return drawez - adjust + captital ;
        
        }

        private decimal prflos ()
        {
            // Returns the value Fill_Report stores when report 1 is filled, so report 1 must have
            // been filled first for this to reflect it.
            return cUserCookie.ProfLosAmount ;
        }

        /// <summary>
        /// Totals filled rows of CurrentGroup: '+' adds, '-' subtracts, '=' adds (so subtotal rows
        /// count as they stand) and '$' is skipped. The row being computed still has a null amount
        /// and is skipped. Example: +400 and -100 give 300.
        /// </summary>
        private decimal GroupSum()
        {
            decimal balance = 0;

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rGroup = int.Parse(dtReport.Rows[i]["GroupNo"].ToString());
                if (rGroup == CurrentGroup)
                {
                    int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                    char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                    if (Op != '$' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() !="")
                    {

                        switch (Op)
                        {
                            case '+':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '-':
                                balance = balance - decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '=':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;

                        }
                    }
                }


            }

            return balance;
        }

        /// <summary>
        /// Same totalling as GroupSum, but a row counts when its GroupNo is in Options, e.g.
        /// "sum@2,3" totals groups 2 and 3; int.Parse throws on a non-numeric option.
        /// </summary>
        private decimal GroupSum (string [] Options)
        {
            decimal balance = 0;

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rGroup = int.Parse(dtReport.Rows[i]["GroupNo"].ToString());
                bool ok = false;
                foreach (string grp in Options)
                {
                    int gN = int.Parse(grp);
                    if (gN == rGroup)
                    {
                        ok = true;
                        break; 
                    }
                    else
                        ok = false;
                }

                if (ok)
                {
                    int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                    char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                    if (Op != '$' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() != "")
                    {

                        switch (Op)
                        {
                            case '+':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '-':
                                balance = balance - decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '=':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;

                        }
                    }
                }


            }

            return balance;
        }

        /// <summary>
        /// Selects rows by RecordOrder rather than group: "sl@4,7" totals the rows whose order is 4
        /// or 7, using the same sign rules as GroupSum.
        /// </summary>
        private decimal LineSum(string[] Options)
        {
            decimal balance = 0;

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rGroup = int.Parse(dtReport.Rows[i]["RecordOrder"].ToString());
                bool ok = false;
                foreach (string grp in Options)
                {
                    int gN = int.Parse(grp);
                    if (gN == rGroup)
                    {
                        ok = true;
                        break;
                    }
                    else
                        ok = false;
                }

                if (ok)
                {
                    int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                    char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                    if (Op != '$' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() != "")
                    {

                        switch (Op)
                        {
                            case '+':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '-':
                                balance = balance - decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '=':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;

                        }
                    }
                }


            }

            return balance;
        }

        /// <summary>
        /// Totals every filled row whose RecordOrder is below the current row's, across all groups
        /// and levels, with the same sign rules as GroupSum.
        /// </summary>
        private decimal SumTop()
        {
            decimal balance = 0;

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rOrder = int.Parse(dtReport.Rows[i]["RecordOrder"].ToString());

                if (rOrder < CurrentOrder)
                {
                    int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                    char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                    if (Op != '$' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() != "")
                    {

                        switch (Op)
                        {
                            case '+':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '-':
                                balance = balance - decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;
                            case '=':
                                balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                break;

                        }
                    }
                }


            }

            return balance;
        }

        /// <summary>
        /// Like SumTop but only rows on the current row's level, so it totals one Level column: for
        /// a row with order 10 and level 2, it sums Level2 of earlier-ordered level-2 rows.
        /// </summary>
        private decimal SumCol()
        {
            decimal balance = 0;

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                int rOrder = int.Parse(dtReport.Rows[i]["RecordOrder"].ToString());

                if (rOrder < CurrentOrder)
                {
                    int rL = int.Parse(dtReport.Rows[i]["RecordLeve"].ToString());
                    if (CurrentLevel == rL)
                    {
                        char Op = char.Parse(dtReport.Rows[i]["Operation"].ToString());

                        if (Op != '$' && dtReport.Rows[i]["Level" + rL.ToString()].ToString().Trim() != "")
                        {

                            switch (Op)
                            {
                                case '+':
                                    balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                    break;
                                case '-':
                                    balance = balance - decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                    break;
                                case '=':
                                    balance = balance + decimal.Parse(dtReport.Rows[i]["Level" + rL.ToString()].ToString());
                                    break;

                            }
                        }
                    }
                }


            }

            return balance;
        }

        #endregion

       /// <summary>
       /// Rebuilds the whole report when FValidate returns true; Fill_Report runs before Forat_DG
       /// here, and PrePrinting then copies the title and date into ReportTitle and ReportPeriod.
       /// </summary>
       private void button1_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                lblReportTitle.Text = dal.getReportName(report);
                dtReport = CreateReportStructure();
                report.ToDate = RepDate.getDateAsInt();

                   Create_Report();
                   Fill_Report();
                   Forat_DG();

                     PrePrinting();

            }
        }

       /// <summary>
       /// Opens a print preview of the grid with the title, the formatted date, page numbers in the
       /// footer and company name and logo from cUserCookie.
       /// </summary>
       private void Print()
       {

           DGVPrinter printer = new DGVPrinter();
           printer.printDocument.DefaultPageSettings.Landscape = false;
           printer.Title = lblReportTitle.Text.Trim();
           // The custom numeric format inserts slashes into an integer, so an eight-digit 12345678
           // prints as 1234/56/78.
           printer.SubTitle = report.ToDate.ToString("####/##/##");
           printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
             StringFormatFlags.NoClip;
           printer.PageNumbers = true;
           printer.PageNumberInHeader = false;
           printer.PorportionalColumns = true;
           printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
           printer.Footer = cUserCookie.componyInfo.Compony_Name;
           printer.FooterSpacing = 15;
           printer.CompInfo = new ComponyInfo()
           {
               Compony_Name = cUserCookie.componyInfo.Compony_Eng_Name,
               imgLogo = cUserCookie.componyInfo.imgLogo
           };

           printer.PrintPreviewDataGridView(dgReports);
           
         

       }

       private void button1_Click_1(object sender, EventArgs e)
       {
           Print();
       }

       /// <summary>
       /// In this file it is called only after a refresh, so the values stay unset after Load
       /// alone.
       /// </summary>
       void PrePrinting()
       {
           
           ReportTitle=lblReportTitle.Text ;
           ReportPeriod = report.ToDate.ToString("####/##/##");
       }


    }
}
