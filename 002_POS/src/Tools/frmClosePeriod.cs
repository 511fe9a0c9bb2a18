/*
 * Shows the current machine shift's summary by transaction type, lets the user confirm closing it,
 * then sets the shift's status and prints a thermal closing report. The constructor runs
 * PreLanguage to fill the caption strings. The Load handler builds the shift record from
 * cSingleTone values and calls PrePareReport, which binds the grid and, through Cal_Total, fills
 * the total boxes. btnClose stays disabled until ckYes is checked. Its click stores status 0
 * through ChangeStatus and then calls FPrint, which reads both the grid and the formatted total
 * boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using POS.Theme;

namespace POS.Tools
{
    public partial class frmClosePeriod : ParentForm
    {
        DAL.Reports.POSReports dal = new DAL.Reports.POSReports();
        /// <summary>
        /// Shift record built in the Load handler with Status -1; it stays null until Load has run,
        /// and btnClose_Click relies on it.
        /// </summary>
        Entity.POCLSPRD prd;
        List<Entity.DTO.Reports.POSSummary> RepList;
        /// <summary>
        /// Captions filled by PreLanguage; when Lang is neither 'E' nor 'A' they stay empty, so
        /// headers, print lines and the form title are blank.
        /// </summary>
        string strTransaction = "", strTotal = "", strVAT = "";
        string strNet="", strCash="",strCard="",strTransfare="",strReportTitle="",strDate="";
        string strMsg = "";
        

        public frmClosePeriod()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because PreLanguage writes to controls such as
            // dgResult, lblQuestion and btnClose.
            PreLanguage();
        }

        private void frmClosePeriod_Load(object sender, EventArgs e)
        {
            // Shown as an eight-digit year-month-day string with no separators.
            lblDate.Text = cSingleTone.issdat.ToString("yyyyMMdd");
            lblShift.Text = cSingleTone.Shift.ToString();            
            prd = new Entity.POCLSPRD()
            {
                shftYEAR = cSingleTone.ISSYEAR,
                shftDAY = cSingleTone.ShfitDay,
                ISSDAT = cSingleTone.CurrDate,
                MCNO = int.Parse(cSingleTone.MCNO),
                Shift = cSingleTone.Shift,
                Status = -1
            };
            PrePareReport();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DAL.POCLSPRD d = new DAL.POCLSPRD();
            // Reached only after ckYes is checked, since btnClose starts disabled in the designer
            // and only ckYes_CheckedChanged enables it.
            prd.Status = 0;
            d.ChangeStatus(prd);
            // Runs after the status change; if the grid has no rows FPrint prints nothing, but the
            // message below still appears.
            FPrint();
            MessageBox.Show(strMsg);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void PrePareReport()
        {            
            // The shift is picked by year, shift day, machine number and shift, with null passed
            // for the four parameters between shift day and machine number.
            RepList = dal.getPOS_CashierSummary(cSingleTone.Lang, cSingleTone.ISSYEAR,
                    cSingleTone.ShfitDay, null, null, null, null, cSingleTone.MCNO, cSingleTone.Shift);

            dgResult.DataSource = RepList;
            // Runs even for an empty list, so the total boxes always receive a formatted value.
            Cal_Total(RepList);
            // The column names used below must match the properties of POSSummary, because the
            // grid builds its columns from the bound list.
            if (RepList.Count > 0)
            {
                int _width1 = 85, _width2 = 75;
                dgResult.Columns["Operation_Name"].HeaderText = strTransaction;
                dgResult.Columns["Operation_Name"].Width = _width1;
                dgResult.Columns["Total"].HeaderText = strTotal;
                dgResult.Columns["Total"].Width = _width2;
                dgResult.Columns["Total"].DefaultCellStyle.Format = "n";
                dgResult.Columns["VATLIN"].HeaderText = strVAT;
                dgResult.Columns["VATLIN"].Width = _width1;
                dgResult.Columns["VATLIN"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Net"].HeaderText = strNet;
                dgResult.Columns["Net"].Width = _width2;
                dgResult.Columns["Net"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Cash_Amount"].HeaderText = strCash;
                dgResult.Columns["Cash_Amount"].Width = _width2;
                dgResult.Columns["Cash_Amount"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Card_Amount"].HeaderText = strCard;
                dgResult.Columns["Card_Amount"].Width =  _width2;
                dgResult.Columns["Card_Amount"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Transfare_Amount"].HeaderText = strTransfare;
                dgResult.Columns["Transfare_Amount"].Width = _width2;
                dgResult.Columns["Transfare_Amount"].DefaultCellStyle.Format = "n";
                // Total, VATLIN and the other helper columns are hidden after being formatted, so
                // they are not shown on screen.
                dgResult.Columns["Total"].Visible = false;
                dgResult.Columns["TAX1AMT"].Visible = false;
                dgResult.Columns["VATLIN"].Visible = false;
                dgResult.Columns["Discount"].Visible = false;
                dgResult.Columns["MOVMNT"].Visible = false;
                dgResult.Columns["BOX_Affect"].Visible = false;

            }
        }
        private void Cal_Total(List<Entity.DTO.Reports.POSSummary> RepList)
        {

            // Each total is written with "n2". Under a culture that uses comma grouping, 1234.5
            // shows as "1,234.50". FPrint later parses these strings back.
            Entity.DTO.POS.CasherSummary cs = DBL.Report.Calculations.CalculatePaymentSummary(RepList);
            txtCashTotal.Text = cs.Cash.ToString("n2");
            txtCardTotal.Text = cs.Card.ToString("n2");
            txtTransfare.Text = cs.Transfer.ToString("n2");
            txtNet.Text = cs.Total.ToString("n2");
        }

     

        private void ckYes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the close button's Enabled state equal to the confirmation checkbox's Checked
            // state.
            if (ckYes.Checked)
                btnClose.Enabled = true;
            else
                btnClose.Enabled = false;
        }
        public void FPrint()
        {
            if (dgResult != null && dgResult.Rows.Count > 0)
            {
                string ReportTitle = "";
                ReportTitle = strReportTitle + " " + cSingleTone.MCNO;
                DBL.Printing.rptStruct rpt = new DBL.Printing.rptThermalTemplate();
                rpt.dg = dgResult;
                rpt.ReportTitle = ReportTitle;
                // The numeric custom format splits an eight-digit value into groups of four, two
                // and two digits, so 12345678 becomes "1234/56/78".
                rpt.ReportPeriod =
                   " " + strDate + "  : " + cSingleTone.CurrDate.ToString("####/##/##") + " ";
                List<DBL.Printing.TablePrinting.SummaryLine> sLines =
                    new List<DBL.Printing.TablePrinting.SummaryLine>();
                // One bold font object is shared by every summary line.
                Font defFont = new Font("Times New Roman", 12, FontStyle.Bold);
                sLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
                {
                    Line = string.Format("{0}  : {1:n}", strCash,
                        decimal.Parse(txtCashTotal.Text)),
                    fnt = defFont
                });
                sLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
                {
                    Line = string.Format("{0}  : {1:n}", strCard,
                        decimal.Parse(txtCardTotal.Text)),
                    fnt = defFont
                });
                // Only the cash, card and net lines go into the printed summary; the transfer
                // total is shown on screen only.
                sLines.Add(new DBL.Printing.TablePrinting.SummaryLine()
                {
                    Line = string.Format("{0} : {1:n}", strNet,
                        decimal.Parse(txtNet.Text)),
                    fnt = defFont
                });
                rpt.SummaryLines = sLines;
                rpt.Print();
                defFont.Dispose();
            }
        }
        private void PreLanguage()
        {
            // The 'E' branch also switches the form and grid to left-to-right. The 'A' branch
            // changes only the strings and leaves the designer's captions and layout.
            if (cSingleTone.Lang == 'E')
            {
                strReportTitle = "Shift Report";
                dgResult.RightToLeft = RightToLeft.No;
                RightToLeft = RightToLeft.No;
                lblQuestion.Text = "You are going to close this Shift ???";
                strTransaction = "Transactions";
                strTotal = "Total";
                strVAT = "VAT";
                strNet = "NET";
                strCard = "Card";
                strCash = "Cash";
                strDate = "Date";
                strReportTitle = "Closing Report for POS NO :";
                strlblDate.Text = "Date";
                btnExit.Text = "Exit";
                btnClose.Text = "Close";
                ckYes.Text = "Yes";
                strTransfare = "Transfare";
                strMsg = "Shif Closed ...";
            }
            else if (cSingleTone.Lang == 'A')
            {
                strReportTitle = "تقرير الفترة";
                strDate = "التاريخ";
                strTransaction = "العمليات";
                strTotal = "المجموع";
                strVAT = "الضريبة";
                strNet = "الصافي";
                strCard = "بطاقة";
                strCash = "نقد";
                strReportTitle = "تقرير إغلاق مكينه رقم";
                strMsg = "تم إغلاق الفترة";
                strTransfare = "تحويل";
            }
            // The form title takes whichever value was assigned last to strReportTitle.
            Text = strReportTitle;
        }
    }
}
