/*
 * Shows one till's cashier summary, either for the current day or, when RType is 1, for the
 * current shift, and prints it as a thermal receipt. The constructor localizes captions through
 * PreLanguange before it picks the window title. On load the form fetches POSSummary rows for the
 * till, fills the totals boxes through Cal_Total, binds the rows to the grid and then renames,
 * formats and hides grid columns. Printing reuses the bound grid and re-reads the totals boxes, so
 * it depends on the load having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DBL;
using Entity;
using System.Data.SqlClient;
using Entity.DTO;
using Entity.DTO.POS;
using Entity.DTO.Reports;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;
using DBL.Report;
using DAL.Reports;
using System.Drawing;
using System.Drawing.Printing;

namespace POS.Reports
{
    public partial class frmDayReport : ParentForm
    {
        private DAL.Reports.POSReports reportDAL = new DAL.Reports.POSReports();
        private List<POSSummary> RepList = null;
        /// <summary>
        /// PreLanguange fills these captions for the current language; any caption not set for that
        /// language stays an empty string.
        /// </summary>
        private string strCash = "",strCard = "",strTotal= "",strVAT = "",strNet = "",strDate = "",strMCNO = "";
        private string strTransfare = "";
        private string strDayReport = "",strShiftReport ="";
        private string strTransaction = "";
        private string strShiftNo = "";
        /// <summary>
        /// A value of 1 selects the shift report, filtered by cSingleTone.Shift; any other value
        /// gives the whole-day report.
        /// </summary>
        public int RType { get; set; }
        public frmDayReport(int RType)
        {
            InitializeComponent();
            this.RType = RType;
            // This must run after InitializeComponent because it sets control texts. It must also
            // run before the title is chosen below, since that reads strShiftReport and
            // strDayReport.
            PreLanguange();
            if (RType ==1)
            {
                this.Text = strShiftReport;
                lblSheft.Text = string.Format("{0} {1}",strShiftNo,cSingleTone.Shift);
                lblSheft.Visible = true;
            }
            else
                this.Text = strDayReport;
        }

        private void frmDayReport_Load(object sender, EventArgs e)
        {
            // The custom numeric format splits an eight-digit number into 4/2/2 groups, so
            // 12345678 becomes 1234/56/78; the pattern applies only if the value is numeric.
            lblDate.Text = string.Format("{0:####/##/##}", cSingleTone.CurrDate );
            lblMCNO.Text = cSingleTone.MCNO;
            dtResult.BackgroundColor = this.BackColor;
            // The two calls differ only in their last argument: the shift report passes
            // cSingleTone.Shift and the day report passes null.
            if (RType ==1)
                RepList = reportDAL.getPOS_CashierSummary(cSingleTone.Lang, cSingleTone.ISSYEAR, cSingleTone.ShfitDay, null, null, null, null, cSingleTone.MCNO, cSingleTone.Shift);
            else
               RepList = reportDAL.getPOS_CashierSummary(cSingleTone.Lang, cSingleTone.ISSYEAR, cSingleTone.ShfitDay, null, null, null, null, cSingleTone.MCNO, null);

            // The totals come from the same list that is bound next, so the boxes and the grid
            // always reflect the same rows.
            Cal_Total(RepList);
            dtResult.DataSource =RepList;
            // This must follow the DataSource assignment, because the columns it looks up by name
            // are generated from POSSummary properties when the list is bound.
            DGFormat();
        }
        private void DGFormat()
        {
            // A null list makes this condition false, so nothing is formatted. Renaming a
            // POSSummary property breaks the lookups below.
            if (RepList?.Count > 0)
            {
                dtResult.Columns["Operation_Name"].HeaderText = strTransaction;
                dtResult.Columns["Operation_Name"].Width = 85;
                dtResult .Columns["Total"].HeaderText = strTotal;
                dtResult.Columns["Total"].Width = 75;
                dtResult.Columns["Total"].DefaultCellStyle.Format = "n";
                dtResult.Columns["VATLIN"].HeaderText = strVAT;
                dtResult.Columns["VATLIN"].Width = 85;
                dtResult.Columns["VATLIN"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Net"].HeaderText = strNet;
                dtResult.Columns["Net"].Width = 75;
                dtResult.Columns["Net"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Cash_Amount"].HeaderText = strCash;
                dtResult.Columns["Cash_Amount"].Width = 75;
                dtResult.Columns["Cash_Amount"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Card_Amount"].HeaderText = strCard;
                dtResult.Columns["Card_Amount"].Width = 75;
                dtResult.Columns["Card_Amount"].DefaultCellStyle.Format = "n";
                dtResult.Columns["Transfare_Amount"].HeaderText = strTransfare;
                dtResult.Columns["Transfare_Amount"].Width = 75;
                dtResult.Columns["Transfare_Amount"].DefaultCellStyle.Format = "n";
                // Hide unused columns
                dtResult.Columns["TAX1AMT"].Visible = false;
                // Total and VATLIN are styled above but hidden here, so of the styled columns only
                // the operation, net and three payment columns show.
                dtResult.Columns["Total"].Visible = false;
                dtResult.Columns["VATLIN"].Visible = false;
                dtResult.Columns["Discount"].Visible = false;
                dtResult.Columns["MOVMNT"].Visible = false;
                dtResult.Columns["BOX_Affect"].Visible = false;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptStruct rpt = new rptThermalTemplate();
            ((PrintTable)rpt).dg = dtResult; 
            // strMCNO is set only in the Arabic branch, so an English title carries the window
            // text followed by the bare till number.
            rpt.ReportTitle = this.Text + " " + strMCNO + " " + cSingleTone.MCNO;
            rpt.ReportPeriod = " " +strDate + "  : " + lblDate.Text;
            List<TablePrinting.SummaryLine> summaryLines = new List<TablePrinting.SummaryLine>();
            
            // Create a bold font for summaries
            System.Drawing.Font boldFont = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
            
            // Each line re-parses the n2 text that Cal_Total wrote, using the same current
            // culture, so the value round-trips. For example, 1234.5 is shown as 1,234.50 under a
            // comma-grouping culture, parses back to 1234.50 and prints again as 1,234.50.
            summaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strCash,Decimal.Parse(txtCashTotal .Text)), fnt=boldFont });
            summaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strCard,Decimal.Parse(txtCardTotal .Text)), fnt = boldFont });
            summaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0}  : {1:n}", strTransfare,Decimal.Parse(txtTransfare.Text)), fnt = boldFont });
            // The net line prints summary.Total, which is the value Cal_Total placed in txtNet.
            summaryLines.Add(new TablePrinting.SummaryLine() { Line = string.Format("{0} : {1:n}", strNet,Decimal.Parse(txtNet.Text)), fnt = boldFont });

            rpt.SummaryLines = summaryLines;
            rpt.Print();
            boldFont.Dispose();
        }

        private void Cal_Total(List<POSSummary> RepList)
        {
            // CalculatePaymentSummary supplies Cash, Card, Transfer and Total; this method only
            // formats them to two decimals with group separators.
            CasherSummary summary = DBL.Report.Calculations.CalculatePaymentSummary(RepList);
            
            // Display formatted values
            txtCashTotal.Text = summary.Cash.ToString("n2");
            txtCardTotal.Text =summary.Card.ToString("n2");
            txtTransfare.Text = summary.Transfer.ToString("n2");
            txtNet.Text = summary.Total.ToString("n2");
        }

        private void PreLanguange()
        {
            // Only 'A' and 'E' are handled. Any other value leaves the caption fields empty and
            // keeps the designer's Arabic texts on the controls.
            switch (cSingleTone.Lang)
            {
                case 'A':
                    strDate = "التاريخ";
                    strMCNO = "رقم الكاشير ";
                    strDayReport = "تقرير اليوم";
                    strShiftReport = "تقرير الفترة";
                    strShiftNo = "رقم الشفت";
                    strCash = "نقد";
                    strCard = "بطاقة";
                    strTotal = "المجموع";
                    strVAT = "الضريبة";
                    strNet = "الإجمالي";
                    strTransaction = "العملية";
                    strTransfare = "تحويل";

                    lblCard.Text = "بطاقة";
                    lblCash.Text = "النقد";
                    lblTotal.Text = "المجموع";
                    strlblDate.Text = "التاريخ";
                    lblReportTitle.Text = "التقرير اليومي للجهاز رقم :";
                    lblTransfare.Text = "تحويل ";
                    btnPrint.Text = "طباعة";
                    gbTotal.Text = "الإجمالي";
                    break;
                case 'E':
                    // Only the English branch changes layout direction; the Arabic branch keeps
                    // whatever RightToLeft the form, panel and grid already have.
                    RightToLeft = RightToLeft.No;
                    pnlSummary.RightToLeft = RightToLeft.No;
                    dtResult.RightToLeft = RightToLeft.No;

                    strCash = "Cash";
                    strCard = "Card";
                    strTotal = "Total";
                    strVAT = "VAT";
                    strNet = "Net";
                    strTransaction = "Transactions";
                    strDate = "Date";
                    strDayReport = "Day Report";
                    strShiftReport = "Shift Report";
                    strShiftNo = "Shift No";
                    lblCard.Text = "Card";
                    lblCash.Text = "Cash";
                    lblTotal.Text = "Total";
                    strlblDate.Text = "Date";
                    lblReportTitle.Text = "Daily Report For POS NO ";
                    strTransfare = "Transfer";
                    lblTransfare.Text = "Transfer ";
                    btnPrint.Text = "Print";
                    gbTotal.Text = "Summary";

                    break;

            }
        }
    }
}
