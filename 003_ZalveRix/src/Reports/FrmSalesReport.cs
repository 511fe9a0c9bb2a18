/*
 * Lets the user pick an operation type, a book and a date range, then shows a per-day summary of
 * that operation in the grid, with totals and print settings. Load fills the operation list and
 * picks the first book for the selected operation, and changing the operation repeats that pick.
 * The search asks cReports for the summary and binds it to the grid. Calc_Transaction then totals
 * the grid rows, and PreparePrinting copies those totals into the inherited print fields, so the
 * two must run in that order.
 */
using ZalveRix.CustomControl;
using ZalveRix.DB;
using ZalveRix.PrintingSetting;
using DBL;
using DBL.Printing;
using DBL.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalveRix.GUI.Books;

namespace ZalveRix.Reports
{
    public partial class frmSalesReport : rptParent
    {
        /// <summary>
        /// Created fresh for each load and each search rather than held for the life of the form.
        /// </summary>
        cReports dbObj;
        DataTable dt;
        string strOperation;
        string strFDate;
        string strTDate;
        /// <summary>
        /// Column header captions set by ChangeLayout. Only stDate, stAmount, stVAT and stTAX are
        /// applied to the grid.
        /// </summary>
        string stAddtess;
        string stInvocie;
        string stDate;
        string stAmount;
        string stCredit;
        string stDebit;
        string stVAT;
        cSettings  dbSetting = null;
        
        cTools ToolObj = new cTools();
        /// <summary>
        /// Zero means no book has been chosen. The search does not query while it is zero.
        /// </summary>
        int Book_No = 0;
        /// <summary>
        /// Captured once when the form is built, so the layout and captions do not follow later
        /// language changes.
        /// </summary>
        char Lang = cUserCookie.Lang;
        cBooks BookObj = new cBooks();
        cPageDisplay ps = new cPageDisplay();
        /// <summary>
        /// Dates held as integers from DateControl.getDateAsInt. The format "####/##/##" splits an
        /// eight-digit value into its first four, next two and last two digits.
        /// </summary>
        int FDate = 0;
        int TDate = 0;
        string stTAX = "";

        /// <summary>
        /// ChangeLayout runs after InitializeComponent because it overwrites the label texts the
        /// designer set. The two assignments point the inherited date fields at this form's own
        /// date controls.
        /// </summary>
        public frmSalesReport()
        {
            InitializeComponent();
            ChangeLayout(Lang);
            base.dtFrom = this.dtFrom;
            base.dtTo = this.dtTo;
        }
        private void frmSalesReport_Load(object sender, EventArgs e)
        {
            dbObj = new cReports();
            DataTable dtOperations = dbObj.getOperationTitle(Lang);
            this.cmbOperations.DataSource = dtOperations;
            // Column 1 of the operation table is shown to the user, and column 0 supplies the
            // numeric id read by the rest of the form.
            this.cmbOperations.DisplayMember = dtOperations.Columns[1].ColumnName;
            this.cmbOperations.ValueMember = dtOperations.Columns[0].ColumnName;
            dbObj = null;
            ps.LinesInPage = 27;
            Select_First_Book();
        
            // The tax and VAT total panels appear only when those features are switched on. The
            // grid columns follow the same flags during the search.
            if (DBL.TAX.get().ISTAX == true) pnlTAX1.Visible = true; else pnlTAX1.Visible = false;
            if (DBL.VAT.VATOBJ.ISVAT == true) pnlVAT.Visible =true ; else pnlVAT.Visible =false ; 
          
        }
        private void btnBook_Click(object sender, EventArgs e)
        {
            Open_Books();
        }
        /// <summary>
        /// Opens the book list filtered by the selected operation id. Only a positive BOOKNO
        /// replaces the current book, so closing the list without a choice keeps the previous one.
        /// </summary>
        void Open_Books()
        {
            frmlstBook BookList = new frmlstBook();
            BookList.MOVMNT = int.Parse(this.cmbOperations.SelectedValue.ToString());
            BookList.ShowDialog();
            if (BookList.BOOKNO > 0)
            {
                Book_No = BookList.BOOKNO;
                txtBook.Text = Book_No.ToString();
            }
        }
        /// <summary>
        /// Takes the ID of the first row Get_First_Books returns. If no operation is selected or no
        /// book is found, Book_No and txtBook keep their old values.
        /// </summary>
        void Select_First_Book()
        {
            int intOperations = 0;
            try { intOperations = int.Parse(cmbOperations.SelectedValue.ToString()); } catch { }
            if (intOperations > 0)
            {
                DataTable dt = BookObj.Get_First_Books(intOperations);
                if (dt != null && dt.Rows.Count > 0)
                {
                    int.TryParse(dt.Rows[0]["ID"].ToString(), out Book_No);
                    txtBook.Text = Book_No.ToString();
                }
            }
        }
        /// <summary>
        /// Runs only when the inherited FValidate passes. The query itself also needs both dates
        /// and the book to be positive.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (FValidate() == true)
            {
                dbObj = new cReports();
                strOperation = cmbOperations.Text + " دفتر رقم " + this.txtBook.Text;
               
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt() ;
                strFDate = string.Format("{0:####/##/##}", FDate);
                strTDate = string.Format("{0:####/##/##}", TDate);
                try
                {
                    if (FDate > 0 && TDate > 0 && Book_No > 0)
                        dt = dbObj.getOperationSummary(int.Parse(cmbOperations.SelectedValue.ToString()), FDate,TDate,Book_No);
                }
                catch (Exception ex)
                {
                    dt = null;
                    MessageBox.Show(ex.Message);
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.dg.DataSource = dt;
                    // These lines assume the result has the columns Transaction_Dates, Amount, VAT
                    // and TAX1AMT. The VAT and TAX1AMT columns are hidden when their feature is
                    // off, but they are still summed.
                    this.dg.Columns["Transaction_Dates"].HeaderText = stDate;
                    this.dg.Columns["Transaction_Dates"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dg.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
                    this.dg.Columns["Amount"].HeaderText = stAmount;
                    this.dg.Columns["Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dg.Columns["Amount"].DefaultCellStyle.Format = "n";
                    this.dg.Columns["VAT"].Visible = DBL.VAT.VATOBJ.ISVAT;
                    this.dg.Columns["VAT"].HeaderText = stVAT;
                    this.dg.Columns["VAT"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dg.Columns["VAT"].DefaultCellStyle.Format = "n";
                    this.dg.Columns["TAX1AMT"].Visible = DBL.TAX.get().ISTAX ;
                    this.dg.Columns["TAX1AMT"].HeaderText = stTAX ;
                    this.dg.Columns["TAX1AMT"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dg.Columns["TAX1AMT"].DefaultCellStyle.Format = "n";
                    
                    Calc_Transaction();
                    PreparePrinting();
                }

                else
                {
                    try
                    {
                        // With no rows, unbinding the grid and recalculating resets the count and
                        // all totals to zero.
                        this.dg.DataSource = null;
                        Calc_Transaction();
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Totals are read back from the bound grid, so they match exactly what is shown.
        /// </summary>
        void Calc_Transaction()
        {
            if (dg.Rows.Count > 0) this.txtTransactionNo.Text = dg.Rows.Count.ToString(); else this.txtTransactionNo.Text = "0";

            decimal decAmount = 0;decimal decVAT = 0; decimal decTAX1=0 ;
            for (int i = 0; i < this.dg.Rows.Count; i++)
            {
                try
                {
                    // The three sums share one try, so a failed parse skips the rest of that row.
                    // For example, with Amount 100, VAT 15 and an empty TAX1AMT, the row adds 100
                    // and 15 and nothing for tax.
                    decAmount = decAmount + decimal.Parse(dg["Amount", i].Value.ToString());
                    decVAT = decVAT + decimal.Parse(dg["VAT", i].Value.ToString());
                    decTAX1 = decTAX1 + decimal.Parse(dg["TAX1AMT", i].Value.ToString());
                }
                catch { }

            }
            this.txtTransactionTotal.Text = string.Format("{0:n}", decAmount);
            txtVATTOTAL.Text = string.Format("{0:n}", decVAT);
            txtTAX1Total.Text = string.Format("{0:n}", decTAX1);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sets the direction and header captions for 'A' (right to left) or 'E' (left to right).
        /// It reads cUserCookie.Lang, which is the same source as the Lang field. For any other
        /// code the layout is unchanged and the captions stay null.
        /// </summary>
        private void ChangeLayout(char Lang)
        {
            this.ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    RightToLeftLayout = true;
                    this.RightToLeft = RightToLeft.Yes;
                    stAddtess = "العنوان";
                    stInvocie = "الفاتورة";
                    stDate = "التاريخ";
                    stAmount = "المبلغ";
                    stCredit = "مدين";
                    stDebit = "دائن";
                    stVAT = "ضريبة ق.م";
                    stTAX = "ضريبة 1" ; 
                    break;
                case 'E':
                    RightToLeftLayout = false;
                    this.RightToLeft = RightToLeft.No;
                    stAddtess = "Address";
                    stInvocie = "Invoice";
                    stDate = "Date";
                    stAmount = "Amount";
                    stCredit = "Credit";
                    stDebit = "Debit";
                    stVAT = "VAT";
                    stTAX = "TAX 1";
                    break;
            }
        }
        /// <summary>
        /// Replaces the designer captions with texts for the current language. Codes other than 'A'
        /// and 'E' keep the designer texts.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "تقرير الفواتير والسندات";
                    this.lblFrom.Text = "من";
                    this.lblTo.Text = "إلى";
                    this.lblTransactionNo.Text = "عدد العمليات";
                    this.lblTransactionTotal.Text = "إجمالي العمليات";
                    this.lblOperationType.Text = "نوع العملية";
                    break;
                case 'E':
                    this.Text = "Transaction Reports";
                    this.lblFrom.Text = "From";
                    this.lblTo.Text = "To";
                    this.lblOperationType.Text = "Operation Type";
                    this.lblTransactionNo.Text = "Transaction Count";
                    this.lblTransactionTotal.Text = "Transaction Total";
                    break;
            }
        }
        /// <summary>
        /// Picks the first book of the new operation. Setting the DataSource at load can also raise
        /// this event.
        /// </summary>
        private void cmbOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            Select_First_Book();
        }
        /// <summary>
        /// Fills the inherited print members: the title, the period as "####-##-##", the grid to
        /// print, and one bold summary line. It reads the total text boxes, so it must follow
        /// Calc_Transaction.
        /// </summary>
        private void PreparePrinting()
        {
            ReportTitle = "إجمالي " + cmbOperations.Text + " بالأيام";
            ReportPeriod = "الفترة "+FDate.ToString("####-##-##")+" - "+TDate.ToString("####-##-##") ;
            _dgResult = dg;
            SummaryBox = true;
            System.Drawing.Font fontBold = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);

            string SumLine = " عدد العمليات : " + txtTransactionNo.Text + "   إجمالي العمليات : " + txtTransactionTotal.Text + " ";
            // The tax total is added before the VAT total, and each is added only when its feature
            // is on, matching which panels are shown.
            if (DBL.TAX.get().ISTAX == true) SumLine = SumLine + " ضريبة1  : " + txtTAX1Total.Text + " ";
            if (DBL.VAT.VATOBJ.ISVAT == true) SumLine = SumLine+ " ضريبة ق.م  : " + txtVATTOTAL.Text + " ";
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>()
         {            

             new DBL.Printing.TablePrinting.SummaryLine(){Line = SumLine,fnt = fontBold}
            
         };
        }
    }
}
