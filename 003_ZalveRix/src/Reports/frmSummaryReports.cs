/*
 * Shows the totals for one period per movement type, plus a cash-box balance, in a grid and hands
 * them to the parent report form for printing. On search, the two date controls are read as
 * integers. CreateReport then gathers the per-movement totals and appends the box balance worked
 * out from BOXACC. CreateDataTable shapes these either as one wide row, with a column per movement
 * code, or as description/amount rows, depending on AppSetting.prtrepth. BOXACC is set in the Load
 * handler, so searches rely on Load having run first. PreparePrinting then copies the grid, the
 * day-detail list and the period into rptParent members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalveRix.Properties;
using DBL;
using DBL.Printing;
using DBL.Tools;
using DBL.Printing.Reports;
using cReports = ZalveRix.DB.cReports;
using cSettings = ZalveRix.DB.cSettings;
using cPrinterSettings = DBL.Printing.cPrinterSettings;
using Entity;
using DAL;
using DAL.Accounting;
using DAL.Reports;
using ZalveRix.DB;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.Reports
{
    public partial class frmSummaryReports : rptParent
    {
        private cReports dbReport = new cReports();
        private cComponyInfo compInfo;
        private cSettings dbSetting;
        private cAccounts dbAccount;
        private DataTable dtBoxInfo = null;
        cReportPrinting Printing;
        private bool DTSales = true;
        private bool DTSalesReturn = true;
        private bool DTCreditSales = true;
        private bool DTRecept = true;
        private bool DTPayment = true;

        private Entity.Accounting.cAccounts BOXACC;
        private DataTable Recipt_Note;
        private DataTable Payment_Note;
        private DataTable Purc_Inv;
        private DataTable Purc_Ret;

        private char PaperType = ' ';
        private DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();

        // Language Variables
        private char Lang = cUserCookie.Lang;
        private string stSales;
        private string stPayment;
        private string stRecipt;
        private string stCredit;
        private string stBox;
        private string stSalesReturn;

        // Printing
        private cPageDesgin SetObj = new cPageDesgin();
        private cSettings objSetting = new cSettings();
        private int Paper_Type = 0;
        cPrinterSettings printerDBL = new cPrinterSettings();
        /// <summary>
        /// dFrom and dTo keep the last searched period as the integers from getDateAsInt, and
        /// PreparePrinting writes them into the period text.
        /// </summary>
        int dFrom = 0;
        int dTo = 0;
        /// <summary>
        /// This is assigned only when AppSetting.prtdaytrns is set. Otherwise it keeps its earlier
        /// value, which is null before any load, and is still passed on as DetailsList.
        /// </summary>
        List<TransactionsReport.DaySummaryTrans> TrnsList = null;

        public frmSummaryReports()
        {
            InitializeComponent();
            ChangeLayout(Lang);

            compInfo = new ZalveRix.DB.cComponyInfo();
            dbAccount = new ZalveRix.DB.cAccounts();

            // Hands this form's own date controls to the rptParent fields of the same names.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // When FValidate fails, nothing is cleared or queried, so the grid keeps its previous
            // result.
            if (FValidate())
            {
                dgReport.DataSource = null;
                dFrom = dtFrom.getDateAsInt();
                dTo = dtTo.getDateAsInt();
                TransactionsReport dbTrnReport = new TransactionsReport();
                List<object> allTrans = CreateReport(dFrom, dTo);

                // In the wide layout, CreateDataTable made each movement code a column name. So
                // the header, the width of 88 and the "n" number format are looked up by that
                // code, and the header shows the item's description.
                if (!AppSetting.prtrepth)  //A4 Porppus
                {
                    DataTable dt = CreateDataTable(true, allTrans);
                    dgReport.DataSource = dt;
                    foreach ( var item in allTrans)
                    {
                        dynamic jco = ObjectTools.ToDynamic(item);
                        string colName = jco.MOVMNT.ToString();
                        var colTp = dgReport.Columns[colName];
                        colTp.HeaderText =  jco.MOVMNTDSC;
                        dgReport.Columns[colName].Width = 88;
                        dgReport.Columns[colName].DefaultCellStyle.Format = "n";
                        dgReport.Columns[colName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    }


                }
                else
                {
                    // In the narrow layout, each movement is a row under the fixed columns
                    // MOVMNTDSC and Amount, so the headers are set by those names.
                    DataTable dt = CreateDataTable(false, allTrans);
                    dgReport.DataSource = dt;


                    dgReport.Columns["MOVMNTDSC"].HeaderText = "العملية";
                    dgReport.Columns["MOVMNTDSC"].Width = 100;
                    dgReport.Columns["MOVMNTDSC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dgReport.Columns["Amount"].Width = 100;
                    dgReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgReport.Columns["Amount"].HeaderText = "الإجمالي";
                    dgReport.Columns["Amount"].DefaultCellStyle.Format = "n";
                    dgReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                }
                // Printing data is refreshed only after a successful search.
                PreparePrinting();

            }

        }
        /// <summary>
        /// With A4 true, the table has one decimal column per item, named by its MOVMNT code, and
        /// exactly one row that holds every Amount. For example, items with codes 1 and 100 and
        /// amounts 500 and 900.25 give columns "1" and "100" in a single row. With A4 false, it has
        /// a string MOVMNTDSC column and a decimal Amount column, with one row per item in list
        /// order. Two items with the same MOVMNT code make Columns.Add throw
        /// DuplicateNameException.
        /// </summary>
        DataTable CreateDataTable(bool A4, List<object> Rep)
        {

            DataTable dt = new DataTable();
            if (A4)
            {
                foreach (var item in Rep)
                {
                    dynamic jzu = ObjectTools.ToDynamic(item);
                    DataColumn dcol = new DataColumn(jzu.MOVMNT.ToString(), Type.GetType("System.Decimal"));
                    dt.Columns.Add(dcol);
                }
                DataRow dr = dt.NewRow();
                foreach (var item in Rep)
                {
                    dynamic rem = ObjectTools.ToDynamic(item);
                    dr[rem.MOVMNT.ToString()] = rem.Amount;
                }
                dt.Rows.Add(dr);

            }
            else
            {
                DataColumn dcTp = new DataColumn("MOVMNTDSC", Type.GetType("System.String"));
                dt.Columns.Add(dcTp);
                dcTp = new DataColumn("Amount", Type.GetType("System.Decimal"));
                dt.Columns.Add(dcTp);

                foreach (var item in Rep)
                {
                    DataRow dr = dt.NewRow();
                    dynamic rem = ObjectTools.ToDynamic(item);
                    dr["MOVMNTDSC"]= rem.MOVMNTDSC.ToString();
                    dr["Amount"]= rem.Amount;
                    dt.Rows.Add(dr);
                }
                
            }



            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the list from getDailySummaryReport for the current company and the shift
        /// checkbox, with a cash-box entry appended last. btnSearch_Click and CreateDataTable read
        /// each item dynamically, so any added item must carry MOVMNT, MOVMNTDSC and Amount.
        /// </summary>
        private List<object> CreateReport(int FDate, int TDate)
        {

            TransactionsReport dbTrnRepo = new TransactionsReport();
            List<object> AllTrns = new List<object>();
            if (AppSetting.prtdaytrns)  TrnsList = dbTrnRepo.ListDaySummaryTrans(FDate, TDate, cUserCookie.componyInfo.Company_No);
            // BOXACC must already have been set by the Load handler, because a null BOXACC throws
            // here.
            dtBoxInfo = dbAccount.GetAccountSummary(BOXACC.Account_ID, FDate, TDate);
            decimal Tur_Total;
            Tur_Total = 0;
            // The box total is Credit minus Debit from the first summary row, rounded to three
            // decimals. For example, Credit 1200.5 and Debit 300.25 give 900.25. With no rows, the
            // total stays 0.
            if (dtBoxInfo.Rows.Count > 0)
            {
                decimal Retrn = decimal.Parse(dtBoxInfo.Rows[0]["Credit"].ToString()) - decimal.Parse(dtBoxInfo.Rows[0]["Debit"].ToString());
                Tur_Total = Math.Round(Retrn, 3);
            }
            else
            {
                Tur_Total = 0;
            }
            AllTrns = dbTrnRepo.getDailySummaryReport(cUserCookie.componyInfo.Company_No, ckShif.Checked, FDate, TDate);
            // The box entry uses the fixed code "100", which becomes its column name in the wide
            // layout, and a fixed Arabic description whatever Lang is.
            AllTrns.Add(new { MOVMNT = "100", MOVMNTDSC = "الصندوق", Amount = Tur_Total });

            return AllTrns;
        }
        private void frmSummaryReports_Load(object sender, EventArgs e)
        {
            // CreateReport reads this account on every search.
            BOXACC = InvoiceTools.getBOXACCOUNT();
               
        }
        /// <summary>
        /// Sets the captions through ChangeLanguage, then mirrors the form for 'A' and keeps it
        /// left-to-right for 'E'. Both methods switch on cUserCookie.Lang rather than on their
        /// parameter, and any other code leaves the designer defaults in place.
        /// </summary>
        private void ChangeLayout(char Lang)
        {
            ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    RightToLeftLayout = true;
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    break;
                case 'E':
                    RightToLeftLayout = false;
                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    break;
            }
        }
        /// <summary>
        /// Fills the control captions and the st* label strings with the Arabic or English text.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "التقارير الإجمالية";
                    lblFrom.Text = "من";
                    label1.Text = "إلى";
                    tooltips.SetToolTip(btnSearch, "بحث");
                    stSales = "المبيعات";
                    stPayment = "المدفوعات";
                    stRecipt = "المقبوضات";
                    stCredit = "مبيعات آجلة";
                    stBox = "الصندوق";
                    stSalesReturn = "مرتجع المبيع";
                    break;
                case 'E':
                    this.Text = "Total Reports";
                    lblFrom.Text = "From";
                    label1.Text = "To";
                    tooltips.SetToolTip(btnSearch, "Search");
                    stSales = "Sales";
                    stPayment = "Payments";
                    stRecipt = "Recipts";
                    stCredit = "Credits";
                    stBox = "Cash Box";
                    stSalesReturn = "Sales Return";
                    break;
            }

        }

        /// <summary>
        /// Passes the grid, TrnsList, a fixed title and the period to rptParent members. The period
        /// shows the raw integers from getDateAsInt, not formatted dates.
        /// </summary>
        void PreparePrinting()
        {
            _dgResult = dgReport;
            DetailsList = TrnsList;
            ReportTitle = "تقرير الإجمالية";
            ReportPeriod = $"الفترة {dFrom} - {dTo}";
        }
    }
}
