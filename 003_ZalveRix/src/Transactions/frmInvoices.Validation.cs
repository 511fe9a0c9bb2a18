/*
 * Validates an invoice before it is saved and handles the form's keyboard input. It covers the
 * detail grid, the totals, the discount, VAT and customer data, account balances and credit
 * limits, and the fiscal year. ValidateForm begins with the count from ValidateEmptyRow, adds one
 * for each failed check, and collects the error texts into a single toast that is shown at the
 * end. Check_Sales_Price checks prices against cost and minimum price, both per row and for the
 * invoice total after the discount. Both validators colour failing grid rows with AppTheme.ErrorBg
 * and reset passing rows to AppTheme.Text, so running them again clears old highlights. The key
 * handlers open pickers and search dialogs and write their results into the current grid row.
 */
using DAL;
using DAL.Items;
using DBL;
using DBL.Accounting;
using DBL.Tools;
using Entity;
using Entity.Accounting;
using ZalveRix.CustomControl;
using ZalveRix.Items;
using Salla;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppSetting = DBL.AppSetting;
using ZalveRix.Theme;
using cAccounts = Entity.Accounting.cAccounts;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        /// <summary>
        /// Returns true only if no row is underpriced and the discounted total stays above cost and
        /// at or above the minimum total. A row fails only when its price is at or below cost and
        /// also below its minimum price. With cost 10 and minimum 12, a price of 11 passes because
        /// 11 &lt;= 10 is false, while a price of 9 fails.
        /// </summary>
        bool Check_Sales_Price()
        {
            int ErrCount = 0;
            decimal Costtot = 0,
                    Sales_Tot = 0,
                    MinSales_Tot = 0,
                    Discount = 0;

            // If the discount text does not parse, TryParse leaves Discount at 0, so no discount
            // is applied to the total check.
            decimal.TryParse(txtDiscount.Text, out Discount);

            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                decimal Unit = 0,
                        Cost_Price = 0,
                        Sales_Price = 0,
                        MinSales_Price = 0,
                        itmQty = 0;

                // Rows with no Item_ID, such as the trailing blank row, are skipped and their
                // colouring is left unchanged.
                if (dgTransactionDetails["Item_ID", i].Value != null)
                {

                    decimal.TryParse(dgTransactionDetails["MinSalesPrice", i].Value.ToString(), out MinSales_Price);
                    decimal.TryParse(dgTransactionDetails["Qty", i].Value.ToString(), out itmQty);

                    // Units, cost and price are parsed only when the cell is non-empty; otherwise
                    // they stay 0, so a missing cost makes the cost side of the row test always
                    // pass for non-negative prices.
                    if ((dgTransactionDetails["Units", i].Value != null) && (dgTransactionDetails["Units", i].Value.ToString() != ""))
                        Unit = decimal.Parse(dgTransactionDetails["Units", i].Value.ToString());

                    if ((dgTransactionDetails["itmCost", i].Value != null) && (dgTransactionDetails["itmCost", i].Value.ToString() != ""))
                        Cost_Price = decimal.Parse(dgTransactionDetails["itmCost", i].Value.ToString());

                    if ((dgTransactionDetails["Price", i].Value != null) && (dgTransactionDetails["Price", i].Value.ToString() != ""))
                        Sales_Price = decimal.Parse(dgTransactionDetails["Price", i].Value.ToString());

                    // Cost is added to the total only when AppSetting.ckbpric is on; when it is
                    // off, Costtot stays 0 and the total check effectively compares against the
                    // minimum total only.
                    if (AppSetting.ckbpric)
                        Costtot += Cost_Price * itmQty;

                    Sales_Tot += Sales_Price * itmQty;
                    MinSales_Tot += MinSales_Price * itmQty;

                    if ((Sales_Price <= Cost_Price) && (Sales_Price < MinSales_Price))
                    {
                        ErrCount++;
                        dgTransactionDetails.Rows[i].DefaultCellStyle.ForeColor = AppTheme.ErrorBg;
                    }
                    else
                        dgTransactionDetails.Rows[i].DefaultCellStyle.ForeColor = AppTheme.Text;
                }
            }
            // The discount amount depends on the one-character discount type in cmbDiscType.
            // char.Parse throws if that text is not exactly one character.
            decimal Discount_Val = InvoiceTools.getDiscAmount(char.Parse(cmbDiscType.Text), Sales_Tot, Discount);
            // Example: sales total 100 with a discount amount of 15 gives 85. A cost total of 90
            // fails this check through the first condition. A minimum total of 86 would also fail
            // it, because 85 < 86.
            if (((Sales_Tot - Discount_Val) <= Costtot) || ((Sales_Tot - Discount_Val) < MinSales_Tot))
            {
                User_Message.Show("إجمالي الخصم أعلى من الحد المسموح به !!!", icon: ToastV2.ToastType.WRONG);
                ErrCount++;
            }
            if (ErrCount == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// One-shot timer that clears the message label: it disables itself before clearing, so the
        /// text is cleared once per start.
        /// </summary>
        private void trMessage_Tick(object sender, EventArgs e)
        {
            trMessage.Enabled = false;
            lblMessages.Text = "";
        }

        /// <summary>
        /// Picks the minimum-price column name that matches the active price column in
        /// PricFieldName. Any unknown name falls back to "MinSalesPrice", the same as the
        /// "SalesPrice" case.
        /// </summary>
        private void Fill_Min_Field_Name()
        {
            switch (PricFieldName)
            {
                case "SalesPrice":
                    MinPricFild = "MinSalesPrice";
                    break;
                case "ITMSPRIC":
                    MinPricFild = "ITMMSPRIC";
                    break;
                default:
                    MinPricFild = "MinSalesPrice";
                    break;
            }
        }

        /// <summary>
        /// Puts GeneralAccount on the debit side (Db_Ac_ID) or the credit side (Cr_Ac_ID),
        /// depending on Invoice_Type_ID. Types 5, 6 and 22 to 25, and any type not listed, leave
        /// both account IDs unchanged.
        /// </summary>
        private void Fill_General_Account()
        {
            switch (Invoice_Type_ID)
            {
                case 1:
                    Db_Ac_ID = GeneralAccount;
                    break;
                case 2:
                    Cr_Ac_ID = GeneralAccount;
                    break;
                case 3:
                    Cr_Ac_ID = GeneralAccount;
                    break;
                case 4:
                    Db_Ac_ID = GeneralAccount;
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    Cr_Ac_ID = GeneralAccount;
                    break;
                case 20:
                    Db_Ac_ID = GeneralAccount;
                    break;
                case 21:
                    Cr_Ac_ID = GeneralAccount;
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    Db_Ac_ID = GeneralAccount;
                    break;
                case 27:
                    Cr_Ac_ID = GeneralAccount;
                    break;
                case 28:
                    Db_Ac_ID = GeneralAccount;
                    break;
                case 35:
                    Cr_Ac_ID = GeneralAccount;
                    break;
            }
        }
        /// <summary>
        /// Blocks any typed character that is neither numeric nor a control key. Backspace still
        /// works, and because char.IsNumber is used, non-ASCII digits are also accepted.
        /// </summary>
        private void txtTransactionNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leaving the number box loads the invoice, so the lookup runs whether focus moves by
        /// mouse or by Tab.
        /// </summary>
        private void txtTransactionNo_Leave(object sender, EventArgs e)
        {
            Find_Invoice();
        }
        /// <summary>
        /// Enter also loads the invoice, then moves focus to the Edit button. That move can raise
        /// Leave, which calls Find_Invoice again.
        /// </summary>
        private void txtTransactionNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Find_Invoice();
                btnEdit.Focus();
            }
        }
        /// <summary>
        /// Enter moves on to the title box. F9 opens the account list from here, which differs from
        /// the form-level F9 mapping.
        /// </summary>
        private void txtACNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTitle.Focus();
            }
            if (e.KeyCode == Keys.F9)
            {
                List_Account();
            }
        }
        private void txtACNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The account ID is resolved first, then GeneralAccount is placed on the side that
        /// Fill_General_Account chooses for the current invoice type.
        /// </summary>
        private void txtACNo_Leave(object sender, EventArgs e)
        {
            GetAccountID();
            Fill_General_Account();
        }
        /// <summary>
        /// Dispatches function keys for the whole form. KeyData includes modifier bits, so Alt+F1,
        /// for example, does not match case F1 and falls through to the Alt checks after the
        /// switch.
        /// </summary>
        private void frmInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    if (btnNew.Enabled)
                        FNew();
                    break;
                case Keys.F2:
                    // Saving and creating a new invoice are gated by the same Enabled state as
                    // their buttons, so the shortcuts cannot do what the buttons would not.
                    if (btnSave.Enabled) SaveInvoce();
                    break;
                case Keys.F3:
                    FEdit();
                    break;
                case Keys.F4:
                    Change_Unit();
                    break;
                case Keys.F5:
                    // F5 acts only when the grid is editable and Save is enabled. In the WH_NO
                    // column it opens a warehouse picker; in any other column it opens item
                    // search.
                    if (!dgTransactionDetails.ReadOnly)
                    {
                        if (btnSave.Enabled)
                        {
                            if (dgTransactionDetails.CurrentCell.ColumnIndex == dgTransactionDetails.Columns["WH_NO"].Index)
                            {

                                ZalveRix.GUI.wherehouse.frmlist f = new ZalveRix.GUI.wherehouse.frmlist();
                                f.ShowDialog();
                                // A warehouse is written to the cell only when the picker returned
                                // one with a positive number, so cancelling the dialog leaves the
                                // cell unchanged.
                                if (f.SelectedWH != null && f.SelectedWH.wh_no > 0)
                                {
                                    int rowIndex = dgTransactionDetails.CurrentCell.RowIndex;
                                    dgTransactionDetails["WH_NO", rowIndex].Value = f.SelectedWH.wh_no;
                                }

                            }
                            else
                            {
                                cMessenger MyMsgObj = new cMessenger();

                                // The search dialog returns its result through the shared
                                // cMessenger object passed by ref: the item code and warehouse
                                // number are read from it after the dialog closes.
                                ZalveRix.Items.frmItemSearch itemsForm = new ZalveRix.Items.frmItemSearch(ref MyMsgObj, 1);
                                itemsForm.ShowDialog();
                                if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && MyMsgObj.Item_Code.Trim() != "")
                                {
                                    // For sales invoices, a user tied to a default warehouse with
                                    // LimitDefaultWhearhouse set cannot pick an item from another
                                    // warehouse. The handler shows a toast and returns before
                                    // anything is written to the grid.
                                    if (cUserCookie.UserObj.wh_no > 0 && cUserCookie.UserObj.LimitDefaultWhearhouse)
                                    {
                                        if (MyMsgObj.WHNO != cUserCookie.UserObj.wh_no)
                                        {
                                            User_Message.Show("لا يمكن البيع من هذا المستودع", icon: ToastV2.ToastType.WRONG);
                                            return;
                                        }
                                    }

                                }
                                if (MyMsgObj.Item_Code.Trim() != "")
                                {
                                    // TMP_WH keeps the chosen warehouse, and the item code is
                                    // written to the current row before a new row is added.
                                    TMP_WH = MyMsgObj.WHNO;
                                    SetCellValueSafe(dgTransactionDetails, dgTransactionDetails.CurrentCell.RowIndex, "Item_Code", MyMsgObj.Item_Code);

                                    // The grid's warehouse cell is overwritten only when
                                    // AppSetting.cgWH is on, the invoice is a sales type and the
                                    // search returned a positive warehouse number.
                                    if (AppSetting.cgWH)
                                    {
                                        if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && MyMsgObj.WHNO > 0)
                                            dgTransactionDetails["WH_NO", dgTransactionDetails.CurrentCell.RowIndex].Value = MyMsgObj.WHNO;
                                    }
                                    try
                                    {
                                        // After a new row is added, focus either moves by a
                                        // simulated Tab or jumps to the next row's Item_Code cell,
                                        // depending on the invoice type. Any exception here is
                                        // swallowed, so the item code already written stays in
                                        // place.
                                        dgTransactionDetails.Rows.Add();
                                        if (InvoiceTools.ENTERASTAB(Invoice_Type_ID))
                                            SendKeys.Send("{TAB}");
                                        else
                                            dgTransactionDetails.CurrentCell = dgTransactionDetails["Item_Code", dgTransactionDetails.CurrentCell.RowIndex + 1];
                                    }
                                    catch
                                    { }
                                }
                            }
                        }
                    }
                    break;
                case Keys.F6:
                    if (!dgTransactionDetails.ReadOnly)
                    {
                        // F6 creates a new item in its own dialog. If an item code comes back, it
                        // is put into the current row and a simulated Enter triggers the grid's
                        // normal item-entry handling.
                        ZalveRix.Items.frmAddItem frm = new ZalveRix.Items.frmAddItem();
                        frm.ShowDialog();
                        if (frm.itmObj.ItemCode != null && frm.itmObj.ItemCode != "")
                        {
                            SetCellValueSafe(dgTransactionDetails, dgTransactionDetails.CurrentCell.RowIndex, "Item_Code", frm.itmObj.ItemCode.Trim());
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    break;
                case Keys.F7:
                    FSearch();
                    break;
                case Keys.F8:
                    FPrint();
                    break;
                case Keys.F9:

                    DisplayCostPrice();
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    DeleteTransactionRow();
                    break;
                case Keys.F12:
                    PerObj.Open_Darawers();
                    break;
            }// end switch
            // Modifier combinations are checked after the switch. The test e.Modifiers == Keys.Alt
            // requires Alt alone, so Ctrl+Alt+F1 does nothing here.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F1)
            {
                Open_Books();
            }
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F8)
            {
                // Alt+F8 prints once with a printer type chosen in the dialog.
                // Saved_Printer_Setting is false only during that FPrint call, but the new
                // Printer_Type stays assigned afterwards.
                frmSelectPrinter f = new frmSelectPrinter();
                f.ShowDialog();
                if (f.Printer_Type > 0)
                {
                    Saved_Printer_Setting = false;
                    Printer_Type = f.Printer_Type;
                    FPrint();
                    Saved_Printer_Setting = true;
                }
            }
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F11)
            {
                Display_Account_Settings();
            }
        }
        
        /// <summary>
        /// The discount is recalculated on every keystroke, and again when the box loses focus.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            Do_Discount();
        }

        /// <summary>
        /// OldTotal records the total as it was when the discount box was clicked, before any new
        /// discount changes it.
        /// </summary>
        private void txtDiscount_Click(object sender, EventArgs e)
        {
            OldTotal = decimal.Parse(txtTotal.Text);
        }

        /// <summary>
        /// On leaving the box, the discount is applied and then AutoFractionRemove runs on the
        /// result, in that order.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            Do_Discount();
            AutoFractionRemove();
        }

        /// <summary>
        /// Digits, control keys and punctuation are allowed, so a decimal point can be typed;
        /// letters and symbols outside the punctuation categories are rejected.
        /// </summary>
        private void txtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Collects every validation error before deciding, so the user sees all messages together.
        /// Returns true only when ErrID ends at 0. The account-settings error shows its own toast
        /// at once; all other errors are shown in one toast at the end.
        /// </summary>
        bool ValidateForm()
        {
            //-------------- Validate Errors ------------------
            string tmpMessage = "";
            // The count starts from ValidateEmptyRow, so blank rows between items count as errors
            // before any other check runs.
            int ErrID = ValidateEmptyRow();
            int Err_Row_Count = 0;
            // The VAT checks run only for VAT transaction types. The device date is checked unless
            // AppSetting.PCNGDT allows a changed date.
            if (DBL.VAT.ISVATTransaction(Invoice_Type_ID))
            {
                if (!AppSetting.PCNGDT)
                {
                    if (!DateLib.CheckCurrDate())
                    {
                        ErrID++;
                        tmpMessage += "الرجاء التأكد من تاريخ ووقت الجهاز";

                    }
                }
                if (DBL.VAT.VATOBJ.ISVAT)
                {
                    // For types 4, 20 and 35 under VAT, the txtOurref reference to the original
                    // invoice must be filled in.
                    if (Invoice_Type_ID == 4 || Invoice_Type_ID == 20 || Invoice_Type_ID == 35)
                    {
                        if (string.IsNullOrEmpty(txtOurref.Text))
                        {
                            if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                            tmpMessage += "الرجاء تحميل الفاتورة الأصلية واختيار المرتجع منها";
                            ErrID++;
                        }

                    }
                    // When AppSetting.AutInvTyp is on and ShouldBeVATInv says the customer
                    // requires it, the VAT invoice type button's Tag must start with 'T'.
                    if (AppSetting.AutInvTyp)
                    {
                        if (ShouldBeVATInv())
                        {
                            if (btnVATINVTYPE.Tag.ToString().ToCharArray()[0] != 'T')
                            {
                                tmpMessage = "لا يمكن إصدار فاتورة مبسطة لعميل يحمل رقم ضريبي";
                                ErrID++;
                            }
                        }
                    }



                    // With a 'T' Tag, types 3 and 4 need a customer record with a non-zero ID that
                    // passes Check_Customer_Info. Types 7, 20 and 35 check the customer when one
                    // is set, and otherwise check ActiveAccount.
                    if (btnVATINVTYPE.Tag.ToString().ToCharArray()[0] == 'T')
                    {

                        if ((Invoice_Type_ID == 3 || Invoice_Type_ID == 4) && (CustomerObj == null || CustomerObj.Customer_ID == 0))
                        {
                            if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                            tmpMessage += "يجب إدخال بيانات العميل ";
                            ErrID++;
                        }
                        else
                        {

                            if (Invoice_Type_ID == 3 || Invoice_Type_ID == 4)
                            {
                                if (!Validations.Check_Customer_Info(CustomerObj))
                                {
                                    ErrID++;
                                    if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                    tmpMessage += "الرجاء التحقق من بيانات العميل";
                                }
                            }
                            else if (Invoice_Type_ID == 7 || Invoice_Type_ID == 20 || Invoice_Type_ID == 35)
                            {
                                if (CustomerObj == null || CustomerObj.Customer_ID == 0)
                                {

                                    if (!Validations.Check_Customer_Info(ActiveAccount))
                                    {
                                        ErrID++;
                                        if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                        tmpMessage += "الرجاء التحقق من بيانات العميل";
                                    }
                                }
                                else
                                {
                                    if (!Validations.Check_Customer_Info(CustomerObj))
                                    {
                                        ErrID++;
                                        if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                        tmpMessage += "الرجاء التحقق من بيانات العميل";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            decimal TotalWithVAT = 0;
            decimal.TryParse(txtTotalWithVAT.Text, out TotalWithVAT);
            // A total below 0.1 is rejected. Unparseable text leaves TotalWithVAT at 0, which also
            // fails; for example, 0.05 fails and 0.10 passes.
            if (TotalWithVAT < 0.1M)
            {
                ErrID++;
                if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                tmpMessage += "يجب ان يكون الإجمالي أعلى من الصفر";
            }

            // Balance checks apply only to type 7 with AppSetting.CRBLC on. The main customer
            // account is looked up by the number in AppSetting.MCustAcc, which is 0 if that
            // setting does not parse.
            if (Invoice_Type_ID == 7 && AppSetting.CRBLC)
            {
                DAL.Accounting.Accounts AccountObj = new DAL.Accounting.Accounts();

                int MCUsAc = 0;
                int.TryParse(AppSetting.MCustAcc, out MCUsAc);

                cAccounts Main_Cust_Account = AccountObj.getAccount(new cAccounts() { Account_Number = MCUsAc });

                // When the credit account is the main customer account, the customer's own balance
                // under it is checked instead of the account's.
                if (Main_Cust_Account.Account_ID == Cr_Ac_ID)
                {



                    decimal TotalWithVat = 0;
                    decimal.TryParse(txtTotalWithVAT.Text, out TotalWithVat);


                    DAL.Accounting.cReports reportObj = new DAL.Accounting.cReports();

                    object objAcbalance = reportObj.getBalance(Main_Cust_Account.Account_ID,
                        cUserCookie.Year, CustomerObj.Customer_ID);

                    if (objAcbalance != null)
                    {
                        // The balance is rounded and negated into an available amount, and a
                        // shortfall under 1 is tolerated. For example, with a balance of -500 the
                        // available amount is 500: a total of 500.6 passes, but 501 fails because
                        // 501 - 500 >= 1.
                        var sum = Math.Round((objAcbalance.ToDynamic()).Balance) * -1;

                        if (TotalWithVat > sum && (TotalWithVat - sum >= 1))
                        {
                            ErrID++;
                            if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                            tmpMessage += "ا يوجد رصيد كافي للفاتورة الرجاء مراجعة الحسابات";
                        }
                    }
                }
                else
                {
                    cAccounts AccRow = AccountObj.getAccount(Cr_Ac_ID);
                    // For any other credit account, the account's current balance is read through
                    // its Account_State and AppSetting.ACCSYSTEM for the current year.
                    decimal CurrBalance = new DAL.Accounting.cReports().getBalance(new cAccounts() { Account_ID = AccRow.Account_ID, Account_State = AccRow.Account_State }, AppSetting.ACCSYSTEM, cUserCookie.Year);

                    // Accounts with CR_ALLOW are limited only when CR_LMT > 0. For example, a
                    // balance of 800 plus an invoice of 300 is 1100, which exceeds a limit of
                    // 1000. A limit of 0 means no limit is checked.
                    if (AccRow.CR_ALLOW)
                    {
                        if (AccRow.CR_LMT > 0)
                        {
                            if (CurrBalance + TotalWithVAT > AccRow.CR_LMT)
                            {
                                ErrID++;
                                if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                tmpMessage += "عفوا .. لا يمكن تنفيذ العملية لتجاوز الحد الإتماني للحساب";
                            }
                        }
                    }
                    else
                    {
                        // Accounts without credit must have a negated balance at least equal to
                        // the invoice total. For example, a balance of -200 covers up to 200.
                        if (CurrBalance * -1 < TotalWithVAT)
                        {
                            ErrID++;
                            if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                            tmpMessage += "عفوا .. لا يوجد رصيد كافي";
                        }

                    }
                }

            }


            // In pharmacy mode with rsd_sys on, purchase invoices need a supplier whose GLN is
            // filled in.
            if (AppSetting.isPharma  && AppSetting.rsd_sys)
            {
                if (DBL.InvoiceTools.ISPURCHASEINVOICE(Invoice_Type_ID))
                {
                    if (SupplierObj == null || string.IsNullOrEmpty(SupplierObj.GLN))
                    {
                        ErrID++;
                        if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                        tmpMessage += "الرجاء التحقق من رقم التتبع الخاص بالمورد";
                    }
                }
            }


            // Per-row checks. Err_Row_Count is reset for each row, and a row with any error adds
            // exactly one to ErrID, however many problems it has.
            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                Err_Row_Count = 0;
                if (dgTransactionDetails["Item_ID", i].Value != null)
                {
                    try
                    {
                        decimal Qty = 0,
                               Price = 0,
                               VAT = 0;

                        // Qty and Price use decimal.Parse inside the try, so a missing or
                        // non-numeric value lands in the catch and marks the row as an error.
                        Qty = decimal.Parse(dgTransactionDetails["Qty", i].Value.ToString());
                        Price = decimal.Parse(dgTransactionDetails["Price", i].Value.ToString());

                        // For sales invoices, each row's quantity and price are capped by
                        // AppSetting.MaxSQty and AppSetting.MaxSPrice.
                        if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                        {
                            if (Qty > AppSetting.MaxSQty)
                            {
                                if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                tmpMessage += string.Format("الكمية المدخلة في سطر رقم {0} اكبر من الكمية المسموع بها", (i + 1));
                                Err_Row_Count++;
                            }
                            if (Price > AppSetting.MaxSPrice)
                            {
                                tmpMessage += string.Format("السعر المدخلة في سطر رقم {0} اكبر من الكمية المسموع بها", +(i + 1));
                                Err_Row_Count++;
                            }

                        }
                        if (dgTransactionDetails["VAT", i].Value != null)
                            decimal.TryParse(dgTransactionDetails["VAT", i].Value.ToString(), out VAT);
                        // When the VAT settings require VAT on all items, a row whose VAT cell is
                        // empty or parses to 0 is an error.
                        if (InvoiceTools.ISVATTRANSACTION(Invoice_Type_ID) && DBL.VAT.VATOBJ.ALLITMVAT)
                        {
                            if (VAT == 0)
                            {
                                if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                                tmpMessage += string.Format("الصنف في سطر  {0} بلا ضريبة الرجاء التحقق", (i + 1));
                                Err_Row_Count++;
                            }
                        }
                    }
                    catch
                    { Err_Row_Count++; }
                    // A null expiry cell is written back to the grid as 0. The value "0" means
                    // there is no expiry date, so only other values go through ValidateExpDate.
                    if (dgTransactionDetails["Expired", i].Value == null)
                        dgTransactionDetails["Expired", i].Value = 0;
                    string Expired = dgTransactionDetails["Expired", i].Value.ToString();
                    if (Expired != "0")
                    {
                        if (!DateTools.ValidateExpDate(Expired))
                        {
                            if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                            tmpMessage += "تأكد من صيغة تاريخ الإنتهاء"; Err_Row_Count++;
                        }
                    }
                    if (Err_Row_Count > 0)
                    {
                        dgTransactionDetails.Rows[i].DefaultCellStyle.ForeColor = AppTheme.ErrorBg;
                        ErrID++;
                    }
                    else
                        dgTransactionDetails.Rows[i].DefaultCellStyle.ForeColor = AppTheme.Text;
                }
            }
            // The invoice date's year, formatted with DateLib.Cult, must equal the session's
            // fiscal year. For example, a date in a different year from cUserCookie.Year fails.
            if ((cUserCookie.Year.ToString()) !=
                (dtDate.GetDate().ToString("yyyy", DateLib.Cult)))
            {
                ErrID++;
                if (tmpMessage.Length > 0) tmpMessage += "\n\r";
                tmpMessage += "تأكد من السنة المالية";
            }
            //------------------------------------
            ErrID += ToolObj.Validate_Control(txtTotal);
            ErrID += dtDate.Validate();
            // Types other than 8, 10, 13 and 14 need an account name, and both account IDs must be
            // set and different. For example, Cr_Ac_ID equal to Db_Ac_ID fails.
            if (Invoice_Type_ID != 13 && Invoice_Type_ID != 14
                && Invoice_Type_ID != 8 && Invoice_Type_ID != 10)
            {
                ErrID += ToolObj.Validate_Control(txtACName);
                if (Cr_Ac_ID == 0 || Db_Ac_ID == 0 || Cr_Ac_ID == Db_Ac_ID)
                {
                    User_Message.Show(strCheckAccountSettings, icon: ToastV2.ToastType.WRONG);
                    ErrID++;
                }
            }
            // Type 7 requires a customer name only when AppSetting.SubCust is on.
            if (Invoice_Type_ID == 7)
                if (AppSetting.SubCust) ErrID += ToolObj.Validate_Control(txtCustomerName);
            //-------------------------
            if (InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
            {
                // With AppSetting.ReqInvTit on, sales invoices must have a title.
                if (DBL.AppSetting.ReqInvTit)
                {
                    if (ToolObj.Validate_Control(txtTitle) > 0)
                    {
                        tmpMessage = "يجب إدخال بيان الفاتورة";
                        ErrID++;
                    }
                }
            }
            //-------------------------------
            if (AppSetting.ChkReturns &&
               (Invoice_Type_ID == 4
                || Invoice_Type_ID == 20))
            {
                if (LoadedInvoice == null || LoadedInvoice?.Count == 0)
                {
                    tmpMessage = "الرجاء تحميل الفاتورة الأصلية";
                    ErrID++;
                }
                else
                {
                    List<TransactionDT> lstItmNotExists = InvoiceTools.CheckItemsToReturn(LoadedInvoice, ReturnedItems, getDGAsObject());

                    if (lstItmNotExists?.Count > 0)
                    {
                        tmpMessage = "الصنف غير موجود في الفاتورة / تجاوز الصنف حد الإرجاع";
                        ErrID++;
                    }
                }
            }
            // CheckRows runs last, and a failure adds one error.
            if (!CheckRows()) ErrID++;
            if (ErrID == 0)
                return true;
            else
            {
                ToastV2.ToastManager.Show("", tmpMessage, icon: ToastV2.ToastType.WRONG);
                return false;
            }

        }


        /// <summary>
        /// Returns the number of gaps: rows with an empty Item_ID that come before the last row
        /// with a positive Item_ID. Gaps are coloured as errors and filled rows in that range are
        /// reset. For example, with an item in row 0, a blank row 1 and an item in row 2, the
        /// result is 1. Rows after the last item are never checked.
        /// </summary>
        int ValidateEmptyRow()
        {
            // The scan runs backwards to find the last real item. If none is found, Temp_Row stays
            // 0 and the second loop does not run. int.Parse throws on a non-numeric Item_ID.
            int i = dgTransactionDetails.Rows.Count;
            int Temp_Row = 0;
            for (int y = i - 1; y >= 0; y--)
            {
                if (dgTransactionDetails["Item_ID", y].Value != null && dgTransactionDetails["Item_ID", y].Value.ToString() != "")
                {
                    int Item_ID = int.Parse(dgTransactionDetails["Item_ID", y].Value.ToString());
                    if (Item_ID > 0)
                    {
                        Temp_Row = y;
                        break;
                    }
                }
            }
            int Err_Row_Count = 0;
            for (int x = 0; x < Temp_Row; x++)
            {
                if (dgTransactionDetails["Item_ID", x].Value == null || dgTransactionDetails["Item_ID", x].Value.ToString() == "")
                {
                    dgTransactionDetails.Rows[x].DefaultCellStyle.ForeColor = AppTheme.ErrorBg;
                    Err_Row_Count++;
                }
                else
                {
                    
                    dgTransactionDetails.Rows[x].DefaultCellStyle.ForeColor = AppTheme.Text;
                }
            }
            return Err_Row_Count;

        }

    }


}
