/*
 * Builds a two-level financial statement grid for one final-account type. On load, a dialog
 * collects a level and a date. `cReports` then supplies the main accounts and, for each `MainAcc`
 * group, the account that closes it. An extra row and a SUM row are inserted after each closing
 * account, and each row is priced by its Marker. The fields `dtResult`, `MaxAcc`, `maxLevel`,
 * `ReportDate` and `SelectedLevel` are shared between steps, so `Generate_Report` must set them
 * before `Fill_Account_Amount` reads them. Print and export both work on the bound grid, not on
 * the table.
 */
using DAL.Accounting;
using DBL;
using DBL.Printing;
using Entity;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBL;

namespace ZalveRix.AdvAccounting.Reports
{
    public partial class frmReport2 : BaseForm
    {
        /// <summary>
        /// Report table bound to the grid; it is replaced by the copy that `AddSummary` returns.
        /// </summary>
        DataTable dtResult;
        /// <summary>
        /// One row per `MainAcc` group, holding the group's closing `Account_Number`; `AddSummary`
        /// uses it to decide where summary rows go.
        /// </summary>
        DataTable MaxAcc;
        cReports dal = new cReports();
        public int FinalAccount { get; set; }
        /// <summary>
        /// Highest `levelid` in the loaded accounts; it sets how many A columns exist and get
        /// formatted.
        /// </summary>
        int maxLevel = 0;
        int MaxAccountNumber = 0;
        /// <summary>
        /// Report date as a number such as 12345678, which shows as "1234/56/78" through the
        /// `####/##/##` format.
        /// </summary>
        int ReportDate = 0;
        int SelectedLevel = 0;
        public frmReport2( int FinalAccount)
        {
            InitializeComponent();
            
            // Sets whether the statement covers balance-sheet accounts (1) or the other statement;
            // this value also drives the title, the data queries and the balance lookup.
            this.FinalAccount = FinalAccount;
           

        }

        private void frmReport2_Load(object sender, EventArgs e)
        {
            // When the cached profit/loss amount is zero, this only warns; the report still runs,
            // and PL rows will show 0.
            if (cUserCookie.ProfLosAmount == 0)
                MessageBox.Show("يجب تجهيز تقرير الدخل اولا ");
            frmReportOption dial = new frmReportOption();
            dial.FinalAccount = FinalAccount;
            dial.ShowDialog();
            // The report is built only when the dialog returns a positive level and a positive
            // date; otherwise the grid stays empty.
            if(dial.Level>0 && dial.TDate>0)
            {
                ReportDate = dial.TDate;
                lblDate.Text = ReportDate.ToString("####/##/##");
                SelectedLevel = dial.Level;
                Generate_Report();
            }
            dial.Dispose();
        }

        private void Generate_Report()
        {

            if(FinalAccount ==1)
                lblTitle.Text = "الميزانية العمومية";
            else
                lblTitle.Text = "قائمة الدخل";

            dtResult = dal.ListMainAccount(FinalAccount,SelectedLevel);
            // `MaxAcc` must be loaded before `AddSummary`, which looks up each group in it.
            MaxAcc = dal.MaxMainAcc(FinalAccount, SelectedLevel);
            // Takes the maximum of the column values, falls back to 0 when there is none, and
            // parses the result as an int.
            maxLevel =int.Parse((dtResult.AsEnumerable().Max(row=> row["levelid"]) ?? 0).ToString()) ;
            MaxAccountNumber = int.Parse((dtResult.AsEnumerable().Max(row => row["Account_Number"]) ?? 0).ToString());
            // Summary rows are added before the A columns. This works because `AddSummary` clones
            // the schema as it is at that moment.
            dtResult = AddSummary(dtResult);
               
            // Adds one decimal column per level from `maxLevel` down to 1; for maxLevel 3 the
            // order is A3, A2, A1.
            for(int i=maxLevel;i>=1;i--) { 
                dtResult.Columns.Add(new DataColumn(string.Format("A{0}", i), System.Type.GetType("System.Decimal")));
            }
            dtResult.Columns.Add(new DataColumn("Actual_State", System.Type.GetType("System.Boolean")));
            dtResult.Columns.Add(new DataColumn("Actual_Amount", System.Type.GetType("System.Decimal")));
            Fill_Account_Amount();
            dg.DataSource = dtResult;
           
            Format_DG();
        }

        /// <summary>
        /// Walks rows in table order, so each group's STK or PL row is filled before the SUM row
        /// that follows it. Rows with any other Marker are left blank.
        /// </summary>
        private void Fill_Account_Amount()
        {
            //تعبئة المبالغ ضمن كل حساب
            for(int i=0;i< dtResult.Rows.Count;i++)
            {
                string marker = dtResult.Rows[i]["Marker"].ToString().Trim();
                switch(marker)
                {
                    case "A":
                        calculateAccountAmount(dtResult.Rows[i]);
                        break;
                    case "PL":
                        FillProfitAmount(dtResult.Rows[i]);
                        break;
                    case "SUM":
                        calcolateRowsTotal(dtResult.Rows[i]);
                        break;
                    case "STK":
                        FillStock(dtResult.Rows[i]);
                        break;
                }
               
            }
        }

        private void Format_DG()
        {
            // Hides the helper columns that drive the calculation but are not part of the printed
            // statement.
            dg.Columns["levelid"].Visible = false;
            dg.Columns["Account_State"].Visible = false;
            dg.Columns["MainAcc"].Visible = false;
            dg.Columns["Marker"].Visible = false;
            dg.Columns["Actual_State"].Visible = false;
            dg.Columns["Actual_Amount"].Visible = false;
            dg.Columns["Account_Number"].HeaderText = "رقم الحساب";
            dg.Columns["Account_Number"].Width = 85;
            dg.Columns["Account_Name"].HeaderText = "اسم الحساب";
            dg.Columns["Account_Name"].Width = 250;

            dg.Columns["Account_Number"].HeaderText = "رقم الحساب";
            dg.Columns["Account_Number"].Width = 100;
            string colName;
            // Formats A1 to A{maxLevel} as currency with two decimals, after the currency symbol
            // is set.
            for(int i=0;i< maxLevel;i++)
            {

                colName = "A" + (i+1).ToString();
                dg.Columns[colName].HeaderText = "المستوى " + (i+1).ToString();
                dg.Columns[colName].Width = 85;
                CurrancyTools.setCurrSymbole();
                dg.Columns[colName].DefaultCellStyle.Format = "c2";
            }
        }

        

       

        private void button1_Click(object sender, EventArgs e)
        {
            Generate_Report();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Generate_Report();
        }

        private void FillProfitAmount(DataRow dr)
        {
            dr["A1"] = getProfitAmount();
        }
        private void FillStock(DataRow dr)
        {
            // The stock value is taken at the report date, not at the year end.
            dr["A1"] = dal.getCurrStockAmount(ReportDate);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Printe();
        }
        /// <summary>
        /// Previews the grid as it is laid out, with the title and report date as the subtitle, and
        /// company name and logo from `cUserCookie`.
        /// </summary>
        private void Printe()
        {
            DGVPrinter printer = new DGVPrinter();
            printer.Title = lblTitle.Text;
            printer.SubTitle = "إلى تاريخ  " + ReportDate.ToString("####/##/##");
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = cUserCookie.componyInfo.Compony_Name;
            printer.FooterSpacing = 15;
            printer.CompInfo = new ComponyInfo() { Compony_Name = cUserCookie.componyInfo.Compony_Eng_Name, imgLogo = cUserCookie.componyInfo.imgLogo };
            printer.PrintPreviewDataGridView(dg);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            
            ExcelTools2 exl = new ExcelTools2();
            // Uses the configured Excel folder when one is set; otherwise uses an EXCEL folder
            // under the application's startup path.
            if (DBL.AppSetting.EXLPTH != "")
                exl.FilePath = DBL.AppSetting.EXLPTH;
            else
                exl.FilePath = Application.StartupPath + "\\EXCEL\\";
            exl.Export(dg);
                
             
        }

        private decimal getProfitAmount()
        {
            // Returns the same cached value that the load step checks for zero.
            return cUserCookie.ProfLosAmount;
        }

        /// <summary>
        /// Returns true when the balance runs against the account's sign. For "+", that means
        /// credit exceeds debit; for "-", debit exceeds credit. Any other status returns false.
        /// </summary>
        private bool isAginstStatus(string Status,decimal Cr,decimal Db) 
        {
            bool isAgainst = false;
                switch (Status.Trim())
                {
                    case "+":
                             if (Db < Cr)
                                isAgainst = true;
                             break;
                    case "-":
                            if (Cr < Db)
                               isAgainst = true;
                            break;

            }
            return isAgainst;
        }
        private void calcolateRowsTotal(DataRow r)
        {
            decimal rAmount;
            rAmount = 0;
            int lvl = int.Parse(r["MainAcc"].ToString());
            // The selection includes every row of the group: account rows, the STK or PL row, and
            // this SUM row itself.
            DataRow[] groupRows = dtResult.Select(string.Format("MainAcc = {0}", lvl));
            string acctype = "";
            bool isAginst = false;
            foreach (DataRow dr in groupRows)
            {
                acctype = dr["Account_State"].ToString().Trim();
                bool.TryParse(dr["Actual_State"].ToString(), out isAginst);

                decimal Amount;
                Amount = 0;
                // Only A1 is summed. Empty cells fail to parse and count as 0, so accounts whose
                // amount sits in a deeper level column add nothing. For example, level-1 accounts
                // of 300 and 200 plus a stock row of 50 give 550.
                decimal.TryParse(dr["A1"].ToString(), out Amount);
                rAmount += Amount;
            }
            r["A1"] = rAmount;

        }
        private void calculateAccountAmount(DataRow dr)
        {
            
            // `char.Parse` on `Account_State` throws unless the value is exactly one character.
            int acc = int.Parse(dr["Account_Number"].ToString());
            int lvl = int.Parse(dr["levelid"].ToString());
            char cType = char.Parse(dr["Account_State"].ToString());
            int c = 0;
            // Counts the trailing zeros of the account number so they can be stripped. For
            // example, 1200 has c = 2 and the prefix becomes "12", which `getMainAccountBalance`
            // receives together with the final account, date and year.
            char[] lastE = acc.ToString().ToCharArray();
            for (int i = lastE.Length - 1; i >= 0; i--)
            {
                if (lastE[i].Equals('0')) c++;
                else
                {
                    break;
                }
            }

            string AccNumerummyAcc = acc.ToString().Remove(lastE.Length - c, c);
            DataTable dtAccAmount = dal.getMainAccountBalance(AccNumerummyAcc, FinalAccount,ReportDate,cUserCookie.Year);
            decimal Cr = 0;
            decimal Db = 0;
            decimal amount=0;
            if(dtAccAmount!=null && dtAccAmount.Rows.Count > 0)
            {
                decimal.TryParse(dtAccAmount.Rows[0]["Cr"].ToString(), out Cr);
                decimal.TryParse(dtAccAmount.Rows[0]["Db"].ToString(), out Db);


                // With Cr = 500 and Db = 200, a '-' account gives 300. Any other sign gives -300,
                // and `isAginstStatus` then marks the row as against for '+'.
                if (cType == '-')
                    amount = Cr - Db;
                else
                    amount = Db - Cr;
            }
            
               dr["Actual_State"] = isAginstStatus(cType.ToString(), Cr, Db);

            
            // The amount goes into the column of the account's own level, so deeper accounts
            // indent to the right columns.
            dr["A" + lvl.ToString()] = amount;
        }


       

        /// <summary>
        /// Copies rows into a new table with the same schema. Rows whose `MainAcc` has no entry in
        /// `MaxAcc` are dropped.
        /// </summary>
        private  DataTable AddSummary(DataTable dt)
        {
            DataTable dtNew = dt.Clone(); 
            foreach(DataRow dr in dt.Rows)
            {
                int lvl =int.Parse(dr["levelid"].ToString());
                int accNo =int.Parse(dr["Account_Number"].ToString());
                int mainacc = int.Parse(dr["MainAcc"].ToString());
                DataRow[] mNumber = MaxAcc.Select(string.Format("MainAcc = {0}", mainacc));
                if (mNumber!=null && mNumber.Length>0)
                { 
                    // When this row is the group's closing account, the extra row and then the SUM
                    // row are inserted right after it, both at this row's level.
                    if (int.Parse(mNumber[0]["Account_Number"].ToString()) == accNo)
                    {
                        dtNew.ImportRow(dr);
                        AddResultColumn(dtNew, mainacc, lvl);
                        AddSummaryRows(dtNew, lvl, mainacc);
                    }
                    else
                    dtNew.ImportRow(dr);
                }
            }
            return dtNew;
        }

        private void AddSummaryRows(DataTable dt, int Level, int MainAcc)
        {
            DataRow newrow = dt.NewRow();
            newrow["Account_Name"] = "المجـــــــــموع";
            newrow["levelid"] = Level;
            newrow["levelid"] = Level;
            newrow["MainAcc"] = MainAcc;
            newrow["Marker"] = "SUM";
            dt.Rows.Add(newrow);
        }

        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
           

            
        }

        /// <summary>
        /// `MainAcc` 1 gets a stock row (STK) and `MainAcc` 2 a profit/loss row (PL). Any other
        /// group still gets a row, but with no name and no Marker, so `Fill_Account_Amount` leaves
        /// it blank.
        /// </summary>
        private void AddResultColumn(DataTable dt, int MainAcc, int Level)
        {
            DataRow newrow = dt.NewRow();
            newrow["levelid"] = Level;
            newrow["MainAcc"] = MainAcc;
            switch (MainAcc)
            {
                case 1:
                    newrow["Account_Name"] = "بضاعة آخر المدة";
                    newrow["Marker"] = "STK";

                    break;
                case 2:
                    newrow["Account_Name"] = "صافي الأرباح والخسائر";
                    newrow["Marker"] = "PL";

                    break;
            }
            dt.Rows.Add(newrow);
        }
       
    }
}
