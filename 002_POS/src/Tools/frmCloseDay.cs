/*
 * Loads the current shift's cashier summary rows for this terminal when the form opens. It totals
 * them into the cash, card, transfer and net boxes and binds the rows to the grid. The constructor
 * runs PreLanguage first, so the caption strings that DGFormat and PrintReport read are set before
 * loading. The close button starts disabled and is enabled only by ticking the confirm box.
 * Pressing it prints the report from the grid and total boxes, then saves a closed record for this
 * shift day and machine, while the print button prints the same report without closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL;
using Entity;
using Entity.DTO.POS;
using Entity.DTO.Reports;

namespace POS.Tools
{
    public partial class frmCloseDay : ParentForm
    {
        DAL.POCLSDAY podayDAL = new DAL.POCLSDAY();
        /// <summary>
        /// Record filled by Close_Day and passed to podayDAL to save the close.
        /// </summary>
        PODAY poday = new PODAY();
        System.Data.DataTable dtResult = new System.Data.DataTable();
        bool isClosed = false;
        /// <summary>
        /// Stays null until Load fetches the rows, and DGFormat only touches columns when it holds
        /// at least one row.
        /// </summary>
        List<POSSummary> RepList = null;
        decimal Cash_Total = 0, Card_Total = 0;
        /// <summary>
        /// PreLanguage fills these only for language codes 'E' and 'A', so any other code leaves
        /// grid headers and report labels empty.
        /// </summary>
        string strTransaction = "", strTotal = "", strVAT = "", strNet = "", strCash = "",
            strCard = "", strTransfare = "", strReportTitle = "", strDate = "";

        public frmCloseDay()
        {
            InitializeComponent();
            PreLanguage();
        }       

        private void frmCloseDay_Load(object sender, EventArgs e)
        {
            // The date is written as eight digits for year, month and day with no separators, and
            // the printed report period reuses this label text.
            lblDate.Text = cSingleTone.issdat.ToString("yyyyMMdd");
            DAL.Reports.POSReports pOSReports = new DAL.Reports.POSReports();
            RepList = pOSReports.getPOS_CashierSummary(cSingleTone.Lang, cSingleTone.ISSYEAR, Convert.ToInt32(cSingleTone.ShfitDay), null,
                                                                    null, null, null, cSingleTone.MCNO);

            // Totals come from the same list bound next, so the boxes match the rows the grid
            // shows.
            Cal_Total(RepList);
            dgResult.DataSource = RepList;
            // Formatting must follow binding, because the named columns exist only after the grid
            // generates them from the list.
            DGFormat();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The report prints before the close is saved, so it shows the still-open day's
            // figures, and an exception while printing stops the day from being marked closed.
            PrintReport();
            Close_Day();
            // The bar's maximum is 10 in the designer, so this fills it to show the close
            // finished.
            progressBar1.Value = 10;
            btnClose.Enabled = false;
        }

        void Close_Day()
        {
            // The record identifies the day by shift year, shift day and machine number, and
            // CLOSED = 1 marks it closed.
            poday.ISSDAT = cSingleTone.CurrDate;
            poday.shftYEAR = cSingleTone.ISSYEAR;
            poday.shftDAY = cSingleTone.ShfitDay;
            poday.MCNO = cSingleTone.MCNO;
            poday.CLOSED = 1;
            podayDAL.PPOCLSDAY(poday);
            isClosed = true;
        }

        void PrintReport()
        {
            DBL.Printing.rptStruct rptHorizentalStruct = new DBL.Printing.rptThermalTemplate();
            rptHorizentalStruct.dg = dgResult;
            rptHorizentalStruct.ReportTitle = " " + strReportTitle + "  " + cSingleTone.MCNO;
            rptHorizentalStruct.ReportPeriod = " " + strDate + "  : " + lblDate.Text;

            List<DBL.Printing.TablePrinting.SummaryLine> SummaryLines = new List<DBL.Printing.TablePrinting.SummaryLine>();

            System.Drawing.Font font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);

            // Only cash, card and net lines are printed. Each re-parses the box text that
            // Cal_Total wrote, such as "1,250.50", and formats it again with "n".
            SummaryLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
            {
                Line = $"{strCash}  : {decimal.Parse(txtCashTotal.Text):n}",
                fnt = font
            });
            SummaryLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
            {
                Line = $"{strCard}  : {decimal.Parse(txtCardTotal.Text):n}",
                fnt = font
            });
            SummaryLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
            {
                Line = $"{strNet} : {decimal.Parse(txtNet.Text):n}",
                fnt = font
            });

            rptHorizentalStruct.SummaryLines = SummaryLines;
            rptHorizentalStruct.Print();
            font.Dispose();
        }
        void Cal_Total(List<POSSummary> RepList)
        {
            // Each total is shown with group separators and two decimals, so 1250.5 becomes
            // "1,250.50" under an English culture.
            CasherSummary cs = DBL.Report.Calculations.CalculatePaymentSummary(RepList);
            txtCashTotal.Text = cs.Cash.ToString("n2");
            txtCardTotal.Text = cs.Card.ToString("n2");
            txtTransfare.Text = cs.Transfer.ToString("n2");
            txtNet.Text = cs.Total.ToString("n2");           
        }
        void DGFormat()
        {
            // The null-conditional check treats a null list like an empty one, so no column lookup
            // runs when there are no rows.
            if (RepList?.Count > 0)
            {
                dgResult.Columns["Operation_Name"].HeaderText = strTransaction;
                dgResult.Columns["Operation_Name"].Width = 85;
                dgResult.Columns["Net"].HeaderText = strNet; ;
                dgResult.Columns["Net"].Width = 75;
                dgResult.Columns["Net"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Cash_Amount"].HeaderText = strCash; ;
                dgResult.Columns["Cash_Amount"].Width = 75;
                dgResult.Columns["Cash_Amount"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Card_Amount"].HeaderText = strCard; ;
                dgResult.Columns["Card_Amount"].Width = 75;
                dgResult.Columns["Card_Amount"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Transfare_Amount"].HeaderText = strTransfare; ;
                dgResult.Columns["Transfare_Amount"].Width = 75;
                dgResult.Columns["Transfare_Amount"].DefaultCellStyle.Format = "n";
                // These summary fields are hidden, which leaves only the operation name and the
                // four amounts visible.
                dgResult.Columns["Total"].Visible = false;
                dgResult.Columns["TAX1AMT"].Visible = false;
                dgResult.Columns["VATLIN"].Visible = false;
                dgResult.Columns["Discount"].Visible = false;
                dgResult.Columns["MOVMNT"].Visible = false;
                dgResult.Columns["BOX_Affect"].Visible = false;
            }
        }

       
        private void ckYes_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables the button again, so a close needs the box ticked at the moment
            // of pressing.
            if (ckYes.Checked && !isClosed)
                btnClose.Enabled = true;
            else
                btnClose.Enabled = false;

        }
       

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        void PreLanguage()
        {
            // The Arabic branch only sets caption strings, and the controls keep the texts and
            // layout set in the designer.
            if (cSingleTone.Lang == 'E')
            {
                this.dgResult.RightToLeft = RightToLeft.No;
                this.RightToLeft = RightToLeft.No;
                lblQuestion.Text = "You are going to close this day ???";
                strTransaction = "Transactions"; strTotal = "Total";
                strVAT = "VAT"; strNet = "NET";
                strCard = "Card"; strCash = "Cash";
                strDate = "Date"; strReportTitle = "Closing Report for POS NO :";
                this.strlblDate.Text = "Date";
                btnExit.Text = "Exit";
                btnClose.Text = "Close";
                ckYes.Text = "Yes";
                strTransfare = "Transfare";
            }
            else if (cSingleTone.Lang == 'A')
            {
                strDate = "التاريخ";
                strTransaction = "العمليات"; strTotal = "المجموع";
                strVAT = "الضريبة"; strNet = "الصافي";
                strCard = "بطاقة"; strCash = "نقد"; strReportTitle = "تقرير إغلاق مكينه رقم";
                strTransfare = "تحويل";
            }
        }
    }
}
