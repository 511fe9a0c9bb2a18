/*
 * Shows a price list of items with sales price, average and last cost, and a computed profit
 * column, and can repair costs for a purchase invoice's items. The four tagged buttons go through
 * Select_Options, which stores the tag in Selection_Option and calls Execute. Options 1 and 2 load
 * a table at once, while 3 and 4 only open an input panel and wait for btnShow to call
 * ExecuteWithOption. Both paths bind the shared dtResult to dgView, format the columns, write
 * Profit into each row, size the progress bar and hand the grid to the inherited printing fields.
 * The background worker walks the same dtResult and then reloads through ExecuteWithOption.
 */
using ApiClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;
using DBL.Tools;
using ZalveRix.DB;

namespace ZalveRix.Items
{
    public partial class frmItemPricList : ZalveRix.rptParent
    {
        CItemPrices dbObj = new CItemPrices();
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// Shared by Execute, ExecuteWithOption, Cal_Profit and bgw_DoWork; Execute replaces it
        /// with an empty table before each load.
        /// </summary>
        DataTable dtResult;
        cAccounts dbAcc = new cAccounts();

        /// <summary>
        /// ItemID is refreshed from the current grid row and falls back to 0 when no row can be
        /// read; Selection_Option keeps the Tag (1 to 4) of the last option button pressed.
        /// </summary>
        int ItemID = 0, Sup_ID = 0, Selection_Option = 0;
        public frmItemPricList()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmItemPricList_Load(object sender, EventArgs e)
        {
            Fill_Supplier();
            // After both ranges get the current date, the From day and month are forced to 01, so
            // the range starts on the first day of the year that Put_Curr_Date wrote.
            ToolObj.Put_Curr_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            ToolObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            txtFromDay.Text = "01";
            txtFromMonth.Text = "01";
        }

        void Fill_Supplier()
        {
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            // Account_ID is the value read back in ExecuteWithOption for option 3 and set by
            // btnSupList_Click.
            cmbSupplier.ValueMember = "Account_ID";
        }

        private void Show_Item_Details()
        {
            try
            {
                // Reads the hidden ID column of the current row; with no current cell or an
                // unparseable value the exception is swallowed, ItemID becomes 0 and no dialog
                // opens.
                ItemID = int.Parse(dgView["ID", dgView.CurrentCell.RowIndex].Value.ToString());
                frmAddItem Add_New_Item = new frmAddItem(ItemID);
                Add_New_Item.ShowDialog();
            }
            catch
            {
                ItemID = 0;
            }
        }
        private void dgView_DoubleClick(object sender, EventArgs e)
        {
            Show_Item_Details();
        }

        private void dgView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Show_Item_Details();
        }

        private void Show_History()
        {
            int FromDate = 0, ToDate = 0;
            // ret_Date returns an int for each date, and the later check needs both dates and
            // ItemID to be above 0.
            FromDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            ToDate = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            try
            {
                ItemID = int.Parse(dgView["ID", dgView.CurrentCell.RowIndex].Value.ToString());

            }
            catch
            {
                ItemID = 0;
            }
            if (FromDate > 0 && ToDate > 0 && ItemID > 0)
            {
            }

        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            Show_History();
        }

        private void frmItemPricList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on for the form, so F12 and Escape arrive here even while the grid has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Show_History();
                        break;
                    }
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }

     

        private void dgView_Click(object sender, EventArgs e)
        {
            try
            {
                ItemID = int.Parse(dgView["ID", dgView.CurrentCell.RowIndex].Value.ToString());

            }
            catch
            {
                ItemID = 0;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ExecuteWithOption(Selection_Option);
        }

        private void Execute(int Option)
        {
            dtResult = new DataTable();
            // The grid and option panels are cleared first so a previous result or panel does not
            // stay on screen.
            dgView.DataSource = null;
            pnlOptions.Visible = false; pnlInvInfo.Visible = false; pnlSuplier.Visible = false;
            switch (Option)
            {
                case 1: { dtResult = dbObj.ItemPriceList(); break; }
                case 2: { dtResult = dbObj.ItemPriceListWithQty(); break; }
                // Options 3 and 4 leave dtResult empty, so nothing is bound until Show is pressed;
                // an unknown option also shows nothing.
                case 3: { pnlOptions.Visible = true; pnlSuplier.Visible = true; break; }
                case 4: { pnlOptions.Visible = true; pnlInvInfo.Visible = true; break; }
            }
            if (dtResult.Rows.Count > 0)
            {
                dgView.DataSource = dtResult;
                FormatDataGrid();
                Cal_Profit();
                // Matches bgw_DoWork, which reports the running row count rather than a
                // percentage.
                pBar.Maximum = dtResult.Rows.Count;
                // _dgResult and PrepareReportPrinting feed the printing of the inherited report
                // form.
                _dgResult = dgView ;
                PrepareReportPrinting();
            }
        }

        private void ExecuteWithOption(int Option)
        {
            switch (Option)
            {
                // SelectedValue is parsed directly, so a supplier must be selected in the combo
                // box first.
                case 3: { Sup_ID = int.Parse (cmbSupplier.SelectedValue.ToString());
                    if (Sup_ID > 0) dtResult = dbObj.ItemPriceList(Sup_ID);
                    break; }
                case 4: {
                        int Inv;
                        // Text that is not a number gives 0 and the message is shown; dtResult
                        // then keeps the table Execute or the last call left.
                        int.TryParse(txtInvNo.Text,out Inv);
                        if (Inv > 0)
                        {
                            dtResult = dbObj.InvPriceList(cUserCookie.Year, Inv);
                            // The cost repair panel is shown only after an invoice list is loaded.
                            pnlFix.Visible = true;
                        }
                        else MessageBox.Show("الرجاء التأكد من رقم الفاتورة ");
                        break; }

            }
            if (dtResult.Rows.Count > 0)
            {
                dgView.DataSource = dtResult;
                FormatDataGrid();
                Cal_Profit();
                pBar.Maximum = dtResult.Rows.Count;
                _dgResult = dgView ;
                PrepareReportPrinting();
            }
        }
        /// <summary>
        /// Assumes the returned table has these columns; Qty is formatted only for option 2, and
        /// Profit must exist because Cal_Profit writes into it.
        /// </summary>
        private void FormatDataGrid()
        {
            dgView.Columns["ID"].Visible = false;
            dgView.Columns["ItemCode"].HeaderText = "الكود";
            dgView.Columns["ItemDescription"].Width = 100;
            dgView.Columns["ItemDescription"].HeaderText = "الوصف";
            dgView.Columns["ItemDescription"].Width = 230;
            dgView.Columns["QtyinUnite"].HeaderText = "المعامل";
            dgView.Columns["QtyinUnite"].Width = 55;
            dgView.Columns["SalesPrice"].HeaderText = "البيع";
            dgView.Columns["SalesPrice"].Width = 85;


            dgView.Columns["ItemBPrice"].HeaderText = "المتوسط";
            dgView.Columns["ItemBPrice"].Width = 85;
            dgView.Columns["ItemLastCost"].HeaderText = "آخر تكلفة";
            dgView.Columns["ItemLastCost"].Width = 85;
            if (Selection_Option == 2) { dgView.Columns["Qty"].HeaderText = "الرصيد";
            dgView.Columns["Qty"].Width = 65; }
            string Profit = "الربح";
            if (ckPerProfit.Checked) Profit += "%";
            dgView.Columns["Profit"].HeaderText = Profit;
            dgView.Columns["Profit"].Width = 65;
        }
        private void Cal_Profit()
        {
            // Runs after the table is bound; values written into dtResult show in the grid through
            // the binding.
            for (int R = 0; R < dtResult.Rows.Count; R++)
            {
                decimal Cost = 0, Price = 0,Profit = 0;
                decimal.TryParse(dtResult.Rows[R]["ItemLastCost"].ToString(), out Cost);
                decimal.TryParse(dtResult.Rows[R]["SalesPrice"].ToString(), out Price);
                // A zero cost, including one that failed to parse, gives a profit of 0 instead of
                // dividing by zero. With cost 8 and price 10, percent mode gives (10-8)*100/8 = 25
                // and plain mode gives 2.
                if (Cost != 0)
                {
                    if (ckPerProfit.Checked) Profit  = (Price - Cost)* 100 / Cost;
                    else Profit = (Price - Cost);
                }
                else Profit = 0;
                 
                // Rounded to two places, so cost 3 and price 4 in percent mode gives 33.33.
                dtResult.Rows[R]["Profit" ] = Math.Round(Profit, 2);
            }

        }

        private void btnSupList_Click(object sender, EventArgs e)
        {
            ZalveRix.Accounts.frmLists Frm = new Accounts.frmLists(1);
            Frm.ShowDialog();
            // A positive Acc_ID means an account was chosen; otherwise the current selection is
            // kept.
            if (Frm.Acc_ID > 0)
            {
                Sup_ID = Frm.Acc_ID;
                cmbSupplier.SelectedValue = Frm.Acc_ID;
            }
        }

        /// <summary>
        /// Runs on the worker thread with one connection opened before the loop and closed after
        /// it, calling Update_Balance_Price once per row with its ID and QtyinUnite.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int ID = 0; decimal Qty = 0;
            dbObj.OneConnect();
            int i = 0;
            foreach (DataRow dr in dtResult.Rows)
            {

                i++;
                ID = int.Parse(dr["ID"].ToString());
                Qty = decimal.Parse(dr["QtyinUnite"].ToString());
                dbObj.Update_Balance_Price(ID, Qty, true);
                // Sends the row count i as progress; with 40 rows the bar goes from 1 to 40,
                // matching pBar.Maximum.
                bgw.ReportProgress(i);
            }
            dbObj.OnedisConnect();
        }

        private void bgw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Raised on the thread that started the worker, so the bar is updated directly.
            pBar.Value = e.ProgressPercentage;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            pBar.Visible = true;
            pnlFix.Visible = false;
            bgw.RunWorkerAsync();
        }

        private void bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Reloads the list with the same option so the repaired costs and profits appear.
            ExecuteWithOption(Selection_Option);
            pBar.Visible = false;
        }

        private void Select_Options(object sender, EventArgs e)
        {
            pnlOptions.Visible = false;
            Button Btn = (Button)sender;
            // The Tag strings "1" to "4" come from the designer; a Tag that does not parse gives 0
            // and Execute shows nothing.
            int.TryParse(Btn.Tag.ToString(), out Selection_Option);
            Execute(Selection_Option);
        }

        #region Printing Section
        private void PrepareReportPrinting()
        {
            // Fills the report fields inherited from rptParent, using the form title and the
            // current time as the period.
            ReportTitle = this.Text;
            ReportPeriod = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SummLines = new List<TablePrinting.SummaryLine>();
            System.Drawing.Font SummLinesFont = new System.Drawing.Font(
                "Times New Roman", 12, System.Drawing.FontStyle.Bold);
            Raping_Column_INX = 1;
        }
        #endregion

    }
}
