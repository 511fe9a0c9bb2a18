/*
 * Builds a tax-transaction report for a date range. The checked boxes choose which movement codes
 * are sent to the data layer, and the rows it returns fill the grid. The same rows are then
 * totalled into the summary text boxes, and those texts go into the print settings of the base
 * report form. Generate_Report fixes the order: grid binding, then column formatting, then totals,
 * then print setup.
 */
using DBL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports.VAT
{
    public partial class rptVAT : rptParent
    {
        /// <summary>
        /// Data-access object for the report query, created once per form and reused on each run.
        /// </summary>
        private DAL.Reports.VAT dal = new DAL.Reports.VAT();

        public rptVAT()
        {
            InitializeComponent();
            // The designer fields hide the base class fields of the same name, so the base fields
            // are pointed at this form's date controls here.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Generate_Report();
        }

        /// <summary>
        /// PreparePrinting copies the summary text boxes, so it must run after Calcolate_Net has
        /// filled them.
        /// </summary>
        private void Generate_Report()
        {
            string Movements = "";

            // The Tag strings hold comma-separated movement codes. With both boxes checked the
            // result is "1,2,26,27,25,30,3,4,7,20,31,32,33,34". With neither checked, an empty
            // string is passed on.
            if (ckPurchase.Checked) Movements = ckPurchase.Tag.ToString().Trim();
            if (ckSales.Checked)
            {
                if (Movements.Trim() != "") Movements += ",";
                Movements += ckSales.Tag.ToString().Trim();
            }

            List<object> res = dal.getVATTransaction(dtFrom.getDateAsInt(), dtTo.getDateAsInt(), Movements);

            // Binding a list of objects makes the grid generate one column per property, which
            // FormatDG then looks up by name.
            dgVAT.DataSource = res;
            FormatDG();

            Calcolate_Net(res);

            PreparePrinting();
        }

        private void FormatDG()
        {
            // With no rows, formatting is skipped and the generated columns keep their property
            // names as headers.
            if (dgVAT.Rows.Count > 0)
            {
                dgVAT.Columns["MOVMNT"].Visible = false;
                dgVAT.Columns["VATOPR"].Visible = false;
                dgVAT.Columns["NOTVATAMT"].Visible = false;

                dgVAT.Columns["TransName"].HeaderText = "الحركة";
                dgVAT.Columns["TransName"].Width = 120;

                dgVAT.Columns["INVNO"].HeaderText = "الرقم";
                dgVAT.Columns["INVNO"].Width = 85;

                dgVAT.Columns["ISSDAT"].HeaderText = "التاريخ";
                dgVAT.Columns["ISSDAT"].Width = 85;
                // Dates are integers, so a digit mask formats them: 12345678 shows as
                // "1234-56-78".
                dgVAT.Columns["ISSDAT"].DefaultCellStyle.Format = "####-##-##";

                dgVAT.Columns["Transaction_Title"].HeaderText = "الوصف";
                dgVAT.Columns["Transaction_Title"].Width = 100;

                dgVAT.Columns["Transaction_Amount"].HeaderText = "الإجمالي";
                dgVAT.Columns["Transaction_Amount"].Width = 85;
                dgVAT.Columns["Transaction_Amount"].DefaultCellStyle.Format = "n";

                dgVAT.Columns["VATAMT"].HeaderText = "خاضع للضريبة";
                dgVAT.Columns["VATAMT"].Width = 85;
                dgVAT.Columns["VATAMT"].DefaultCellStyle.Format = "n";

                dgVAT.Columns["VATLIN"].HeaderText = "الضريبة";
                dgVAT.Columns["VATLIN"].Width = 85;
                dgVAT.Columns["VATLIN"].DefaultCellStyle.Format = "n";

                dgVAT.Columns["Ref"].HeaderText = "المرجع";
                dgVAT.Columns["Ref"].Width = 100;

                dgVAT.Columns["VATNO"].HeaderText = "الرقم الضريبي";
                dgVAT.Columns["VATNO"].Width = 120;

                dgVAT.Columns["VATNAME"].HeaderText = "الحســـــاب";
                dgVAT.Columns["VATNAME"].Width = 150;
            }
        }

        private void Calcolate_Net(List<object> lst)
        {
            // Five running totals: purchase and sales amounts split into taxable (VATAMT) and
            // zero-rated (NOTVATAMT), plus total tax.
            decimal VATTAmt = 0, NOTVATAmt = 0, SalesVATAmt = 0, NVSalesAmt = 0, VATAmt = 0;

            foreach (dynamic objD in lst)
            {
                dynamic TRs = ObjectTools.ToDynamic(objD);

                // These codes match ckPurchase.Tag and the next branch matches ckSales.Tag. A row
                // with any other code adds only to the tax total.
                if (TRs.MOVMNT == 1 || TRs.MOVMNT == 2 || TRs.MOVMNT == 26 || TRs.MOVMNT == 27 || TRs.MOVMNT == 25 || TRs.MOVMNT == 30)
                { 
                    VATTAmt += (decimal)TRs.VATAMT;
                    NOTVATAmt += (decimal)TRs.NOTVATAMT;
                }
                else if (TRs.MOVMNT == 3 || TRs.MOVMNT == 4 || TRs.MOVMNT == 7 || TRs.MOVMNT == 20 || TRs.MOVMNT == 31 || TRs.MOVMNT == 32 || TRs.MOVMNT == 33 || TRs.MOVMNT == 34)
                { 
                    SalesVATAmt += (decimal)TRs.VATAMT;
                    NVSalesAmt += (decimal)TRs.NOTVATAMT;
                }

                // Tax is summed for every row, whichever branch matched.
                VATAmt += (decimal)TRs.VATLIN;
            }

            txtPurchaseNet.Text = VATTAmt.ToString("n");
            txtNVPurchaseNet.Text = NOTVATAmt.ToString("n");
            txtSalesNet.Text = SalesVATAmt.ToString("n");
            txtNVSalesNet.Text = NVSalesAmt.ToString("n");
            txtVATNet.Text = VATAmt.ToString("n");
        }

        private void PreparePrinting()
        {
            _dgResult = dgVAT;
            Landscap = true;
            ReportTitle = "تقرير العمليات الضريبية";
            // Uses the same digit mask as the grid date column, with slashes in place of dashes.
            ReportPeriod = "الفترة " + dtFrom.getDateAsInt().ToString("####/##/##") + " - " + dtTo.getDateAsInt().ToString("####/##/##");

            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            // A new list on each run, so summary lines from an earlier run are not kept.
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>();
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = "مشتريات خاضعة للضريبة   : " + txtPurchaseNet.Text + "  مشتريات خاضعة بنسبة 0% : " + txtNVPurchaseNet.Text, fnt = fnt });
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = "مبيعات خاضعة للضريبة   : " + txtSalesNet.Text + "  مبيعات خاضعة بنسبة 0% : " + txtNVSalesNet.Text, fnt = fnt });
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = "مبلغ الضريبة   : " + txtVATNet.Text + " " , fnt = fnt });
        }
    }
}
