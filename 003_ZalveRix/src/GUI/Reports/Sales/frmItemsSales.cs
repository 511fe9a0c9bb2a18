/*
 * Builds an item sales report for the company set in MCSetting, over a date range and optionally
 * one item group. The group checkbox and picker set Group_ID, and Show_Report passes it with both
 * dates to reportDAL, sums six columns into an extra total row, shows the profit sum in lblTotal
 * and sets up the grid columns. PreparePrinting then fills the print settings inherited from
 * rptParent, reusing the grid and the lblTotal text, so it must run after both are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Entity;
using ZalveRix.CustomControl;

using Tulpep.NotificationWindow;
using ZalveRix.GUI.Reports;
using DAL;
using ZalveRix.GUI.Items;
using DBL;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;
using ZalveRix.GUI.Accounts;

using ZalveRix.Properties;

namespace ZalveRix.GUI.Reports.Sales
{
    public partial class frmItemsSales : rptParent
    {
        DAL.Reports.Sales reportDAL = new DAL.Reports.Sales();

        /// <summary>
        /// Dates as integers from getDateAsInt, refreshed on each run of Show_Report.
        /// </summary>
        private int FDate;
        private int TDate;
        /// <summary>
        /// Zero until a group is picked, and set back to zero when the group checkbox is cleared,
        /// so the query then gets 0.
        /// </summary>
        private int Group_ID = 0;
        private string Group_Name = "";

        /// <summary>
        /// Holds the last query result, including the appended total row.
        /// </summary>
        DataTable dtReport = null;

        public frmItemsSales()
        {
            // The base form's date fields can only be set after InitializeComponent has created
            // these controls.
            InitializeComponent();
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Show_Report();
        }

        private void btnGroupsList_Click(object sender, EventArgs e)
        {
            ZalveRix.Items.frmListGroup _frmSelectGroup = new ZalveRix.Items.frmListGroup();
            _frmSelectGroup.ShowDialog();

            // A cancelled dialog or a group with ID 0 or less leaves the earlier selection as it
            // was.
            if (_frmSelectGroup.SelectedGroup != null && _frmSelectGroup.SelectedGroup.ID > 0)
            {
                txtGroup.Text = _frmSelectGroup.SelectedGroup.ItemGroupName;
                Group_Name = _frmSelectGroup.SelectedGroup.ItemGroupName;
                Group_ID = _frmSelectGroup.SelectedGroup.ID;
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            _frmSelectGroup.Dispose();
        }

        private void ckGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckGroup.Checked)
                gbGroups.Visible = true;
            else
            {
                // Hiding the box also clears the group, so a later report is no longer filtered by
                // a group that is no longer shown.
                gbGroups.Visible = false;
                Group_ID = 0;
                txtGroup.Text = "";
            }
        }

        private static decimal SumOrZero(object value)
        {
            // DataTable.Compute returns DBNull for SUM over no rows or only null values; for an
            // empty result every total becomes 0.
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        private void Show_Report()
        {
            // The report is built only when the inherited FValidate returns true.
            if (FValidate())
            {
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt();

                dtReport = reportDAL.getItemsReport(FDate, TDate, Group_ID,MCSetting.Company_NO);

                // Sums run before the total row is added; otherwise a second run over dtReport
                // would count the total row too.
                var TProfit = SumOrZero(dtReport.Compute("SUM(Profit)", ""));
                var TSalesAmount = SumOrZero(dtReport.Compute("SUM(NetAmount)", ""));
                var TVAMount = SumOrZero(dtReport.Compute("SUM(VAT_Amount)", ""));
                var TCostAmount = SumOrZero(dtReport.Compute("SUM(TotalCost)", ""));
                var TSalesQty = SumOrZero(dtReport.Compute("SUM(NetQty)", ""));
                var TDiscountAmount = SumOrZero(dtReport.Compute("SUM(TotalDiscount)", ""));

                // Item_Price, SQty, RQty and VAT_Amount are not set, so they stay empty in the
                // total row.
                DataRow totalRow = dtReport.NewRow();
                totalRow["Item_Code"] = "الإجمـــــــــــالي";
                totalRow["ItemDescription"] = "";
                totalRow["NetQty"] = TSalesQty;
                totalRow["NetAmount"] = TSalesAmount;
                // For sales of 100 and VAT of 15 this gives 115, though the column is hidden
                // below.
                totalRow["TotalAmount"] = TSalesAmount + TVAMount;
                totalRow["TotalCost"] = TCostAmount;
                totalRow["Profit"] = TProfit;
                totalRow["TotalDiscount"] = TDiscountAmount;
                dtReport.Rows.Add(totalRow);

                decimal discountAmount = TProfit;
                // The label shows the summed Profit, not a discount amount; with 1234.5 it reads
                // "1,234.50" under an invariant-style culture.
                lblTotal.Text = discountAmount.ToString("N2");

                // Binding generates the grid columns from dtReport, so the column settings below
                // must follow it.
                dgResult.DataSource = dtReport;

                dgResult.Columns["VAT_Amount"].Visible = false;
                dgResult.Columns["TotalAmount"].Visible = false;

                dgResult.Columns["Item_Code"].HeaderText = "الكود";
                dgResult.Columns["Item_Code"].Width = 85;
                dgResult.Columns["Item_Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["ItemDescription"].HeaderText = "الوصف";
                dgResult.Columns["ItemDescription"].Width = 150;


                dgResult.Columns["Item_Price"].HeaderText = "السعر";
                dgResult.Columns["Item_Price"].Width = 75;
                dgResult.Columns["Item_Price"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["Item_Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["TotalDiscount"].HeaderText = "الخصم";
                dgResult.Columns["TotalDiscount"].Width = 75;
                dgResult.Columns["TotalDiscount"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["TotalDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["TotalCost"].HeaderText = "التكلفة";
                dgResult.Columns["TotalCost"].Width = 75;
                dgResult.Columns["TotalCost"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["TotalCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["SQty"].HeaderText = "المبيع";
                dgResult.Columns["SQty"].Width = 75;
                dgResult.Columns["SQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["RQty"].HeaderText = "المرتجع";
                dgResult.Columns["RQty"].Width = 75;
                dgResult.Columns["RQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["NetQty"].HeaderText = "الصافي";
                dgResult.Columns["NetQty"].Width = 75;
                dgResult.Columns["NetQty"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["NetQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["NetAmount"].HeaderText = "إ/البيع";
                dgResult.Columns["NetAmount"].Width = 75;
                dgResult.Columns["NetAmount"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // These later settings replace the earlier TotalCost header; the width, format and
                // alignment are the same.
                dgResult.Columns["TotalCost"].HeaderText = "إ/التكلفة";
                dgResult.Columns["TotalCost"].Width = 75;
                dgResult.Columns["TotalCost"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["TotalCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["Profit"].HeaderText = "المكسب";
                dgResult.Columns["Profit"].Width = 75;
                dgResult.Columns["Profit"].DefaultCellStyle.Format = "N2";
                dgResult.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                PreparePrinting();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PreparePrinting()
        {
            // Fills fields inherited from rptParent that the print and export actions use.
            Landscap = true;
            _dgResult = dgResult;
            ReportTitle = "تقرير مبيعات الأصناف";
            // Each int date is split by the custom format, so 12345678 becomes "1234/56/78".
            ReportPeriod = " خلال الفترة : " + dtFrom.getDateAsInt().ToString("####/##/##") + " - " + dtTo.getDateAsInt().ToString("####/##/##");
            Raping_Column_INX = 1;

            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<TablePrinting.SummaryLine>();
            // Copies the already formatted profit text, so lblTotal must be set before this call.
            SummLines.Add(new TablePrinting.SummaryLine() { Line = "المجموع : " + lblTotal.Text, fnt = fnt });
            
            SummaryBox = true;
        }

    }
}
