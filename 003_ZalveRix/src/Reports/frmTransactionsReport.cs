/*
 * Lets the user pick an operation type, a book and a date range, then loads the matching
 * transactions into a read-only grid, totals their amounts and taxes and opens a print preview.
 * Changing the operation picks that operation's first book, and the book button lets the user
 * choose another through a dialog. A search fills the grid only when both dates and Book_No are
 * positive. Calc_Transaction then writes the total boxes, and PreparePrinting reads those boxes to
 * build the summary line, so totals must be computed first. Grid headers use strings set in the
 * constructor by ChangeLayout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.DB;
using ZalveRix.Properties;
using DBL.Tools;
using DBL;
using DBL.Printing.TablePrinting;
using static DBL.VAT;
using DBL.Printing.Reports;
using ZalveRix.CustomControl;
using ZalveRix.GUI.Books;
using DBL.Printing.Reports.PEntity;

namespace ZalveRix.Reports
{
    public partial class frmTransactionsReport : rptParent
    {
        #region Variables
        /// <summary>
        /// Created on each load and search; only the load handler sets it back to null.
        /// </summary>
        ZalveRix.DB.cReports dbObj;
        ZalveRix.DB.cSettings dbSetting = null;
        private DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// Stays 0 until a book is chosen, and the search skips the query while it is 0.
        /// </summary>
        private int Book_No = 0;
        char Lang = cUserCookie.Lang;
        ZalveRix.DB.cBooks BookObj = new DB.cBooks();
        /// <summary>
        /// Holds the latest query result and is reassigned only when the query runs or throws.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Header captions filled by ChangeLayout for 'A' or 'E'; for any other language they stay
        /// null.
        /// </summary>
        string stAddtess;
        string stInvocie;
        string stDate;
        string stAmount;
        string stCredit;
        string stDebit;
        string stVAT, stTAX;
        /// <summary>
        /// Integer dates read from the date controls on search; PreparePrinting formats them into
        /// the period text.
        /// </summary>
        int FDate = 0, TDate = 0;
        #endregion
        public frmTransactionsReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites designer texts and sets
            // right-to-left layout.
            this.ChangeLayout(Lang);
            // Hands this form's date controls to the rptParent fields of the same names.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void frmTransactionsReport_Load(object sender, EventArgs e)
        {
            dbObj = new ZalveRix.DB.cReports();
            // The operations table is bound by position: column 0 is the value (the operation
            // code) and column 1 the shown title.
            DataTable dtOperations = dbObj.getOperationTitle(Lang);
            this.cmbOperations.DataSource = dtOperations;
            this.cmbOperations.DisplayMember = dtOperations.Columns[1].ColumnName;
            this.cmbOperations.ValueMember = dtOperations.Columns[0].ColumnName;
            dbObj = null;

            #region App Settings

            if (VATOBJ.ISVAT) pnlVAT.Visible = true; else pnlVAT.Visible = false;
            if (TAX.get().ISTAX) pnlTAX1.Visible = true; else pnlTAX1.Visible = false;
            // The total panel is shown when either tax is enabled, since it adds both into the
            // net.
            if (VATOBJ.ISVAT || TAX.get().ISTAX) pnlTotal.Visible = true; else pnlTotal.Visible = false;

            #endregion
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // FValidate belongs to the base form; nothing runs unless it returns true.
            if (FValidate())
            {
                var DisplayAccounts = this.ckDisplayAccounts.Checked;
                dbObj = new ZalveRix.DB.cReports();
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt();
                try
                {

                    // The combo value is parsed as the operation code; if the query is skipped, dt
                    // keeps whatever it held before.
                    if (FDate > 0 && TDate > 0 && this.Book_No > 0)
                        dt = dbObj.getOperationInvoice(int.Parse(cmbOperations.SelectedValue.ToString()), FDate, TDate, Book_No, DisplayAccounts, MCSetting.Company_NO);
                }
                catch (Exception ex)
                {
                    dt = null;
                    MessageBox.Show(ex.Message);
                }
                // Columns are found by name, so the table must contain Transaction_No,
                // Transaction_Header, Transaction_Title, Transaction_Dates, Transaction_Amount,
                // TAX1 and VAT, plus Db and Cr when accounts are displayed.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dg.DataSource = dt;
                    dg.Columns["Transaction_No"].Visible = false;
                    dg.Columns["Transaction_Header"].HeaderText = stInvocie;
                    dg.Columns["Transaction_Header"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["Transaction_Header"].Width = 185;
                    dg.Columns["Transaction_Title"].HeaderText = stAddtess;
                    dg.Columns["Transaction_Title"].Width = 200;
                    dg.Columns["Transaction_Title"].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dg.Columns["Transaction_Dates"].HeaderText = stDate;
                    dg.Columns["Transaction_Dates"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    // A custom numeric format on the integer date, so 12345678 shows as
                    // 1234/56/78.
                    dg.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
                    dg.Columns["Transaction_Amount"].HeaderText = stAmount;
                    dg.Columns["Transaction_Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["Transaction_Amount"].DefaultCellStyle.Format = "n";

                    if (DisplayAccounts)
                    {
                        dg.Columns["Db"].HeaderText = stDebit;
                        dg.Columns["Db"].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dg.Columns["Cr"].HeaderText = stCredit;
                        dg.Columns["Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }


                    // Tax columns stay in the table but are hidden when the matching tax setting
                    // is off.
                    dg.Columns["TAX1"].Visible = TAX.get().ISTAX;
                    dg.Columns["TAX1"].HeaderText = stTAX;
                    dg.Columns["TAX1"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["TAX1"].DefaultCellStyle.Format = "n";

                    dg.Columns["VAT"].Visible = VATOBJ.ISVAT;

                    dg.Columns["VAT"].HeaderText = stVAT;
                    dg.Columns["VAT"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["VAT"].DefaultCellStyle.Format = "n";

                    // Must run before PreparePrinting, which copies the text boxes this fills into
                    // the summary line.
                    this.Calc_Transaction();
                    this.PreparePrinting();
                    // The report is built from the grid as it now stands, with the headers and
                    // hidden columns set above; its summary adds the row count.
                    var builder = new GridReportBuilder();
                    ReportDocument report = builder.Build(dg);

                    report.Header.Title = this.ReportTitle;
                    report.Header.FilterDescription = this.ReportPeriod;
                    report.Summary.Add(new ReportSummaryItem { Caption = "عدد السجلات", Value = dg.Rows.Count });
                    GridReportPrinter Printer = new GridReportPrinter(report);
                    Printer.Preview();
                }
                else
                {
                    try
                    {
                        // Clearing the grid leaves zero rows, so Calc_Transaction sets every total
                        // box to zero.
                        dg.DataSource = null;
                        Calc_Transaction();
                    }
                    catch { }
                }

            }
        }
        #region Methods
        /// <summary>
        /// Counts grid rows and sums amount, VAT and TAX1 cells into the total boxes. Each cell is
        /// converted to text and parsed, so null or non-numeric cells are skipped. With rounding 2,
        /// amounts 100.5 and 200 with VAT 15.08 and 30 and no tax give total 300.5, VAT 45.08 and
        /// net 345.58.
        /// </summary>
        private void Calc_Transaction()
        {
            if (dg.Rows.Count > 0)
                txtTransactionNo.Text = dg.Rows.Count.ToString();
            else
                txtTransactionNo.Text = "0";
            decimal total = 0;
            decimal vat = 0;
            decimal tax = 0;
            // With no rows the loop never touches the VAT or TAX1 columns, so an unbound grid is
            // fine here.
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                try
                {
                    decimal val;
                    if (decimal.TryParse(Convert.ToString(dg["Transaction_Amount", i].Value), out val)) total += val;
                    if (decimal.TryParse(Convert.ToString(dg["VAT", i].Value), out val)) vat += val;
                    if (decimal.TryParse(Convert.ToString(dg["TAX1", i].Value), out val)) tax += val;
                }
                catch { }
            }
            this.txtTransactionTotal.Text = Math.Round(total, AppSetting.TotalRounding).ToString();
            this.txtVATTotal.Text = Math.Round(vat, AppSetting.TotalRounding).ToString();
            this.txtTAXTotal.Text = Math.Round(tax, AppSetting.TotalRounding).ToString();
            // Net is the rounded sum of the unrounded totals, not the sum of the three shown
            // boxes.
            this.txtNet.Text = Math.Round(total + vat + tax, AppSetting.TotalRounding).ToString();
        }
        /// <summary>
        /// Fills the rptParent print fields: result grid, title, period and a single bold summary
        /// line.
        /// </summary>
        private void PreparePrinting()
        {
            this._dgResult = this.dg;
            this.ReportTitle = " تقرير  " + this.cmbOperations.Text;
            this.ReportPeriod = "( من " + this.FDate.ToString("####/##/##") + " إلى " + this.TDate.ToString("####/##/##") + ")";
            this.SummaryBox = true;
            Font F = new Font("Times New Roman", 12, FontStyle.Bold);
            var summeryLine = " عدد العمليات : " + this.txtTransactionNo.Text + "   إجمالي العمليات : " + this.txtTransactionTotal.Text + " ";
            // Each tax segment is added only when that tax is enabled, matching the panels shown
            // on the form.
            if (TAX.get().ISTAX)
                summeryLine += " الضريبة 1 : " + this.txtTAXTotal.Text + " ";
            if (VATOBJ.ISVAT)
                summeryLine += " ضريبة ق.م  : " + this.txtVATTotal.Text + " ";
            summeryLine += " المجموع : " + this.txtNet.Text + " ";

            this.SummLines = new List<SummaryLine>()
           {
               new SummaryLine{Line=summeryLine , fnt=F}
           };
        }
        #endregion
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void dg_DoubleClick(object sender, EventArgs e)
        {
            int invoiceNo = 0;
            if (dg.CurrentCell == null) return;
            // Reads the hidden Transaction_No of the current row; if it does not parse, invoiceNo
            // stays 0.
            int.TryParse(dg["Transaction_No", dg.CurrentCell.RowIndex].Value.ToString(), out invoiceNo);
            ShowTransactions.Show(int.Parse(cmbOperations.SelectedValue.ToString()), Book_No, invoiceNo);
        }

        private void ChangeLayout(char Lang)
        {
            this.ChangeLanguage(Lang);
            // Switches on cUserCookie.Lang, the same value the Lang field reads when the form is
            // built.
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeftLayout = true;
                    this.RightToLeft = RightToLeft.Yes;
                    //Columns Headers
                    this.stAddtess = "العنوان";
                    this.stInvocie = "الفاتورة";
                    this.stDate = "التاريخ";
                    this.stAmount = "المبلغ";

                    this.stCredit = "مدين";
                    this.stDebit = "دائن";
                    this.stVAT = "ضريبة ق.م";
                    this.stTAX = "ضريبة1";
                    break;
                case 'E':
                    this.RightToLeftLayout = false;
                    this.RightToLeft = RightToLeft.No;
                    this.stAddtess = "Address";
                    this.stInvocie = "Invoice";
                    this.stDate = "Date";
                    this.stAmount = "Amount";

                    this.stCredit = "Credit";
                    this.stDebit = "Debit";
                    this.stVAT = "VAT";
                    this.stTAX = "TAX1";
                    break;
            }
        }
        /// <summary>
        /// Only the Arabic branch sets the VAT and net labels; in English they keep their designer
        /// text.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "تقرير الفواتير والسندات";
                    this.lblFrom.Text = "من";
                    this.lblTo.Text = "إلى";
                    this.lblTransactionNo.Text = "العدد ";
                    this.lblTransactionTotal.Text = "العمليات";
                    lblVAT.Text = "ضريبة ق.م";
                    lblNET.Text = "المجموع";
                    this.ckDisplayAccounts.Text = "عرض الحسابات";
                    this.lblOperationType.Text = "نوع العملية";
                    break;
                case 'E':
                    this.Text = "Transaction Reports";
                    this.lblFrom.Text = "From";
                    this.lblTo.Text = "To";
                    this.lblOperationType.Text = "Operation Type";
                    this.lblTransactionNo.Text = "Transaction Count";
                    this.lblTransactionTotal.Text = "Transaction Total";
                    this.ckDisplayAccounts.Text = "Display Accounts";
                    break;
            }
        }
        private void btnBook_Click(object sender, EventArgs e)
        {
            Open_Books();
        }
        /// <summary>
        /// Opens the book list filtered by the chosen operation code and keeps the previous Book_No
        /// when the dialog returns 0 or less.
        /// </summary>
        void Open_Books()
        {
            frmlstBook f = new frmlstBook();
            f.MOVMNT = int.Parse(cmbOperations.SelectedValue.ToString());
            f.ShowDialog();
            if (f.BOOKNO > 0)
            {
                Book_No = f.BOOKNO;
                txtBook.Text = Book_No.ToString();
            }
        }
        /// <summary>
        /// Sets Book_No to the ID in the first row that Get_First_Books returns for the current
        /// operation. A combo value that does not parse leaves OPC at 0 and skips the lookup. With
        /// no rows, the previous book is kept.
        /// </summary>
        void Select_First_Book()
        {
            int OPC = 0;
            try { OPC = int.Parse(cmbOperations.SelectedValue.ToString()); }
            catch { }
            if (OPC > 0)
            {
                DataTable dt = BookObj.Get_First_Books(OPC);
                if (dt != null && dt.Rows.Count > 0)
                {
                    int.TryParse(dt.Rows[0]["ID"].ToString(), out Book_No);
                    txtBook.Text = Book_No.ToString();
                }
            }
        }

        private void cmbOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each operation change selects a default book, so a search can run without opening
            // the book dialog.
            Select_First_Book();
        }
    }
}
