/*
 * Shows a report of items sold, with quantities, discount, sales, cost and profit. The ckSupplier
 * checkbox picks one of two ways to run it: by a supplier over a date range, or by a single
 * purchase invoice number. Both search handlers follow the same path. They validate the input,
 * fetch a table from getItemsReport, bind it to dgResult, and sum Profit into txtTotal. They then
 * style the grid columns and fill the print fields inherited from rptParent. The order matters:
 * Format_DG needs the columns that binding creates, and PreparePrinting reads the text that
 * Cal_Total writes.
 */
using DBL.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Reports
{
    public partial class frmSupItems : rptParent
    {
        DBL.Tools.cTools TooObj = new cTools();
        ZalveRix.DB.cAccounts dbAcc = new ZalveRix.DB.cAccounts();
        DataTable dtResult;

        /// <summary>
        /// Supplier id. btnSupList sets it from the picker, but btnSearch overwrites it from the
        /// combo's selected value before querying.
        /// </summary>
        int Sup_ID = 0;

        public frmSupItems()
        {
            InitializeComponent();
            // Gives the base form references to this form's own date controls.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void frmSupItems_Load(object sender, EventArgs e)
        {
            Fill_Supplier();
        }

        private void Fill_Supplier()
        {
            // The combo's value is Account_ID, which btnSearch later parses as the supplier id.
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";
        }

        private void btnSupList_Click(object sender, EventArgs e)
        {
            ZalveRix.Accounts.frmLists f = new ZalveRix.Accounts.frmLists(1);
            f.ShowDialog();
            // An Acc_ID of zero or less leaves the current selection unchanged; otherwise the
            // combo is moved to the picked account by value.
            if (f.Acc_ID > 0)
            {
                Sup_ID = f.Acc_ID;
                cmbSupplier.SelectedValue = f.Acc_ID;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                int Frm, To;
                Frm = 0; To = 0;
                Frm = dtFrom.getDateAsInt();
                To = dtTo.getDateAsInt();

                // If parsing fails, Sup_ID becomes 0.
                int.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
                // Unlike the invoice search, this call passes the date range and supplier and
                // gives 0 as the last argument.
                dtResult = new DAL.Reports.Sales().getItemsReport(Frm, To, cUserCookie.Year, Sup_ID, 0, cUserCookie.componyInfo.ID, 0);
                dgResult.DataSource = dtResult;
                Cal_Total();
                Format_DG();
                PreparePrinting();
            }
        }

        private bool FValidate()
        {
            int result = 0;
            // The supplier combo is checked only in supplier mode, but both date controls are
            // always checked, even for an invoice search. Results are added, so any non-zero total
            // blocks the search.
            if (ckSupplier.Checked)
                result += TooObj.Validate_Control(cmbSupplier);

            result += dtFrom.Validate();
            result += dtTo.Validate();
            if (result == 0)
                return true;
            else
                return false;
        }

        private void Cal_Total()
        {
            decimal Total;
            Total = 0;
            // Each row's Profit is parsed from its string form; for example, rows of 12.50 and
            // -2.25 give 10.25, shown as "10.25".
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Total += decimal.Parse(dtResult.Rows[i]["Profit"].ToString());
            }
            txtTotal.Text = string.Format("{0:n2}", Total);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int Inv;
            Inv = 0;
            if (FValidate())
            {
                // Non-numeric invoice text leaves Inv at 0; the dates and supplier are passed as
                // zero.
                int.TryParse(txtInvNo.Text, out Inv);
                dtResult = new DAL.Reports.Sales().getItemsReport(0, 0, cUserCookie.Year, 0, 0, cUserCookie.componyInfo.ID, Inv);
                dgResult.DataSource = dtResult;
                Cal_Total();
                Format_DG();
                PreparePrinting();
            }
        }

        private void ckSupplier_CheckedChanged(object sender, EventArgs e)
        {
            // Only one of the two input panels is visible at a time; the designer starts the form
            // in supplier mode.
            if (ckSupplier.Checked)
            {
                pnlSupplier.Visible = true;
                pnlInv.Visible = false;
            }
            else
            {
                pnlSupplier.Visible = false;
                pnlInv.Visible = true;
            }
        }

        #region "Printing"
        private void PreparePrinting()
        {
            _dgResult = dgResult;
            if (ckSupplier.Checked)
            {
                ReportTitle = "تقرير مبيعات اصناف " + cmbSupplier.Text;
                // The integer date is formatted with a digit mask, so an eight-digit value prints
                // as four, two and two digits separated by dashes.
                ReportPeriod = "خلال الفترة " + dtFrom.getDateAsInt().ToString("####-##-##") + " - "
                                             + dtTo.getDateAsInt().ToString("####-##-##"); ;
            }
            else
            {
                ReportTitle = "تقرير مبيعات اصناف";
                ReportPeriod = "فاتورة شراء رقم " + txtInvNo.Text;
            }

            List<DBL.Printing.TablePrinting.SummaryLine> _lstSum = new List<DBL.Printing.TablePrinting.SummaryLine>();
            System.Drawing.Font fr = new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold);
            // The total printed here is the text Cal_Total wrote, so this must run after it.
            _lstSum.Add(new DBL.Printing.TablePrinting.SummaryLine { Line = "الإجمالي : " + txtTotal.Text, fnt = fr });
            SummLines = _lstSum;
        }
        #endregion

        private void Format_DG()
        {
            // The column names must match the fields returned by getItemsReport. Hidden columns
            // stay in dtResult.
            dgResult.Columns["SupplierID"].Visible = false;
            dgResult.Columns["VAT_Amount"].Visible = false;
            dgResult.Columns["TotalAmount"].Visible = false;

            dgResult.Columns["ItemCode"].HeaderText = "كود";
            dgResult.Columns["ItemCode"].Width = 100;

            dgResult.Columns["ItemDescription"].HeaderText = "الوصف";
            dgResult.Columns["ItemDescription"].Width = 230;

            dgResult.Columns["Item_Price"].HeaderText = "السعر";
            dgResult.Columns["Item_Price"].Width = 65;

            dgResult.Columns["SQty"].HeaderText = "مباعة";
            dgResult.Columns["SQty"].Width = 65;

            dgResult.Columns["RQty"].HeaderText = "مرتجع";
            dgResult.Columns["RQty"].Width = 65;

            dgResult.Columns["NetQty"].HeaderText = "=";
            dgResult.Columns["NetQty"].Width = 100;

            dgResult.Columns["TotalDiscount"].HeaderText = "الخصم";
            dgResult.Columns["TotalDiscount"].Width = 65;
            dgResult.Columns["TotalDiscount"].DefaultCellStyle.Format = "N2";

            dgResult.Columns["NetAmount"].HeaderText = "المبيعات";
            dgResult.Columns["NetAmount"].Width = 65;
            dgResult.Columns["NetAmount"].DefaultCellStyle.Format = "N2";
            dgResult.Columns["TotalCost"].HeaderText = "التكلفة";
            dgResult.Columns["TotalCost"].Width = 65;
            dgResult.Columns["TotalCost"].DefaultCellStyle.Format = "N2";

            dgResult.Columns["Profit"].HeaderText = "الربح";
            dgResult.Columns["Profit"].Width = 65;
            dgResult.Columns["Profit"].DefaultCellStyle.Format = "N2";
        }
    }
}
