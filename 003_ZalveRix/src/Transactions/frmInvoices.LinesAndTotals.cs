/*
 * Drives the invoice line grid and the totals boxes beneath it on the invoice form. A
 * one-character mode kept in Form_Operation ('N', 'M', 'S' or other) decides which buttons work,
 * whether the grid can be edited, and whether lines may be deleted or discounted. Entering an item
 * code calls Fill_ItemInfo, which fills the row from the item record. Edits to quantity, price or
 * discount call the row recalculation methods, and each of those ends in Calc_Total. Calc_Total
 * rebuilds the shared totals fields (Total_Invoice, VATLIN, _TAX1LINS, Rows_No and the others),
 * and Do_Discount and CheckRows then read those fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DBL;
using DAL;
using ZalveRix.GUI;
using ZalveRix.DB;
using Entity;
using FontAwesome.Sharp;
using ApiClient;
using System.ComponentModel;
using AppSetting = DBL.AppSetting;
using ZalveRix.Theme;
using RSDLib.Entity;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
       
        /// <summary>
        /// Sets the toolbar, the state label and grid editability from a one-character mode. 'N'
        /// and 'M' make the grid editable, enable Save and Cancel, and disable New, Edit, Search
        /// and Print. 'S' and any other character do the reverse.
        /// </summary>
        private void ButtonsState(char FrmState)
        {
            switch (FrmState)
            {
                // New mode is the only mode that enables mnuFromFile, so lines can be loaded from
                // a file only while an invoice is being created.
                case 'N':
                    lblState.Text = "جديد";
                    dgTransactionDetails.ReadOnly = false;
                    btnNew.Enabled = false;
                    btnEdit.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = false;
                    mnuFromFile.Enabled = true;
                    ckAddVAT.Enabled = true;
                    break;
                case 'M':
                    lblState.Text = "تعديل";
                    dgTransactionDetails.ReadOnly = false;
                    btnNew.Enabled = false;
                    btnEdit.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    btnPrint.Enabled = false;
                    btnSearch.Enabled = false;
                    mnuFromFile.Enabled = false;
                    ckAddVAT.Enabled = true;
                    break;
                // The saved state locks the grid and the VAT checkbox but keeps Cancel enabled.
                case 'S':
                    lblState.Text = "محفوظة";
                    dgTransactionDetails.ReadOnly = true;
                    btnNew.Enabled = true;
                    btnEdit.Enabled = true;
                    btnSave.Enabled = false;
                    btnSearch.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    mnuFromFile.Enabled = false;
                    ckAddVAT.Enabled = false;
                    break;
                // Any character other than 'N', 'M' or 'S' lands here, with the same locks as the
                // saved state but a different label.
                default:
                    lblState.Text = "تنقل";
                    dgTransactionDetails.ReadOnly = true;
                    btnNew.Enabled = true;
                    btnEdit.Enabled = true;
                    if (IsPosted)
                        btnSave.Enabled = false;
                    else
                       btnSave.Enabled = false;
                    btnSearch.Enabled = true;
                    btnCancel.Enabled = true;
                    btnPrint.Enabled = true;
                    mnuFromFile.Enabled = false;
                    ckAddVAT.Enabled = false;
                    break;
            }
        }

        private void btnBooks_Click(object sender, EventArgs e)
        {
            Open_Books();
        }

        private void btnAccountSearch_Click(object sender, EventArgs e)
        {
            Find_Account();
        }

        private void btnExportItems_Click(object sender, EventArgs e)
        {
            Export_Invoice_Items();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export_Invoice();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
           Import_Invoice();
        }


        private void btnItemsPropose_Click(object sender, EventArgs e)
        {
            Propose_Items();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FNew();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveInvoce();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            FEdit();
        }

        /// <summary>
        /// Cancel asks for confirmation first, and only a Yes answer reaches CancelFormOperation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(strCancelFormOperation, "", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.Yes)
                CancelFormOperation();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FPrint();
        }

        /// <summary>
        /// Offers a PDF choice only when MCSetting.PdfOpt is on. Otherwise PrintInvoice always gets
        /// false.
        /// </summary>
        private void FPrint()
        {
            bool ti = false;
            if (DBL.MCSetting.PdfOpt)
            {
                frmPrintOption o = new frmPrintOption();
                o.ShowDialog();
                // The dialog's printPdf value is read after ShowDialog returns, however the dialog
                // was closed.
                ti = o.printPdf;
            }

            PrintInvoice(ti);

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FSearch();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close_Form();
        }

        /// <summary>
        /// Removes the current grid line after the permission check and a Yes answer. A line that
        /// was already saved (Tra_ID above zero) is also queued in Stack4Delete, so the save can
        /// delete it from the database.
        /// </summary>
        private void DeleteTransactionRow()
        {
            if (!IsDeleteAllowed())
                return;

            if (MessageBox.Show(MsgAskDelete, stSure,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Checked after the confirmation, so the question is shown even when no row is
            // current.
            if (dgTransactionDetails.CurrentRow == null)
                return;

            int rowIndex = dgTransactionDetails.CurrentRow.Index;
            int transactionId = GetTransactionID(rowIndex);

            try
            {
                // Grid event handlers are muted while the row is removed. The finally block turns
                // them back on even if RemoveAt throws.
                _suspendGridEvents = true;

                // New, unsaved lines have no Tra_ID and parse to 0, so they are only taken out of
                // the grid.
                if (transactionId > 0)
                {
                    // The Contains check keeps each saved ID queued only once, even after repeated
                    // deletes.
                    if (!Stack4Delete.Contains(transactionId))
                        Stack4Delete.Add(transactionId);

                    // Stack4Edit is keyed by the one-based row number, so grid row index 2 removes
                    // entry 3.
                    Stack4Edit.Remove(rowIndex + 1);
                }

                dgTransactionDetails.Rows.RemoveAt(rowIndex);
            }
            finally
            {
                _suspendGridEvents = false;
            }
        }

        /// <summary>
        /// Returns 0 when the Tra_ID cell is null, empty or not an integer, because TryParse leaves
        /// its out value at 0 on failure.
        /// </summary>
        private int GetTransactionID(int rowIndex)
        {
            int.TryParse(dgTransactionDetails["Tra_ID", rowIndex].Value?.ToString(), out int id);
            return id;
        }

        /// <summary>
        /// Deleting needs all three: an editing mode ('M' or 'N'), at least one row, and a grid
        /// that is not read-only.
        /// </summary>
        private bool IsDeleteAllowed()
        {
            bool stateAllowsDelete =
                Form_Operation == 'M' || Form_Operation == 'N';

            bool gridHasRows =
                dgTransactionDetails.Rows.Count > 0;

            bool gridEditable =
                !dgTransactionDetails.ReadOnly;

            return stateAllowsDelete && gridHasRows && gridEditable;
        }

        /// <summary>
        /// Applies the header discount from txtDiscount and cmbDiscType. It only runs in 'N' or 'M'
        /// mode. For invoice types 3, 7 and 13, a user without CanSaleUnderCost cannot bring the
        /// net below the sum of MinSalesPrice × Qty. A refused discount is reset to 0, and a danger
        /// toast appears in the user's language.
        /// </summary>
        private void Do_Discount()
        {
            if (Form_Operation == 'N' || Form_Operation == 'M')
            {
                string strNSA = "";
                switch (cUserCookie.Lang)
                {
                    case 'A':
                        strNSA = "غير مسموح إجراء هذا الخصم";
                        break;
                    case 'E':
                        strNSA = "it not allowed to do this discount";
                        break;
                }
                decimal TOTAL = 0;

                try
                {
                    // If txtTotal does not parse, TOTAL stays 0 and the whole discount branch is
                    // skipped.
                    TOTAL = decimal.Parse(txtTotal.Text);
                }
                catch { }

                if (TOTAL > 0)
                {
                    try
                    {
                        decimal DISCAMT = decimal.Parse(txtDiscount.Text);
                        char DISC_TYP = '=';
                        // char.TryParse succeeds only for text of exactly one character. On
                        // failure it stores '\0' in DISC_TYP, replacing the '=' set above.
                        char.TryParse(cmbDiscType.Text.Trim(), out DISC_TYP);
                        // InvoiceTools.getDiscAmount turns the entered value into an amount based
                        // on the type character. NET is TOTAL minus that amount.
                        DISCAMT = InvoiceTools.getDiscAmount(DISC_TYP, TOTAL, DISCAMT);
                        decimal NET = TOTAL - DISCAMT;
                        // VAT is taken from VATLIN as it stood after the last Calc_Total, not
                        // recomputed here. The Calc_Total call below refreshes it.
                        decimal VTAMT = VATLIN;
                        decimal AMTWV = NET + VTAMT;
                        if (Invoice_Type_ID == 3 || Invoice_Type_ID == 7 || Invoice_Type_ID == 13)
                        {
                            if (!cUserCookie.UserObj.CanSaleUnderCost)
                            {
                                decimal TMNP = TotalAllowSalesPrice();
                                // Both sides are rounded to whole units before comparing. A net of
                                // 99.6 against a minimum of 100.4 gives 100 and 100, so the
                                // discount is allowed.
                                if (Math.Round(NET) < Math.Round(TMNP))
                                {

                                    txtDiscount.Text = "0";
                                    txtNet.Text = txtTotal.Text;
                                      DBL.User_Message.Show(strNSA, null, ToastV2.ToastType.Danger);
                                }
                                else
                                {
                                    txtNet.Text = NET.ToString();
                                    txtVAT.Text = VTAMT.ToString();
                                    txtTotalWithVAT.Text = AMTWV.ToString();
                                }
                            }
                            else
                            {
                                txtNet.Text = NET.ToString();
                                txtVAT.Text = VTAMT.ToString();
                                txtTotalWithVAT.Text = AMTWV.ToString();
                            }
                        }
                        else
                        {
                            txtNet.Text = NET.ToString();
                            txtVAT.Text = VTAMT.ToString();
                            txtTotalWithVAT.Text = AMTWV.ToString();
                        }
                    }
                    catch
                    {
                        // A discount that fails to parse returns focus to the discount box, and
                        // Calc_Total still runs below.
                        txtDiscount.Focus();
                    }


                    // Calc_Total rewrites txtNet, txtVAT and txtTotalWithVAT from the grid,
                    // spreading the discount across the lines.
                    Calc_Total();

                }
                else if (Cr_ACC_DISC == 0)
                    txtDiscount.Text = "0";
            }


        }

        /// <summary>
        /// Values the stock on hand from purchase layers and returns a cost for grid row INX. For
        /// each stock row, purchases are consumed in the order getItemPurchasePrices returns them
        /// until the stock quantity is covered. Example: stock 10, purchase A is 6 units at 12,
        /// purchase B is 8 units at 10. That gives 6×12 + 4×10 = 112, an average of 11.2, and the
        /// result is 11.2 × Units. With no stock rows, Price / Units is returned instead.
        /// </summary>
        private decimal getItemBalancePrice(int Item_ID, int INX)
        {
            CItemPrices _cItemPrices = new CItemPrices();
            // dtm is a form field and is rebuilt here, so only the layers from this call are in
            // it.
            dtm = CreateItemPriceTable();
            System.Data.DataTable DT = new System.Data.DataTable();
            DT = _cItemPrices.getItemsQty(Item_ID, false);
            decimal AVG_COST;
            ArrayList ItemPICS = new ArrayList();
            if (DT.Rows.Count > 0)
            {
                for (int II = 0; II < DT.Rows.Count; II++)
                {
                    decimal Qty_After = decimal.Parse(DT.Rows[II]["Qty"].ToString());
                    System.Data.DataTable PDT = _cItemPrices.getItemPurchasePrices(int.Parse(DT.Rows[II]["Item_ID"].ToString()));
                    decimal QTY_REMAIN = 0;
                    for (int X = 0; X < PDT.Rows.Count; X++)
                    {
                        decimal UNIT_COST = 0;
                        // Purchase quantity is converted to base units, so 3 packs of 12 count as
                        // 36.
                        decimal Qty = decimal.Parse(PDT.Rows[X]["Item_Qty"].ToString()) * decimal.Parse(PDT.Rows[X]["QtyinUnite"].ToString());
                        QTY_REMAIN = Qty_After - Qty;

                        // The whole purchase fits inside the remaining stock, so its full quantity
                        // is recorded at unit cost Item_Price / QtyinUnite, and the stock still to
                        // be covered shrinks.
                        if (QTY_REMAIN > 0)
                        {
                            UNIT_COST = decimal.Parse(PDT.Rows[X]["Item_Price"].ToString()) / decimal.Parse(PDT.Rows[X]["QtyinUnite"].ToString());
                            ItemPICS.Add(UNIT_COST.ToString() + "|" + Qty.ToString());
                            Qty_After = QTY_REMAIN;
                        }
                        else
                        {
                            DataRow dr = dtm.NewRow();
                            UNIT_COST = decimal.Parse(PDT.Rows[X]["Item_Price"].ToString()) / decimal.Parse(PDT.Rows[X]["QtyinUnite"].ToString());
                            ItemPICS.Add(UNIT_COST.ToString()+"|"+ Qty_After.ToString());
                            dr[0] = DT.Rows[II]["ItemCode"];
                            dr[1] = DT.Rows[II]["ItemDescription"];
                            dr[2] = DT.Rows[II]["Qty"];
                            decimal AMT = 0;
                            char[] delimiterChars = { '|' };
                            for (int x = 0; x < ItemPICS.Count; x++)
                            {
                                string[] words = ItemPICS[x].ToString().Split(delimiterChars);
                                decimal UnitPrice = decimal.Parse(words[0]);
                                decimal ItmQty = decimal.Parse(words[1]);
                                AMT = AMT + (ItmQty * UnitPrice);
                            }
                            try
                            {
                                // Average unit cost = layer amount / stock quantity. A zero or
                                // unparsable stock quantity stores 0 instead.
                                dr[3] = Math.Round(AMT /  decimal.Parse(dr[2].ToString()),2);
                            }
                            catch
                            {
                                dr[3] = 0;
                            }

                            dr[4] = Math.Round( decimal.Parse(dr[2].ToString()) *  decimal.Parse(dr[3].ToString()),2) ;
                            dtm.Rows.Add(dr);

                            ItemPICS = new ArrayList();
                            // Stops reading purchases for this stock row once the stock is fully
                            // valued.
                            break;
                        }

                    }
                }

                decimal QTY4Item = decimal.Parse(dgTransactionDetails["Units", INX].Value.ToString());
                decimal BALANCE = 0;
                try
                {
                    // Only the first dtm row is used. When no row was added, the exception is
                    // swallowed and BALANCE stays 0.
                    BALANCE = decimal.Parse(dtm.Rows[0][3].ToString());
                }
                catch { }
                AVG_COST = Math.Round(BALANCE * QTY4Item,2);

            }
            else
            {
                decimal PRICE = decimal.Parse(dgTransactionDetails["Price", INX].Value.ToString());
                decimal UQTY = decimal.Parse(dgTransactionDetails["Units", INX].Value.ToString());
                AVG_COST = PRICE / UQTY;
            }
            return AVG_COST;
        }

        /// <summary>
        /// CHECK IF THERE IS (ARE) EMPTY ITEM(S) CELL
        /// </summary>
        /// <returns></returns>
        private bool CheckRows()
        {
            // Counts rows with a non-blank value in column index 1 and compares the count with
            // Rows_No, which Calc_Total counts from non-empty Item_Code cells. Rows_No is only
            // current after a Calc_Total call.
            int RCNT = 0;
            for (int I = 0; I < dgTransactionDetails.Rows.Count; I++)
            {
                if (dgTransactionDetails[1, I].Value != null && dgTransactionDetails[1, I].Value.ToString().Trim() != "")
                    RCNT++;
            }

            if (Rows_No == RCNT)
            {
                err.SetError(dgTransactionDetails, "");
                return true;
            }
            else
            {
                err.SetError(dgTransactionDetails, "تأكد من أكواد الأصناف");
                return false;
            }
        }

        /// <summary>
        /// Resolves a code typed into column 1 of row RIndex and fills the whole line from the item
        /// record. The code may be a GS1 string, in which case its GTIN, batch, serial and expiry
        /// are used. It only acts in 'N' or 'M' mode. It returns true only when the item exists,
        /// has an ID above zero and passes InvoiceTools.CheckStock. Any exception inside is
        /// swallowed and gives false.
        /// </summary>
        private bool Fill_ItemInfo(string Item_Code, int RIndex, int ColumnIndex, Entity.wherehouses _WHObj)
        {
            bool Result = false;
            if (Form_Operation == 'N' || Form_Operation == 'M')
            {
                if (ColumnIndex == 1)
                {
                    try
                    {
                        try
                        {
                            int RowI = RIndex;

                            // A parsed GTIN replaces the typed text as the lookup code, so a
                            // scanned GS1 barcode finds the item by GTIN.
                            GS1 _GS1 = RSDLib.DBL.Tools.ParseGS1(Item_Code);
                            if (_GS1.GTIN != null && _GS1.GTIN.ToString() != "") Item_Code = _GS1.GTIN;
                            item _ItemObj = itmDAL.ItemQueryN(Item_Code, _WHObj.wh_no);

                            if (_ItemObj != null && _GS1.GTIN != null && _GS1.GTIN.ToString() != "")
                            {
                                // The GS1 expiry field XD is parsed as an integer. A non-numeric
                                // XD throws into the catch below, and the row is left unfilled.
                                _ItemObj.Expired = int.Parse(_GS1.XD);
                            }
                            TMP_WH = 0;
                            if (_ItemObj != null &&
                                    _ItemObj.ID > 0 &&

                                    InvoiceTools.CheckStock(Invoice_Type_ID, _ItemObj, getItemInvQty(_ItemObj.ID)))
                            {
                                // value_chamge_event stays false while the cells are written, so
                                // cell-change handling does not react to the fill. The finally
                                // block always sets it back to true.
                                value_chamge_event = false;
                                dgTransactionDetails.Rows[RIndex].DefaultCellStyle.BackColor = AppTheme.Surface;
                                // Column 0 gets the one-based number of the current cell's row.
                                dgTransactionDetails[0, RIndex].Value = dgTransactionDetails.CurrentCell.RowIndex + 1;
                                dgTransactionDetails["Item_ID", RIndex].Value = _ItemObj.ID;
                                dgTransactionDetails["Item_Code", RIndex].Value = _ItemObj.ItemCode;
                                dgTransactionDetails["Description", RIndex].Value = _ItemObj.ItemDescription;
                                if (AppSetting.itmnmtl && Invoice_Type_ID == 3)
                                    txtTitle.Text = _ItemObj.ItemDescription;
                                // Only service items keep an editable description.
                                if (_ItemObj.isService)
                                    dgTransactionDetails["Description", RIndex].ReadOnly = false;
                                else
                                    dgTransactionDetails["Description", RIndex].ReadOnly = true;

                                decimal prc = InvToolDBL.getInvoicePirce(_ItemObj, Invoice_Type_ID, PricFieldName);

                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                                {
                                    if (DBL.VAT.VATOBJ.ISVAT)
                                    {


                                        // When sales prices include VAT, VAT is stripped from the
                                        // price, the minimum price and the sales price, except for
                                        // types 21 and 28. With VATPER 15, a price of 115 becomes
                                        // 115 / 1.15 = 100.
                                        if (AppSetting.SalesPriceIncVAT)
                                        {
                                            if (_ItemObj.ISVAT == true)
                                            {
                                                if (!(Invoice_Type_ID == 21 || Invoice_Type_ID == 28))
                                                {
                                                    prc = prc / (1 + DBL.VAT.VATOBJ.VATPER / 100);
                                                    _ItemObj.MinPrice = _ItemObj.MinPrice / (1 + DBL.VAT.VATOBJ.VATPER / 100);
                                                    _ItemObj.SalesPrice = _ItemObj.SalesPrice / (1 + DBL.VAT.VATOBJ.VATPER / 100);
                                                }

                                            }
                                        }
                                    }
                                }
                                dgTransactionDetails["Price", RIndex].Value = prc;
                                dgTransactionDetails["UnitName", RIndex].Value = _ItemObj.UnitName;
                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                                {
                                    // TAX1 holds the percentage and TAX1LIN holds the tax per
                                    // unit. Price 100 at 5% gives 5. Non-sales invoices always get
                                    // 0.
                                    if (TAX.get().ISTAX && _ItemObj.TAX1 > 0)
                                    {
                                        dgTransactionDetails["TAX1", RIndex].Value = TAX.get().Percentage;
                                        dgTransactionDetails["TAX1LIN", RIndex].Value = prc * (TAX.get().Percentage / 100);
                                    }
                                    else
                                    {
                                        dgTransactionDetails["TAX1", RIndex].Value = 0;
                                        dgTransactionDetails["TAX1LIN", RIndex].Value = 0;
                                    }
                                }
                                else
                                {
                                    dgTransactionDetails["TAX1", RIndex].Value = 0;
                                    dgTransactionDetails["TAX1LIN", RIndex].Value = 0;
                                }

                                if (DBL.VAT.VATOBJ.ISVAT)
                                {

                                    // Types 1 and 2 charge VAT only when ISSUPVAT is set and the
                                    // item is VAT-able. Types 21 and 28 never get VAT.
                                    if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2)
                                    {
                                        if (ISSUPVAT)
                                        {
                                            if (_ItemObj.ISVAT)
                                                dgTransactionDetails["VAT", RIndex].Value = DBL.VAT.VATOBJ.VATPER;
                                            else
                                                dgTransactionDetails["VAT", RIndex].Value = 0;
                                        }
                                        else
                                            dgTransactionDetails["VAT", RIndex].Value = 0;
                                    }
                                    else if (Invoice_Type_ID == 21 || Invoice_Type_ID == 28)
                                    {
                                        dgTransactionDetails["VAT", RIndex].Value = 0;
                                    }
                                    else
                                    {
                                        if (_ItemObj.ISVAT)
                                            dgTransactionDetails["VAT", RIndex].Value = DBL.VAT.VATOBJ.VATPER;
                                        else
                                            dgTransactionDetails["VAT", RIndex].Value = 0;
                                    }
                                }
                                else
                                    dgTransactionDetails["VAT", RIndex].Value = 0;

                                decimal VP = 0;
                                decimal PR = 0;
                                decimal VTAMT = 0;
                                decimal TAX1LIN = 0;
                                decimal.TryParse(dgTransactionDetails["Price", RIndex].Value.ToString(), out PR);
                                decimal.TryParse(dgTransactionDetails["VAT", RIndex].Value.ToString(), out VP);
                                decimal.TryParse(dgTransactionDetails["TAX1LIN", RIndex].Value.ToString(), out TAX1LIN);
                                // VAT is charged on price plus per-unit tax. With price 100, tax 5
                                // and VAT 15%, VATAMT = 105 × 15 / 100 = 15.75.
                                VTAMT = ((PR + TAX1LIN) * VP) / 100;
                                dgTransactionDetails["VATAMT", RIndex].Value = VTAMT;
                                dgTransactionDetails["Units", RIndex].Value = _ItemObj.QtyinUnite;

                                //Check Min Sales Price
                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                                    dgTransactionDetails["MinSalesPrice", RIndex].Value = _ItemObj.MinPrice;
                                else
                                    dgTransactionDetails["MinSalesPrice", RIndex].Value = _ItemObj.SalesPrice;


                                dgTransactionDetails["itmCost", RIndex].Value = _ItemObj.ItemBPrice; // Average Cost
                                dgTransactionDetails["PurchasePrice", RIndex].Value = _ItemObj.PurchasePrice; //Last Cost
                                // A new line starts at quantity 1 with no line discount. The Total
                                // above is (100 + 15.75 + 5) × 1 = 120.75.
                                Item_Qty = 1;
                                dgTransactionDetails["Qty", RIndex].Value = Item_Qty;
                                dgTransactionDetails["Discount", RIndex].Value = "0.0";
                                dgTransactionDetails["Total", RIndex].Value = Math.Round((prc + VTAMT + TAX1LIN) * Item_Qty, 2);
                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && AppSetting.Expired)
                                {
                                    dgTransactionDetails["Expired", RIndex].Value = _ItemObj.Expired;
                                }
                                else
                                    dgTransactionDetails["Expired", RIndex].Value = 0;

                                // For sales invoices, a chosen SelectedWH overrides the warehouse
                                // passed in.
                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && SelectedWH != null && SelectedWH.wh_no > 0)
                                {
                                    dgTransactionDetails["WH_NO", RIndex].Value = SelectedWH.wh_no;
                                    dgTransactionDetails["WH_DESC", RIndex].Value = SelectedWH.wh_desc;
                                }
                                else
                                {
                                    dgTransactionDetails["WH_NO", RIndex].Value = _WHObj.wh_no;
                                    dgTransactionDetails["WH_DESC", RIndex].Value = _WHObj.wh_desc;
                                }

                                // Batch, serial and expiry come from the GS1 string. The expiry is
                                // written as yyMMdd, replacing the value set above.
                                if (_GS1.GTIN != null && _GS1.GTIN.ToString() != "")
                                {
                                    dgTransactionDetails["Item_BN", RIndex].Value = _GS1.BN;
                                    dgTransactionDetails["Item_SN", RIndex].Value = _GS1.SN;

                                    RSDLib.DBL.Tools dr = new RSDLib.DBL.Tools();
                                    dgTransactionDetails["Expired", RIndex].Value = dr.getGS1Date(_GS1.XD).ToString("yyMMdd");
                                   

                                }
                                dgTransactionDetails["RegisterNO", RIndex].Value = _ItemObj.RegisterNO;
                                Calc_Total();
                                Result = true;
                            }
                            else
                            {
                                // Not found or out of stock: the row is painted with the error
                                // colour and every cell is blanked, so Calc_Total drops it from
                                // the totals.
                                dgTransactionDetails.Rows[RIndex].DefaultCellStyle.BackColor = AppTheme.ErrorBg;
                                for (int I = 0; I < dgTransactionDetails.Columns.Count; I++)
                                {
                                    dgTransactionDetails[I, RIndex].Value = "";
                                }
                                Calc_Total();
                                Result = false;
                            }
                        }
                        catch { }

                    }
                    finally
                    {
                        value_chamge_event = true;
                    }
                }

                // These run after any edit in 'N' or 'M' mode, not only column 1. Each
                // recalculates the current row only when the current cell is in its own column.
                QtyChange(dgTransactionDetails);
                PriceChange(dgTransactionDetails);
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds every invoice total from the grid rows that have an Item_Code. The first pass
        /// sums Qty × Price, the quantity, the tax and the VAT on price plus tax. When a discount
        /// applies, a second pass spreads it across the lines in proportion to price and recomputes
        /// tax and VAT on the discounted prices. The shared totals fields it sets are read by
        /// Do_Discount and CheckRows.
        /// </summary>
        private void Calc_Total()
        {

            _TAX1LINS = 0;
            Net_Invoice = 0;
            VATLIN = 0;
            Rows_No = 0;
            Total_Invoice = 0;
            Total_Qty = 0;
            VATABLEAMT = 0;
            decimal Qty, Price;

            // Rows without an Item_Code are skipped and not counted in Rows_No.
            foreach (DataGridViewRow Row in dgTransactionDetails.Rows)
            {
                _TAX1LIN = 0;
                if (Row.Cells["Item_Code"].Value != null && Row.Cells["Item_Code"].Value.ToString() != "")
                {

                    // A quantity or price that does not parse counts as 0 for that row.
                    decimal.TryParse(Row.Cells["Qty"].Value.ToString(), out Qty);
                    decimal.TryParse(Row.Cells["Price"].Value.ToString(), out Price);
                    Total_Invoice = Total_Invoice + (Qty * Price);
                    Total_Qty = Total_Qty + Qty;

                    if (TAX.get().ISTAX)
                    {
                        decimal TX1 = 0;
                        decimal.TryParse(Row.Cells["TAX1"].Value.ToString(), out TX1);
                        _TAX1LIN = Price * (TX1 / 100);
                        _TAX1LINS += (Qty * Price * (TX1 / 100));
                    }
                    if (DBL.VAT.VATOBJ.ISVAT)
                    {
                        decimal VTx = 0;
                        decimal.TryParse(Row.Cells["VAT"].Value.ToString(), out VTx);
                        VATLIN = VATLIN + (Qty * (Price + _TAX1LIN) * (VTx / 100));
                        // Only lines with a VAT rate above zero add to VATABLEAMT.
                        if (VTx > 0)  VATABLEAMT = VATABLEAMT + (Qty * (Price + _TAX1LIN));
                    }
                    Rows_No++;
                }
            }
            char DISCTY = ' ';
            // A discount type that is not a single character leaves DISCTY as '\0' before
            // getDiscAmount interprets it.
            char.TryParse(cmbDiscType.Text.Trim(), out DISCTY);
            txtQty.Text = Total_Qty.ToString();
            txtTotal.Text = Total_Invoice.ToString("n");

            decimal DISCAMT = 0;
            decimal.TryParse(txtDiscount.Text, out DISCAMT);
            DISCAMT = InvoiceTools.getDiscAmount(DISCTY, Total_Invoice, DISCAMT);


            Net_Invoice = Total_Invoice - DISCAMT;



            txtNet.Text = Math.Round(Net_Invoice, 2).ToString();
            // The second pass replaces the first-pass VAT and tax figures. Without a discount, or
            // with zero total quantity, the first-pass figures stand.
            if (DISCAMT > 0 && Total_Qty > 0)
            {
                VATLIN = 0;
                Qty = 0;
                Price = 0;
                _TAX1LIN = 0;
                _TAX1LINS = 0;
                VATABLEAMT = 0;
                decimal DLin = 0;
                foreach (DataGridViewRow Row in dgTransactionDetails.Rows)
                {
                    if (Row.Cells["Item_Code"].Value != null && Row.Cells["Item_Code"].Value.ToString() != "")
                    {
                    decimal VT = 0;
                    decimal TX1 = 0;
                    decimal.TryParse(Row.Cells["Qty"].Value.ToString(), out Qty);
                    decimal.TryParse(Row.Cells["Price"].Value.ToString(), out Price);
                    decimal.TryParse(Row.Cells["VAT"].Value.ToString(), out VT);
                    decimal.TryParse(Row.Cells["TAX1"].Value.ToString(), out TX1);
                    decimal.TryParse(Row.Cells["TAX1LIN"].Value.ToString(), out _TAX1LIN);
                    // Each unit's share of the discount is its price's fraction of the total. For
                    // one row with Qty 2, Price 50 and a 10 discount on a total of 100: DLin = 50
                    // / 100 × 10 = 5, VAT = 2 × 45 × 15% = 13.5, and the amount that carries VAT
                    // is 90.
                    DLin = Price / Total_Invoice * DISCAMT;
                    if (TX1 > 0)   _TAX1LINS += ((Qty * (Price - DLin)) * (TX1 / 100));
                    if (VT > 0)
                    {
                        if (TX1 > 0)
                        {
                                VATLIN = VATLIN + (Qty * ((Price - DLin) * (1 + TX1 / 100)) * (VT / 100));
                        VATABLEAMT = VATABLEAMT + (Qty * ((Price - DLin) * (1 + TX1 / 100)));
                            }
                        else
                        {
                            VATLIN = VATLIN + (Qty * (Price - DLin) * (VT / 100));
                            VATABLEAMT = VATABLEAMT + (Qty * (Price - DLin ));
                        }
                    }
                }
                }

            }
            txtTAX1AMT.Text = Math.Round(_TAX1LINS, 2).ToString();
            txtVATAMT.Text = Math.Round(VATABLEAMT, 2).ToString();
            txtVAT.Text = Math.Round(VATLIN, 2).ToString();
            // The payable amount is total − discount + tax + VAT. The example above gives 100 − 10
            // + 0 + 13.5 = 103.5.
            decimal AMT = Total_Invoice - DISCAMT + _TAX1LINS + VATLIN;
            txtTotalWithVAT.Text = DBL.InvoiceTools.DisplyNetTotal(AMT);

            decimal NOW_PAID = 0;

            decimal.TryParse(txtPaid.Text, out NOW_PAID);
            // The balance box is only updated when a positive paid amount is entered. Otherwise it
            // keeps its previous text.
            if (NOW_PAID > 0)
            {
                txtBalance.Text = (AMT - NOW_PAID).ToString("0.#");
            }
        }


        /// <summary>
        /// Locks the derived grid columns. Price is locked for types 1, 2, 26 and 27 unless the
        /// user has CanChangeCost. Expiry is locked on sales invoices, where it comes from the item
        /// or the GS1 code.
        /// </summary>
        private void DisColumns()
        {
            dgTransactionDetails.Columns["Total"].ReadOnly = true;
            dgTransactionDetails.Columns["Description"].ReadOnly = true;
            dgTransactionDetails.Columns["UnitName"].ReadOnly = true;
            dgTransactionDetails.Columns["VATAMT"].ReadOnly = true;
            dgTransactionDetails.Columns["WH_DESC"].ReadOnly = true;
            if ((Invoice_Type_ID == 1 || Invoice_Type_ID == 2 || Invoice_Type_ID == 26 || Invoice_Type_ID == 27) &&
                !cUserCookie.UserObj.CanChangeCost
                )
                dgTransactionDetails.Columns["Price"].ReadOnly = true;
            else
                dgTransactionDetails.Columns["Price"].ReadOnly = false;
            if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                dgTransactionDetails.Columns["Expired"].ReadOnly = true;
            else
                dgTransactionDetails.Columns["Expired"].ReadOnly = false;
        }

        /// <summary>
        /// Sums MinSalesPrice × Qty over the filled rows. This is the floor Do_Discount compares
        /// the net against. Rows whose values fail to parse are left out of the sum.
        /// </summary>
        private decimal TotalAllowSalesPrice()
        {
            decimal invTot = 0;
            for (int I = 0; I < dgTransactionDetails.Rows.Count; I++)
            {
                if (dgTransactionDetails["Item_Code", I].Value != null &&
                 dgTransactionDetails["Item_Code", I].Value.ToString() != "")
                {
                    try
                    {
                        invTot = invTot + (decimal.Parse(dgTransactionDetails["MinSalesPrice", I].Value.ToString()) *
                                             decimal.Parse(dgTransactionDetails["Qty", I].Value.ToString()));
                    }
                    catch { }
                }
            }
            return invTot;
        }

        /// <summary>
        /// On Price Change
        /// </summary>
        /// <param name="dg"></param>
        private void PriceChange(DataGridView dg)
        {
            // Recalculates the current row only when the current cell is in column index 6.
            if (dg.CurrentCell != null && dg.CurrentCell.ColumnIndex == 6)
                RecalcolateRowTotal(dg);
        }

        /// <summary>
        /// Recomputes the current row as (Price + tax + VAT per unit) × Qty − line Discount,
        /// rounded to 2 places, then refreshes the invoice totals. Price 100, TAX1 5%, VAT 15%, Qty
        /// 2 and Discount 10 give (100 + 5 + 15.75) × 2 − 10 = 231.5.
        /// </summary>
        private void RecalcolateRowTotal(DataGridView dg)
        {
            decimal Qty = 1, Price = 0, Discount = 0, VLin = 0;

            // TryParse overwrites the initial 1, so a quantity that does not parse becomes 0.
            decimal.TryParse(dg["Qty", dg.CurrentCell.RowIndex].Value.ToString(), out Qty);
            decimal.TryParse(dg["Price", dg.CurrentCell.RowIndex].Value.ToString(), out Price);
            if (dg["Discount", dg.CurrentCell.RowIndex].Value != null)
                decimal.TryParse(dg["Discount", dg.CurrentCell.RowIndex].Value.ToString(), out Discount);
            decimal V = 0;
            decimal.TryParse(dg["VAT", dg.CurrentCell.RowIndex].Value.ToString(), out V);
            decimal T1 = 0;
            // Convert.ToString turns a null TAX1 cell into an empty string, which parses to 0
            // instead of throwing.
            decimal.TryParse(Convert.ToString(dg["TAX1", dg.CurrentCell.RowIndex].Value), out T1);
            decimal T1Lin = Price * (T1 / 100);
            VLin = ((Price + T1Lin) * V) / 100;
            dg["VATAMT", dg.CurrentCell.RowIndex].Value = VLin;
            dg["Total", dg.CurrentCell.RowIndex].Value = Math.Round((Price + T1Lin + VLin) * Qty - Discount, 2);
            Calc_Total();
           
        }

        /// <summary>
        /// Applies the same row formula to every row that has an Item_ID, without updating VATAMT.
        /// Calc_Total runs once at the end instead of once per row.
        /// </summary>
        public void RecalcolateAllRowsTotal()
        {
            foreach (DataGridViewRow Row in dgTransactionDetails.Rows)
            {
                if (Row.Cells["Item_ID"].Value != null && Row.Cells["Item_ID"].Value.ToString() != "")
                {
                    decimal Qty = 1, Price = 0, Discount = 0, VLin = 0;
                    decimal.TryParse(Row.Cells["Qty"].Value.ToString(), out Qty);
                    decimal.TryParse(Row.Cells["Price"].Value.ToString(), out Price);
                    if (Row.Cells["Discount"].Value != null)
                        decimal.TryParse(Row.Cells["Discount"].Value.ToString(), out Discount);
                    decimal V = 0;
                    decimal.TryParse(Row.Cells["VAT"].Value.ToString(), out V);
                    decimal T1 = 0;
                    decimal.TryParse(Convert.ToString(Row.Cells["TAX1"].Value), out T1);
                    decimal T1Lin = Price * (T1 / 100);
                    VLin = ((Price + T1Lin) * V) / 100;
                    Row.Cells["Total"].Value = Math.Round((Price + T1Lin + VLin) * Qty - Discount, 2);
                }
            }
            Calc_Total();
        }

        /// <summary>
        /// On Quantity Change
        /// </summary>
        /// <param name="dg"></param>
        private void QtyChange(DataGridView dg)
        {
            // Quantity edits in column index 4 trigger the row recalculation.
            if (dg.CurrentCell.ColumnIndex == 4)
                RecalcolateRowTotal(dg);
        }

        /// <summary>
        /// Validates a line discount entered while the current cell is in column index 6. Outside
        /// purchase types 1 and 2, a line amount below GetMinPrice × Qty resets the discount cell
        /// to 0 and shows the stDiscountPerm toast. Example: price 10, qty 3, discount 5 gives 25,
        /// against a minimum of 9 × 3 = 27, so it is refused.
        /// </summary>
        private void DiscountChange(DataGridView dg)
        {
            Decimal Qty = 0, Price = 0, Discount = 0;
            if (dg.CurrentCell.ColumnIndex == 6)
            {
                try
                {
                    Qty = decimal.Parse(dg["Qty", dg.CurrentCell.RowIndex].Value.ToString());
                    Price = decimal.Parse(dg["Price", dg.CurrentCell.RowIndex].Value.ToString());
                    Discount = decimal.Parse(dg["Discount", dg.CurrentCell.RowIndex].Value.ToString());
                    decimal MINP = dbItem.GetMinPrice(int.Parse(dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString()));
                    decimal PAMT = Math.Round(Price * Qty - Discount, 2);
                    if (Invoice_Type_ID != 1 && Invoice_Type_ID != 2 && PAMT < (MINP * Qty))
                    {
                        dg["Discount", dg.CurrentCell.RowIndex].Value = 0;

                        User_Message.Show(stDiscountPerm, null,
                                    ToastV2.ToastType.Danger);

                    }
                }
                catch
                {

                    Discount = 0;
                    dg["Discount", dg.CurrentCell.RowIndex].Value = 0;
                }
                finally
                {
                    decimal V = 0, T1 = 0;
                    decimal.TryParse(Convert.ToString(dg["VAT", dg.CurrentCell.RowIndex].Value), out V);
                    decimal.TryParse(Convert.ToString(dg["TAX1", dg.CurrentCell.RowIndex].Value), out T1);
                    decimal T1Lin = Price * (T1 / 100);
                    decimal VLin = ((Price + T1Lin) * V) / 100;
                    dg["Total", dg.CurrentCell.RowIndex].Value = Math.Round((Price + T1Lin + VLin) * Qty - Discount, 2);
                    Calc_Total();
                }
            }
        }

        /// <summary>
        /// Resolves the warehouse number typed on row RINX. An unknown or zero number falls back to
        /// DefWH, and both the number and the description are overwritten.
        /// </summary>
        private void FindWhereHouse(int RINX)
        {

            int WH_NO = 0;
            int.TryParse(dgTransactionDetails["WH_NO", RINX].Value.ToString(), out WH_NO);

            DAL.wherehouses WH = new DAL.wherehouses();

            Entity.wherehouses W = WH.getWherehouse(WH_NO);

            if (W != null && W.wh_no > 0)
                dgTransactionDetails["WH_DESC", RINX].Value = W.wh_desc;
            else
            {
                dgTransactionDetails["WH_NO", RINX].Value = DefWH.wh_no;
                dgTransactionDetails["WH_DESC", RINX].Value = DefWH.wh_desc;
            }

        }



        /// <summary>
        /// Fill Details ID in the grid rows after saving 
        /// </summary>
        /// <param name="dt"></param>
        private void Fill_Invoice_Details_ID(System.Data.DataTable dt)
        {
            // Relies on dt listing the saved detail IDs in the same order as the grid rows, and on
            // dt having no more rows than the grid.
            for (int I = 0; I < dt.Rows.Count; I++)
            {
                dgTransactionDetails["Tra_ID", I].Value = dt.Rows[I]["ID"].ToString();
            }
        }


        /// <summary>
        /// Opens the price dialog for the current line when its Item_ID is above zero. The dialog
        /// shows the item's sales, minimum, average and last cost, with cost visibility controlled
        /// by CanSeeCost. The item is fetched again by code through getItemCost, and the dialog
        /// also gets the customer ID (if any) and the credit account ID.
        /// </summary>
        private void DisplayCostPrice()
        {
            int id = 0;
            int.TryParse(dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out id);
            if (id > 0)
            {

                frmPrices _frmPrices;
                string ITMCODE = "";
                decimal qtyInUnit = 1;
                decimal minP = 0;
                ITMCODE = dgTransactionDetails["Item_Code", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString();
                object val = dgTransactionDetails["Units", dgTransactionDetails.CurrentCell.RowIndex].Value;
                decimal amt;
                if (val != null && decimal.TryParse(val.ToString(), out amt))
                    qtyInUnit = amt;
                else
                    qtyInUnit = 1;

                val = dgTransactionDetails["MinSalesPrice", dgTransactionDetails.CurrentCell.RowIndex].Value;
                decimal minA;
                if (val != null && decimal.TryParse(val.ToString(), out minA))
                    minP = minA;
                else
                    minP = 0;

                val = dgTransactionDetails["Item_Code", dgTransactionDetails.CurrentCell.RowIndex].Value;
                if (val != null && val.ToString() != "")
                {
                    Entity.item _Item = itmDAL.getItemCost(val.ToString());
                    if (_Item != null)
                    {
                        _frmPrices = new frmPrices(_Item.SalesPrice, _Item.MinPrice, _Item.ItemBPrice,
                            _Item.ItemLastCost, cUserCookie.UserObj.CanSeeCost);
                        _frmPrices.ITMCODE = val.ToString();
                        // The units per pack passed to the dialog come from the freshly fetched
                        // item, not from the row's Units cell.
                        _frmPrices.QtyCnt = _Item.QtyinUnite;
                        if (CustomerObj != null) _frmPrices.CustomerID = CustomerObj.Customer_ID;
                        _frmPrices.Account_ID = Cr_Ac_ID;
                        _frmPrices.ShowDialog();
                    }
                }
            }
        }

    }
}
