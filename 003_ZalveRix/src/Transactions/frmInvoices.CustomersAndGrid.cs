/*
 * Extends the invoice form with VAT invoice-type toggling, customer selection and the item grid's
 * editing, pricing, loading and conversion logic. Row edits feed ChangeItemQty, which checks stock
 * through CheckQty and getItemInvQty, recomputes the row's Total and then calls Calc_Total for the
 * invoice. Dialogs for price calculation, price replacement, invoice loading and reservations
 * write into named grid columns such as Item_ID, Qty, Units, Price, TAX1LIN, Discount, VAT and
 * Total, then trigger a recalculation. Shared form state, including CustomerObj, hdObj,
 * Invoice_Type_ID and the account fields, is read and updated by these handlers. getTransctionList
 * turns the filled rows into TransactionDT entities.
 */
using ApiClient;
using DAL;
using DAL.Accounting;
using DAL.ZATCA;
using DBL;
using Entity;
using Entity.Accounting;
using Entity.Reservations;
using ZalveRix.Customers;
using ZalveRix.GUI.Items;
using ZalveRix.GUI.Reservation;
using ZalveRix.GUI.Transactions;
using ZalveRix.Reports;
using ZalveRix.Settings;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using ZKFinger;
using AppSetting = DBL.AppSetting;
using ZalveRix.Theme;
using Tools = DBL.Tools;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        #region Invoice Type
        /// <summary>
        /// Passes the checkbox's new state to Fill_Printer_Settngs; the else-if is simply the
        /// unchecked case.
        /// </summary>
        private void ckOption2Printing_CheckedChanged(object sender, EventArgs e)
        {
            if (ckOption2Printing.Checked)
                Fill_Printer_Settngs(true);
            else if (!ckOption2Printing.Checked)
                Fill_Printer_Settngs(false);
        }
        /// <summary>
        /// Flips the button between the two VAT invoice types stored in its Tag, "T" and "S"; any
        /// other Tag value stays as it is.
        /// </summary>
        private void btnVATINVTYPE_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;

            var obj = btn.Tag;

            if (obj != null && obj.ToString() == "T")
                btn.Tag = "S";
            else if (obj != null && obj.ToString() == "S")
                btn.Tag = "T";

            // char.Parse needs the Tag text to be exactly one character; "T" becomes the key 'T'
            // for the VATINVTYPE lookup.
            btn.Text = VATINVTYPE[char.Parse(btn.Tag.ToString())];
        }
        /// <summary>
        /// A zero char means no type was given, so the button keeps its current text and Tag.
        /// </summary>
        void PerInvoiceType(char _VATINVTYPE)
        {
            if (_VATINVTYPE != 0)
            {
                btnVATINVTYPE.Text = VATINVTYPE[_VATINVTYPE];
                // The Tag holds a char here but a string after a click; both give "T" or "S" from
                // ToString, so the click handler's comparison works either way.
                btnVATINVTYPE.Tag = _VATINVTYPE;
            }
        }
        #endregion
        #region Customers Methods

        /// <summary>
        /// Opens the customer entry form modally and takes the customer it returns only when that
        /// customer has a positive ID.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            frmCustomers F = new frmCustomers();

            if (F == null || F.IsDisposed)
                return;

            F.ShowDialog();

            // If the form's customer is null, the null-conditional comparison is false, so the
            // current customer is kept.
            if (F.CustomerObj?.Customer_ID > 0)
            {
                CustomerObj = F.CustomerObj;
                Fill_Customer_Info();
            }
        }
        /// <summary>
        /// Lets the user pick an existing customer; a result without a positive ID leaves the
        /// current customer unchanged.
        /// </summary>
        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            ZalveRix.Customers.frmSearch F = new ZalveRix.Customers.frmSearch();
            F.ShowDialog();

            if (F.Customer?.Customer_ID > 0)
            {
                CustomerObj = F.Customer;
                Fill_Customer_Info();
                // The VAT invoice type is adjusted from the chosen customer's identification code
                // and VAT number; creating a new customer does not do this step.
                Auto_Change_VAT_Invoice_Type(CustomerObj.IdentificationCode, CustomerObj.VATNO);
            }
        }
        /// <summary>
        /// Fills the invoice from a chosen reservation: the account comes from the logged-in user's
        /// customer account, the customer from the reservation header, and the grid lines from the
        /// reservation details.
        /// </summary>
        private void mnuFromReservations_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Reservation.frmSearch F = new ZalveRix.GUI.Reservation.frmSearch();
            F.ShowDialog();

            if (F.Reservation_NO != 0)
            {
                DAL.Accounting.Accounts acDAL = new DAL.Accounting.Accounts();
                var objAcc = acDAL.getAccount(cUserCookie.Customer_Account_ID);
                txtACNo.Text = objAcc.Account_Number.ToString();
                txtACName.Text = objAcc.Account_Name;
                GeneralAccount = objAcc.Account_ID;

                DAL.Reservation.cReservationHD FirstDAL = new DAL.Reservation.cReservationHD();
                DAL.Reservation.cReservationDT secondDAL = new DAL.Reservation.cReservationDT();

                // A reservation number of zero means nothing was picked, so the lookups below only
                // run for a real selection.
                var hd = FirstDAL.Find(new cReservationsHD { Reservation_No = F.Reservation_NO });
                CustomerObj = hd.Customer;
                Fill_Customer_Info();

                var reservationDT = secondDAL.find(new ReservationsDT { Reservation_No = F.Reservation_NO });
                int i = 0;
                // Detail lines are written from grid row 0 onward, one per reservation line, in
                // the order the query returns them.
                foreach (var item in reservationDT)
                {
                    SetCellValueSafe(dgTransactionDetails, i, "Item_Code", item.ItemCode);
                    dgTransactionDetails["Qty", i].Value = item.ItemQty;
                    dgTransactionDetails["Price", i].Value = item.ItemPrice;
                    // This Total is plain quantity times price, for example 3 × 10 = 30, with no
                    // VAT or line discount, unlike the formula in ChangeItemQty.
                    dgTransactionDetails["Total", i].Value = item.ItemQty * item.ItemPrice;
                    dgTransactionDetails["Expired", i].Value = 0;
                    dgTransactionDetails["WH_NO", i].Value = DefWH.wh_no;
                    i++;
                }

                // The discount type and amount come from the reservation header after the lines
                // are written.
                cmbDiscType.Text = hd.DISC_TYPE.ToString();
                txtDiscount.Text = hd.Reservation_Discount.ToString();
            }
        }
        /// <summary>
        /// Shows the current customer's name and mobile and, when the CRBLC setting is on, the
        /// balance; with no valid customer the boxes are left untouched.
        /// </summary>
        private void Fill_Customer_Info()
        {
            if (CustomerObj?.Customer_ID > 0)
            {
                txtCustomerName.Text = CustomerObj.Customer_Name;
                txtMobile.Text = CustomerObj.Customer_Mobile;

                if (AppSetting.CRBLC)
                {
                    DAL.Accounting.Accounts Acc = new DAL.Accounting.Accounts();
                    int cSetAcc = 0;
                    // MCustAcc holds an account number as text; if it does not parse, 0 is used
                    // for the account lookup.
                    int.TryParse(AppSetting.MCustAcc, out cSetAcc);
                    cAccounts Cset = Acc.getAccount(new cAccounts { Account_Number = cSetAcc });

                    cReports valuesDAL = new cReports();

                    // The balance is read for the customer-control account, the session year and
                    // the customer ID together.
                    var vals = valuesDAL.getBalance(Cset.Account_ID, cUserCookie.Year, CustomerObj.Customer_ID);
                    if (vals != null)
                    {
                        // The result is converted to a dynamic object so its Balance member can be
                        // read; the "n" format adds group separators and decimals, for example
                        // 1234.5 as 1,234.50 in a culture with comma grouping and two decimals.
                        dynamic obj = DBL.ObjectTools.ToDynamic(vals);
                        txtCustBalance.Text = obj.Balance.ToString("n");
                    }
                    else
                        txtCustBalance.Text = "0";
                }
            }
        }
        /// <summary>
        /// Replaces the customer with a new Customer object and empties the name, mobile and
        /// balance boxes.
        /// </summary>
        private void Clear_Customer_Info()
        {
            CustomerObj = new Customer();
            txtCustomerName.Text = "";
            txtMobile.Text = "";
            txtCustBalance.Text = "";
        }

        #endregion

        #region Grid Methods 

        private void dgTransactionDetails_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Saves the index of the clicked row in Current_Row.
        /// </summary>
        private void dgTransactionDetails_Click(object sender, EventArgs e)
        {
            Current_Row = dgTransactionDetails.CurrentCell.RowIndex;
        }
        /// <summary>
        /// Changes three keys in the grid: Delete is swallowed, Right arrow calls MoveBack instead
        /// of normal navigation, and Alt+G opens the price calculator.
        /// </summary>
        private void dgTransactionDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Delete as handled in KeyDown stops the DataGridView from running its own
            // delete-key processing, so rows are not removed this way.
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;

            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                dgTransactionDetails.MoveBack();
            }
            if (e.Modifiers == Keys.Alt && (e.KeyCode == Keys.G))
            {
                Open_Price_Cal();
            }
        }
        private void gbAccounts_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Edits the extra note of a saved invoice; an unsaved one (Transaction_ID 0) is ignored.
        /// </summary>
        private void btnExtNote_Click(object sender, EventArgs e)
        {
            if (Transaction_ID == 0)
                return;

            frmExNote F = new frmExNote();
            F.ExNote = hdObj.ExNote;

            F.isEnabled = txtTitle.Enabled;
            // The year comes from the date control and the number from the transaction box;
            // int.Parse throws if either text is not a whole number.
            F.ISSYEAR = int.Parse(dtDate.GetYear());
            F.MOVMNT = Invoice_Type_ID;
            F.TrNO = int.Parse(txtTransactionNo.Text);

            F.ShowDialog();

            // The note is copied back however the dialog was closed.
            hdObj.ExNote = F.ExNote;


        }
        /// <summary>
        /// Sets a calculated unit price on the current row, but only while saving is possible, the
        /// row has an item and its quantity is above zero. Purchase invoices use frmCalPrice, which
        /// gets the quantity; types 3, 7 and 13 use frmCalSalesPrice.
        /// </summary>
        private void Open_Price_Cal()
        {
            // A result of zero or less from either dialog leaves the row unchanged.
            if (InvoiceTools.ISPURCHASEINVOICE((int)Invoice_Type_ID) == true && btnSave.Enabled == true)
            {
                if (dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value != null)
                {
                    decimal qty = new decimal();
                    decimal.TryParse(dgTransactionDetails["Qty", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out qty);

                    if (qty > decimal.Zero)
                    {
                        frmCalPrice F = new frmCalPrice();
                        F.Qty = qty;

                        F.ShowDialog();

                        if (F.UntPrice > decimal.Zero)
                        {
                            SetCellValue(dgTransactionDetails.CurrentCell.RowIndex, "Price", F.UntPrice);
                            ChangeItemQty(dgTransactionDetails.CurrentCell.RowIndex);
                            ChangeSalesPrice(dgTransactionDetails.CurrentCell.RowIndex);
                        }
                    }
                }
            }
            else if ((Invoice_Type_ID == 3 || Invoice_Type_ID == 7 || Invoice_Type_ID == 13) && btnSave.Enabled == true)
            {
                if (dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value != null)
                {
                    decimal qty = new decimal();
                    decimal.TryParse(dgTransactionDetails["Qty", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out qty);

                    if (qty > decimal.Zero)
                    {
                        // The sales price from the dialog must pass CheckSalesPrice for this row,
                        // or it is dropped and the stSalesPrice warning is shown.
                        frmCalSalesPrice F = new frmCalSalesPrice();
                        F.ShowDialog();

                        if (F.PRICE > decimal.Zero)
                        {
                            if (CheckSalesPrice(dgTransactionDetails.CurrentCell.RowIndex, F.PRICE))
                            {
                                // _isCalSalesPrice is true only while the price is set and the row
                                // is recalculated, and is cleared right after.
                                _isCalSalesPrice = true;
                                SetCellValue(dgTransactionDetails.CurrentCell.RowIndex, "Price", F.PRICE);
                                ChangeItemQty(dgTransactionDetails.CurrentCell.RowIndex);
                                ChangeSalesPrice(dgTransactionDetails.CurrentCell.RowIndex);
                                _isCalSalesPrice = false;
                            }
                            else
                                User_Message.Show(stSalesPrice, null, ToastV2.ToastType.Warning);
                        }
                    }
                }
            }
            // Runs for every call, even when neither branch changed anything.
            PrepareGridBeforeSave(dgTransactionDetails);
        }
        /// <summary>
        /// Updates the status label with the 1-based number of the entered row and, for users
        /// allowed to see stock, that item's stock in the row's warehouse.
        /// </summary>
        private void dgTransactionDetails_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgTransactionDetails.CurrentCell != null)
            {
                // e.RowIndex counts from zero, so the third row (index 2) is shown as 3.
                string s = string.Format("سطر رقم : {0}        ", e.RowIndex + 1);

                int itemID = 0;
                int whNo = 0;

                // Stock is only looked up for a row with an item and a positive parsed item ID.
                if (cUserCookie.UserObj.CanSeeStock && dgTransactionDetails["Item_ID", e.RowIndex].Value != null)
                {
                    int.TryParse(dgTransactionDetails["Item_ID", e.RowIndex].Value.ToString(), out itemID);
                    int.TryParse(dgTransactionDetails["WH_NO", e.RowIndex].Value.ToString(), out whNo);

                    if (itemID > 0)
                        s += "الرصيد: " + itmDAL.getItemStock(whNo, itemID).ToString();
                }

                lblMessages.Text = s;
            }
        }
        private async void btnClearance_Click(object sender, EventArgs e)
        {
            // The clearance button is hidden when the clearance call returns true and stays
            // visible when it returns false.
            btnClearance.Visible = !await DBL.ZATCA.ZatcaHelper.do_Clearance(hdObj, E_INV);
        }
        private void mnuPrintSup_Click(object sender, EventArgs e)
        {
            Print_Prescription();
        }
        /// <summary>
        /// Removing rows changes the invoice sums, so the totals are computed again.
        /// </summary>
        private void dgTransactionDetails_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Calc_Total();
        }
        /// <summary>
        /// Sets the e-invoice status for this header, using its year, transaction number and UUID
        /// with status '1' and two zero values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var ef = new EInvoice();

            ef.Change_Status(hdObj.issyear, hdObj.Transaction_No, hdObj.UUID, '1', 0, 0);
        }
        /// <summary>
        /// Resets every grid row to the theme's surface background color.
        /// </summary>
        private void UnColorRows()
        {
            foreach (DataGridViewRow item in dgTransactionDetails.Rows)
                item.DefaultCellStyle.BackColor = AppTheme.Surface;
        }
        private void mnuPrintPdf_Click(object sender, EventArgs e)
        {
            PrintInvoice(true);
        }
        private void إراسلWhatsAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the invoice PDF by WhatsApp to the customer's mobile or, if that is empty, to the
        /// active account's mobile; with no number at all a warning is shown.
        /// </summary>
        private void Send_Invoice_By_WhatsApp()
        {
            string mobno = "";

            if (!string.IsNullOrEmpty(CustomerObj?.Customer_Mobile))
                mobno = CustomerObj?.Customer_Mobile;
            else if (!string.IsNullOrEmpty(ActiveAccount.Mobile_Number))
                mobno = ActiveAccount.Mobile_Number;

            if (!string.IsNullOrEmpty(mobno))
            {
                // The number is converted to the form that getFormatedMobile returns before
                // sending.
                mobno = Tools.MobileNumbers.getFormatedMobile(mobno);

                // SendWhatsApp is true only while the invoice is printed to PDF and sent, and is
                // reset after the send call returns.
                SendWhatsApp = true;
                PrintInvoice(true);
             
                // The UI thread is blocked for 3 seconds between producing the PDF and passing
                // InvoiceDoc.PdfFile to SendFile.
                System.Threading.Thread.Sleep(3000);
                WhatsAppTool.SendFile(mobno, InvoiceDoc.PdfFile, $"مرفق لكم فاتورة رقم {txtTransactionNo.Text.Trim()}");
                SendWhatsApp = false;
            }
            else
                User_Message.Show("عفوا الرجاء التأكد من رقم الجوال", null, ToastV2.ToastType.Warning);
        }
        private void mnuSendWhatsApp_Click(object sender, EventArgs e)
        {
            Send_Invoice_By_WhatsApp();
        }
        /// <summary>
        /// Runs only when the grid is editable: resets the row colors, skips read-only columns,
        /// switches the keyboard on column 1 and saves the price when column 6 is entered.
        /// </summary>
        private void dg_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!dgTransactionDetails.ReadOnly)
            {
                UnColorRows();

                dgTransactionDetails.Rows[e.RowIndex].DefaultCellStyle.BackColor = AppTheme.Surface;

                // Sending TAB moves focus past a read-only column to the next cell.
                if (dgTransactionDetails.Columns[e.ColumnIndex].ReadOnly)
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                if (e.ColumnIndex == 1)
                {
                    KeyBoardTools.ChangeKeyBoard("en");
                }
                // Stores the price the row had on entry in OldPrice, or zero when the cell is
                // empty or not a number.
                if (e.ColumnIndex == 6) //Price
                {
                    var cell = dgTransactionDetails["Price", e.RowIndex].Value;
                    decimal oldPrice;
                    if (cell != null && decimal.TryParse(cell.ToString(), out oldPrice))
                        OldPrice = oldPrice;
                    else
                        OldPrice = decimal.Zero;
                }
            }
        }
        /// <summary>
        /// Checks stock for one row using the total base-unit quantity of that item across all
        /// rows; if CheckStock fails, only this row's quantity is set to 0.
        /// </summary>
        private void CheckQty(int INX)
        {
            int _itemID = 0, _whNo = 0;

            int.TryParse(dgTransactionDetails["Item_ID", INX].Value.ToString(), out _itemID);
            int.TryParse(dgTransactionDetails["WH_NO", INX].Value.ToString(), out _whNo);

            // getItemInvQty also counts this row, so a quantity is judged together with the same
            // item's other lines.
            if (!InvoiceTools.CheckStock(Invoice_Type_ID, _itemID, _whNo, getItemInvQty(_itemID)))
                dgTransactionDetails["Qty", INX].Value = 0;
        }
        /// <summary>
        /// Recomputes one row's Total from its cells and then the invoice totals; a negative index
        /// or a row without an item is ignored.
        /// </summary>
        private void ChangeItemQty(int INX)
        {
            if (INX < 0 || string.IsNullOrEmpty(dgTransactionDetails["Item_ID", INX].Value?.ToString()))
                return;

            // CheckQty runs first, so a quantity it sets to 0 is what the total below uses.
            CheckQty(INX);

            decimal itmQty = new decimal();
            decimal itmPrice = new decimal();
            decimal itmDisc = new decimal();
            decimal itmUnitsQty = new decimal();
            decimal vatPer = new decimal();
            decimal VAT = new decimal();
            decimal ExtPrice = new decimal();

            decimal.TryParse(dgTransactionDetails["Qty", INX].Value.ToString(), out itmQty);
            decimal.TryParse(dgTransactionDetails["Units", INX].Value.ToString(), out itmUnitsQty);
            decimal.TryParse(dgTransactionDetails["Price", INX].Value.ToString(), out itmPrice);
            decimal.TryParse(dgTransactionDetails["TAX1LIN", INX].Value.ToString(), out ExtPrice);

            // If the Discount cell is null, ToString throws and the catch leaves the discount at
            // 0.
            try
            {
                decimal.TryParse(dgTransactionDetails["Discount", INX].Value.ToString(), out itmDisc);
            }
            catch
            {

            }

            decimal.TryParse(dgTransactionDetails["VAT", INX].Value.ToString(), out vatPer);

            // VAT per unit is figured on the price plus the TAX1LIN amount, with the VAT cell as a
            // percentage: price 10, TAX1LIN 0 and 15 give 1.5.
            VAT = ((itmPrice + ExtPrice) * vatPer) / 100;

            // The Discount cell is an amount taken off the line: price 10, VAT 1.5, quantity 3 and
            // discount 2 give (11.5 × 3) − 2 = 32.5. Math.Round uses banker's rounding by default.
            dgTransactionDetails["Total", INX].Value = Math.Round(((itmPrice + ExtPrice + VAT) * itmQty) - (itmDisc), 2);

            Calc_Total();
        }
        /// <summary>
        /// Opens the expiry dialog for the current row's item and writes a positive result into the
        /// Expired column.
        /// </summary>
        private void Change_Date()
        {
            int _itemID = 0;
            if (dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value != null)
            {

                int.TryParse(dgTransactionDetails["Item_ID", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out _itemID);

                if (_itemID > 0)
                {
                    frmItemExpireation F = new frmItemExpireation();
                    F.Item_ID = _itemID;
                    F.ShowDialog();

                    if (F.Expired > 0)
                        dgTransactionDetails["Expired", dgTransactionDetails.CurrentCell.RowIndex].Value = F.Expired;
                }
            }
        }

        /// <summary>
        /// Applies only to sales invoices with FRCREMOVE on; the amount from AutoFractionRemove is
        /// added to the discount already entered.
        /// </summary>
        private void AutoFractionRemove()
        {
            if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && AppSetting.FRCREMOVE)
            {
                decimal x = InvoiceTools.AutoFractionRemove(decimal.Parse(txtTotal.Text), decimal.Parse(txtTotalWithVAT.Text),
                                        decimal.Parse(txtNet.Text), AppSetting.DISCTYPE);

                // For example, a discount of 5 and a returned 0.25 give 5.25, and the totals are
                // then recomputed; decimal.Parse above throws if a total box is empty.
                if (x > decimal.Zero)
                {
                    decimal dis = 0;
                    decimal.TryParse(txtDiscount.Text, out dis);

                    txtDiscount.Text = (dis + x).ToString();
                    Calc_Total();
                }
            }
        }
        /// <summary>
        /// Commits an edit as soon as the cell turns dirty, so the new value is stored in the cell
        /// before the user leaves it.
        /// </summary>
        private void dgTransactionDetails_CurrentCellDirtyStateChanged(
                                object sender, EventArgs e)
        {
            if (dgTransactionDetails.IsCurrentCellDirty)
            {
                dgTransactionDetails.CommitEdit
                    (DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Opens the send-to-branches dialog with the invoice type, number, book and credit
        /// account.
        /// </summary>
        private void SendInvoiceToSupplier()
        {
            frmSendToBranchs F = new frmSendToBranchs();

            F.Invoice_Type_ID = Invoice_Type_ID;
            F.InvoiceNO = int.Parse(txtTransactionNo.Text);
            F.Book_No = hdObj.Book_ID;
            F.Cr_Ac_ID = Cr_Ac_ID;

            F.ShowDialog();

        }
        /// <summary>
        /// Only in new ('N') or modify ('M') mode, and after the user confirms, are the grid prices
        /// changed by ChangePriceToVAT and the totals recomputed.
        /// </summary>
        private void ApplyVATPrice()
        {
            if (Form_Operation == 'N' || Form_Operation == 'M')
            {
                if (ToolObj.Ask_Dialog("سوف تقوم بإضافة نسبةال ضريبة على سعر الشراء "))
                {
                    InvoiceTools.ChangePriceToVAT(dgTransactionDetails);
                    Calc_Total();
                }
            }
        }
        /// <summary>
        /// Replaces the price of every item row with the sales, last purchase or average price
        /// chosen in a dialog, then recomputes all rows.
        /// </summary>
        private void Change_Sales_Price()
        {
            String item_Codes = "";

            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
                if (dgTransactionDetails["Item_ID", i].Value != null && dgTransactionDetails["Item_ID", i].Value != (object)"")
                {
                    // Builds a quoted, comma-separated code list with single quotes doubled, for
                    // example codes A1 and B'2 give 'A1','B''2',.
                    item_Codes += "'" + dgTransactionDetails["Item_Code", i].Value.ToString().Trim().Replace("'", "''") + "',";
                }

            if (item_Codes.Length == 0)
                return;

            // Removes the trailing comma left by the loop.
            item_Codes = item_Codes.Remove(item_Codes.Length - 1, 1);

            DAL.Item ItemsDAL = new DAL.Item();

            DataTable dtItems = ItemsDAL.ListItemsPrices(item_Codes);

            frmChageInvoicePrice F = new frmChageInvoicePrice();
            F.ShowDialog();
            string col = "";

            // Options S, L and A map to the price-table columns; any other option leaves col empty
            // and no price is changed.
            switch (F.Option)
            {
                case 'S':
                    col = "Sales";
                    break;
                case 'L':
                    col = "LastPurchase";
                    break;
                case 'A':
                    col = "AveragePrice";
                    break;
            }

            if (col.Length > 0)
            {
                for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
                {
                    if (dgTransactionDetails["Item_ID", i].Value != null && dgTransactionDetails["Item_ID", i].Value != (object)"")
                    {
                        string _itemCOde = dgTransactionDetails["Item_Code", i].Value.ToString().Trim();

                        // The quote is doubled again here because DataTable.Select takes a filter
                        // expression; only the first match is used.
                        DataRow[] dr = dtItems.Select("ItemCode = '" + _itemCOde.Replace("'", "''") + "'");

                        if (dr != null && dr.Length > 0)
                            dgTransactionDetails["Price", i].Value = dr[0][col];
                    }

                }
                // Prices are set straight on the cells, so the row totals are recomputed together
                // at the end.
                RecalcolateAllRowsTotal();
            }
        }
        /// <summary>
        /// Copies lines, account, customer, invoice type and discount from an invoice picked in
        /// LoadInvoice into the grid.
        /// </summary>
        private void Load_Sales_Invoice()
        {
            if (btnSave.Enabled == true)
            {
                // Loading is offered only while saving is possible and the invoice total is still
                // zero.
                if (Total_Invoice == decimal.Zero)
                {
                    LoadInvoice F = new LoadInvoice(Invoice_Type_ID);
                    F.ShowDialog();

                    int i = 0;

                    if (F.SelectedItems != null && F.SelectedItems.Count > 0)
                    {
                        // Adds the missing rows plus one: 2 rows and 5 chosen items add 4, giving
                        // 6 rows.
                        if (dgTransactionDetails.Rows.Count < F.SelectedItems.Count)
                            dgTransactionDetails.Rows.Add((F.SelectedItems.Count - dgTransactionDetails.Rows.Count) + 1);

                        // These fields keep the source invoice and its returned items for later
                        // use by the form.
                        isLoadedInvoice = true;
                        LoadedInvoice = F.SourceDT;
                        ReturnedItems = F.RetInv;

                        txtOurref.Text = F.SelectedItems[0].INVNO.ToString();

                        // When the source has an account, it becomes the general account and sets
                        // the supplier-VAT flag and indicator; the customer is cleared here and
                        // may be set again just below.
                        if (F.InvAcc != null)
                        {
                            txtACNo.Text = F.InvAcc.Account_Number.ToString();
                            txtACName.Text = F.InvAcc.Account_Name;
                            GeneralAccount = F.InvAcc.Account_ID;
                            ActiveAccount = F.InvAcc;
                            ISSUPVAT = F.InvAcc.ISVAT;
                            ptrISVAT.Visible = ISSUPVAT;
                            Fill_General_Account();
                            Clear_Customer_Info();
                        }

                        if (F.Cust?.Customer_ID > 0)
                        {
                            CustomerObj = F.Cust;
                            Fill_Customer_Info();
                        }

                        // The source invoice's VAT type is applied both to the header and to the
                        // type button.
                        hdObj.InvType = F.INVTYPE;
                        PerInvoiceType(F.INVTYPE);

                        foreach (var item in F.SelectedItems)
                        {
                            SetCellValueSafe(dgTransactionDetails, i, "Item_Code", item.Item_Code);
                            dgTransactionDetails["Qty", i].Value = item.Item_qty;
                            dgTransactionDetails["Price", i].Value = item.Item_Price;
                            i++;
                        }

                        txtDiscount.Text = F.Disc.ToString();
                        RecalcolateAllRowsTotal();
                    }
                }
            }
        }
        /// <summary>
        /// Shows the item list for barcode printing non-modally, and only when the grid produced at
        /// least one row.
        /// </summary>
        private void Print_Barcode()
        {
            frmListInvItems F = new frmListInvItems();

            F.dtInv = Fill_Data_Grid();

            if (F.dtInv != null && F.dtInv.Rows.Count > 0)
                F.Show();
        }
        /// <summary>
        /// For sales invoices, sums price × quantity and cost × quantity over the item rows and
        /// shows both in a popup, with cost shown according to the user's permission.
        /// </summary>
        private void Show_Total_Invoice_Profit()
        {
            if (InvoiceTools.ISSALESINVOICE((int)Invoice_Type_ID))
            {
                decimal sumPrice = 0, sumCost = 0;

                for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
                {
                    if (dgTransactionDetails["Item_ID", i].Value != null && dgTransactionDetails["Item_ID", i].Value != (object)"")
                    {
                        decimal itmCost = 0, itmPrice = 0, qty = 0;
                        decimal.TryParse(dgTransactionDetails["itmCost", i].Value.ToString(), out itmCost);
                        decimal.TryParse(dgTransactionDetails["Price", i].Value.ToString(), out itmPrice);
                        decimal.TryParse(dgTransactionDetails["Qty", i].Value.ToString(), out qty);

                        decimal vatPer = 0, cVAT = 0, pVAT = 0;
                        if (vatPer > 0)
                        {
                            cVAT = DBL.VAT.getVATAMT(itmCost);
                            pVAT = DBL.VAT.getVATAMT(itmPrice);

                        }

                        // For example, price 10, cost 6 and quantity 2 add 20 to sumPrice and 12
                        // to sumCost.
                        sumPrice += (itmPrice + pVAT) * qty;
                        sumCost += (itmCost + cVAT) * qty;
                    }
                }

                decimal dis = 0;
                decimal.TryParse(txtDiscount.Text, out dis);

                // The discount is taken off the price sum only; the type comes from the
                // one-character text of the discount-type box.
                if (dis > 0)
                {
                    char discType = char.Parse(cmbDiscType.Text);
                    sumPrice -= InvoiceTools.getDiscAmount(discType, sumPrice, dis);
                }

                InvoiceTools.ShowPopTotalCost(sumPrice, sumCost, cUserCookie.UserObj.CanSeeCost);
            }
        }
        /// <summary>
        /// Shows the reference group only for invoice types 1, 2, 4, 20, 26, 27 and 35; types 1 and
        /// 26 show the "your reference" box and the rest the "our reference" box.
        /// </summary>
        private void Disply_Refrance_Field()
        {
            if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2 || Invoice_Type_ID == 4 || Invoice_Type_ID == 20 || Invoice_Type_ID == 26 || Invoice_Type_ID == 27
                    || Invoice_Type_ID == 35)
            {
                gbRefrance.Visible = true;
                switch (Invoice_Type_ID)
                {
                    case 1: // sales
                        txtOurref.Visible = false;
                        txtYorref.Visible = true;
                        break;
                    case 2: // purchase
                        txtOurref.Visible = true;
                        txtYorref.Visible = false;
                        break;
                    case 4: // sales return
                        txtOurref.Visible = true;
                        txtYorref.Visible = false;
                        break;
                    case 20: // purchase return
                        txtOurref.Visible = true;
                        txtYorref.Visible = false;
                        break;
                    case 26: // sales escort
                        txtOurref.Visible = false;
                        txtYorref.Visible = true;
                        break;
                    case 27: // purchase escort
                        txtOurref.Visible = true;
                        txtYorref.Visible = false;
                        break;
                    case 35:
                        txtOurref.Visible = true;
                        txtYorref.Visible = false;
                        break;
                }
            }
            else
                gbRefrance.Visible = false;

            // With ChkReturns on, the "our reference" box of types 4 and 20 is disabled, so it can
            // only be filled by code such as Load_Sales_Invoice.
            if (AppSetting.ChkReturns && (Invoice_Type_ID == 4 || Invoice_Type_ID == 20))
                txtOurref.Enabled = false;

        }
        /// <summary>
        /// Gets a discount from the auto-discount dialog using the current total, VAT and discount
        /// type; only a positive result is written, and the totals are not recomputed here.
        /// </summary>
        private void Cal_Auto_Discount()
        {
            frmAutoDiscount F = new frmAutoDiscount();
            F.CurrTotal = Total_Invoice;
            F.CurrVat = VATLIN;
            F.DisType = cmbDiscType.Text;
            F.ShowDialog();

            if (F.AutoDiscount > decimal.Zero)
                txtDiscount.Text = F.AutoDiscount.ToString();
        }
        /// <summary>
        /// Turns every grid row with an Item_ID into a TransactionDT; a parsing error on any row is
        /// logged and rethrown, so no list is returned.
        /// </summary>
        private List<TransactionDT> getTransctionList()
        {
            List<TransactionDT> FinalDTList = new List<TransactionDT>();

            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                if (dgTransactionDetails["Item_ID", i].Value != null && dgTransactionDetails["Item_ID", i].Value.ToString() != "")
                {

                    TransactionDT DT = new TransactionDT();

                    try
                    {

                        // An empty Tra_ID gives ID 0, which marks a line without a stored ID.
                        if (dgTransactionDetails["Tra_ID", i].Value == null || dgTransactionDetails["Tra_ID", i].Value == (object)"")
                            DT.ID = 0;
                        else
                            DT.ID = int.Parse(dgTransactionDetails["Tra_ID", i].Value.ToString());

                        DT.INVLN = i + 1;
                        DT.Item_ID = int.Parse(dgTransactionDetails["Item_ID", i].Value.ToString());
                        DT.Item_Code = dgTransactionDetails["Item_Code", i].Value.ToString();
                        DT.ItemDescription = dgTransactionDetails["Description", i].Value.ToString();
                        DT.UnitName = dgTransactionDetails["UnitName", i].Value.ToString();


                        DT.Item_qty = decimal.Parse(dgTransactionDetails["Qty", i].Value.ToString());
                        DT.Item_Price = decimal.Parse(dgTransactionDetails["Price", i].Value.ToString());
                        // MinSalesPrice is optional, while Qty, Price and Units must parse or the
                        // whole call fails.
                        if (dgTransactionDetails["MinSalesPrice", i] != null &&
                                    dgTransactionDetails["MinSalesPrice", i].Value != null)
                            DT.Item_Min_Price = decimal.Parse(dgTransactionDetails["MinSalesPrice", i].Value.ToString());

                        DT.Unit_Qty = decimal.Parse(dgTransactionDetails["Units", i].Value.ToString());


                        if (dgTransactionDetails["bonus", i].Value != null && dgTransactionDetails["bonus", i].Value.ToString() != "")
                            DT.bonus = decimal.Parse(dgTransactionDetails["bonus", i].Value.ToString());
                        else
                            DT.bonus = decimal.Zero;

                        if (dgTransactionDetails["itmCost", i].Value != null && dgTransactionDetails["itmCost", i].Value.ToString().Trim() != "")
                            DT.Item_Cost = decimal.Parse(dgTransactionDetails["itmCost", i].Value.ToString());
                        else
                            DT.Item_Cost = decimal.Zero;

                        if (dgTransactionDetails["Note", i].Value != null)
                        {
                            DT.Item_Note = dgTransactionDetails["Note", i].Value.ToString();
                        }
                        else
                        {
                            DT.Item_Note = "";
                        }


                        // Reads the same VAT cell that ChangeItemQty treats as a percentage; a
                        // null cell makes ToString throw, and the catch leaves 0.
                        decimal vatAMT = 0;
                        try
                        {
                            decimal.TryParse(dgTransactionDetails["VAT", i].Value.ToString(), out vatAMT);
                        }
                        catch
                        {

                        }

                        DT.VAT = vatAMT;

                        int expr = 0;
                        int.TryParse(dgTransactionDetails["Expired", i].Value.ToString(), out expr);
                        DT.Expired = expr;

                        int whNo = 0;
                        int.TryParse(dgTransactionDetails["WH_NO", i].Value.ToString(), out whNo);
                        DT.WH_NO = whNo;

                        DT.WH_DESC = dgTransactionDetails["WH_DESC", i].Value.ToString();


                        // Expired and WH_NO use TryParse, so text that does not parse gives 0
                        // instead of failing.
                        FinalDTList.Add(DT);

                    }
                    catch (Exception ex)
                    {

                        // The error text is written to the log before the exception is passed up.
                        ErrorLog.ErrLog(ex.ToString());
                        throw;
                    }




                }
            }

            return FinalDTList;
        }
        /// <summary>
        /// Totals one item's quantity over all rows in base units: qty 2 with 12 units plus qty 1
        /// with 1 unit gives 25.
        /// </summary>
        private decimal getItemInvQty(int ITMID)
        {
            decimal totQty = new decimal();

            foreach (DataGridViewRow row in dgTransactionDetails.Rows)
            {
                decimal qty = new decimal();
                decimal unitQty = new decimal();

                if (row.Cells["Item_ID"].Value != null && row.Cells["Item_ID"].Value.ToString().Trim() != "")
                {
                    if (int.Parse(row.Cells["Item_ID"].Value.ToString()) == ITMID)
                    {
                        decimal.TryParse(row.Cells["Qty"].Value.ToString(), out qty);
                        decimal.TryParse(row.Cells["Units"].Value.ToString(), out unitQty);
                        totQty += qty * unitQty;
                    }
                }
            }

            return totQty;
        }
        /// <summary>
        /// Returns true when both pending stacks are empty; otherwise asks the user, with No as the
        /// default, and returns true only on Yes.
        /// </summary>
        private bool Check_Edit_Delete_Stack()
        {
            if (Stack4Delete.Count == 0 && Stack4Edit.Count == 0)
                return true;
            else
            {
                if (MessageBox.Show("يوجد بيانات لم يتم حفظها بعد ,, هل انت متأكد من المغادرة قبل الحفظ", "هل انت متأكد  ،سوف تقوم بمغادرة  النموذج", MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
        }
        #endregion
    }

}
