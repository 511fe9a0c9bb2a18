/*
 * Implements the invoice form's command actions: starting a new invoice, searching, editing,
 * printing, closing, switching language, and moving lines into and out of the grid from
 * quotations, text files, XML exports and a preparation dialog. State lives in the form's shared
 * fields: the header object hdObj, the grid dgTransactionDetails, the debit and credit account
 * IDs, and the mode flag Form_Operation, which is 'N' while creating, 'M' while editing and 'O'
 * otherwise. FNew drives the usual flow. It checks the fiscal year, then CreateNewInvoce cancels
 * pending work, resets through ClearForm, enables input through ControlsState and assigns a
 * number, and then CreditDebit picks the book's accounts. FEdit and EditInvoice switch the mode to
 * 'M', and CancelFormOperation returns it to 'O'.
 */
using ApiClient;
using DAL;
using DBL;
using Entity;
using Entity.Accounting;
using ZalveRix.GUI.Transactions;
using ZalveRix.PO;
using Microsoft.VisualBasic.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.Caching;
using System.Security.Policy;
using System.Windows.Forms;
using ZATCA;
using AppSetting = DBL.AppSetting;
using static DBL.ToastV2;
using static System.Net.Mime.MediaTypeNames;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using Tools = DBL.Tools;
using Supplier = Entity.Supplier;
using TransactionsReturns = Entity.TransactionsReturns;
using Cars = Entity.Cars;
using Drivers = Entity.Drivers;
namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {

        /// <summary>
        /// Starts a blank invoice. CancelFormOperation runs first so that any half-entered new or
        /// edited invoice is dropped and the mode goes back to 'O' before the permission check.
        /// Without permission, only that cancel happens and a message is shown.
        /// </summary>
        private void CreateNewInvoce()
        {
            CancelFormOperation();
            if (CanSave)
            {
                // Order matters here. ClearForm replaces hdObj with a fresh header for the current
                // book and type, and getNewTransactionNO below reads that header, so the number is
                // worked out against the cleared header.
                Form_Operation = 'N';
                ButtonsState(Form_Operation);
                ClearForm();
                ControlsState(true);
                InvoiceNo = hdDAL.getNewTransactionNO(hdObj);
                // A result of 1 is treated as the first invoice for this header, so the user is
                // asked for a starting number. For example, entering 1000 makes this invoice 1000
                // instead of 1.
                if (InvoiceNo == 1)
                {
                    frmStartNumber frmSN = new frmStartNumber();
                    frmSN.ShowDialog();
                    InvoiceNo = frmSN.Start_Number;
                }
                lblUserFullName.Text = cUserCookie.UserObj.Full_Name;
                txtTransactionNo.Text = InvoiceNo.ToString();
                dgTransactionDetails.Focus();
                // Rows[0] exists because ClearForm always adds 20 empty rows to the grid.
                dgTransactionDetails.Rows[0].Cells["Item_Code"].Selected = true;
                getDiscountType();
                if ((InvoiceTools.ISSALESINVOICE(Invoice_Type_ID)))
                {
                    // For sales types, a user assigned to a warehouse (wh_no > 0) gets that
                    // warehouse preselected. Otherwise SelectedWH stays null, as ClearForm left
                    // it.
                    if (cUserCookie.UserObj.wh_no > 0)
                    {
                        DAL.wherehouses wdal = new DAL.wherehouses();
                        SelectedWH = wdal.getWherehouse(cUserCookie.UserObj.wh_no);
                    }
                }
                // EnforceVATInvoice is reset for each new invoice. When VAT is on and the type is
                // a VAT transaction, the invoice-kind button starts on 'S' if the SInvType setting
                // is true and on 'T' otherwise. Tag holds the key and Text holds the matching
                // VATINVTYPE label.
                EnforceVATInvoice = false;
                if (DBL.VAT.VATOBJ.ISVAT && InvoiceTools.ISVATTRANSACTION(Invoice_Type_ID))
                {
                    if (AppSetting.SInvType)
                    {
                        btnVATINVTYPE.Text = VATINVTYPE['S'];
                        btnVATINVTYPE.Tag = 'S';
                    }
                    else
                    {
                        btnVATINVTYPE.Text = VATINVTYPE['T'];
                        btnVATINVTYPE.Tag = 'T';
                    }
                }
            }
            else
            {
                User_Message.Show(strNoPermission);
            }
        }
     
        /// <summary>
        /// Loads the debit and credit accounts and the price field for the current book. Types 13
        /// and 14 skip all of this, so their account fields keep the values ClearForm set. The book
        /// lookup is keyed on Invoice_Type_ID, not on the OperationID argument; FNew passes the
        /// same value for both.
        /// </summary>
        private void CreditDebit(int OperationID)
        {
            if (OperationID != 13 && OperationID != 14)
            {
                DAL.Books dalBooks = new DAL.Books();
                var BK = dalBooks.getBookAccount(new Entity.Books()
                {
                    Operation_ID = Invoice_Type_ID,
                    Book_ID = hdObj.Book_ID,
                    Company_NO = MCSetting.Company_NO
                });
                // A null result means the book has no account mapping for this operation, so the
                // user is sent to the account settings instead.
                if (BK != null)
                {
                    PricFieldName = BK.BOOKPRIC;
                    Cr_Ac_ID = BK.Cr_ID;
                    Db_Ac_ID = BK.Db_ID;
                    bool BooksAccountEnable = true;
                    // getDefaultAccount can clear BooksAccountEnable through the ref parameter,
                    // which then locks the accounts group box. The account number and name are
                    // shown only when a positive account number comes back.
                    cAccounts account = InvToolDBL.getDefaultAccount(BK, Invoice_Type_ID, ref BooksAccountEnable);
                    gbAccounts.Enabled = BooksAccountEnable;
                    if (account.Account_Number > 0)
                    {
                        txtACNo.Text = account.Account_Number.ToString();
                        txtACName.Text = account.Account_Name.ToString();
                    }
                    // When the user has a cash box account, it replaces the book account on one
                    // side. Types 3 and 27 put it on the credit side, types 4 and 26 on the debit
                    // side, and the text boxes then show the box account. Other types keep the
                    // book accounts.
                    if (cUserCookie.UserObj.Box_Acc_ID > 0)
                    {
                        var AccountDAL = new DAL.Accounting.Accounts();
                        var Account = AccountDAL.getAccount(cUserCookie.UserObj.Box_Acc_ID);

                        switch (OperationID)
                        {
                            case 3:
                                Cr_Ac_ID = Account.Account_ID;
                                txtACName.Text = Account.Account_Name;
                                txtACNo.Text = Account.Account_Number.ToString();
                                break;
                            case 4:
                                Db_Ac_ID = Account.Account_ID;
                                txtACName.Text = Account.Account_Name;
                                txtACNo.Text = Account.Account_Number.ToString();
                                break;
                            case 26:
                                Db_Ac_ID = Account.Account_ID;
                                txtACName.Text = Account.Account_Name;
                                txtACNo.Text = Account.Account_Number.ToString();
                                break;
                            case 27:
                                Cr_Ac_ID = Account.Account_ID;
                                txtACName.Text = Account.Account_Name;
                                txtACNo.Text = Account.Account_Number.ToString();
                                break;
                        }
                    }
                }

                else
                {
                    Display_Account_Settings();
                }
            }
        }
     
        /// <summary>
        /// Prints or exports the saved invoice, and does nothing while the print button is
        /// disabled. The messages are set for languages 'A' and 'E'; any other language leaves both
        /// strings empty.
        /// </summary>
        private void PrintInvoice(bool isPdf)
        {
            if (btnPrint.Enabled)
            {
                if (CanPrint)
                {
                    string strInvalidInvoice = "";
                    string strNoInvoice = "";
                    switch (cUserCookie.Lang)
                    {
                        case 'A':
                            strInvalidInvoice = "يجب ترحيل الفاتورة";
                            strNoInvoice = "يجب حفظ الفاتورة";
                            break;
                        case 'E':
                            strInvalidInvoice = "You should Post the Invoce";
                            strNoInvoice = "You should Save the invoice";
                            break;
                    }
                    // Transaction_ID stays 0 until the invoice is saved or loaded. Unposted
                    // invoices cannot be printed, except types 13 and 14, which print without
                    // posting.
                    if (Transaction_ID != 0)
                    {
                        if (!IsPosted && Invoice_Type_ID != 13 && Invoice_Type_ID != 14)
                        {
                            User_Message.Show(strInvalidInvoice);
                            return;
                        }
                        // getInvData refreshes InvoiceDoc before the print settings are applied.
                        // The QR code is copied only when an e-invoice record is attached.
                        getInvData();

                        if(E_INV != null)
                            InvoiceDoc.QR = E_INV.QR;
                        InvoiceDoc.IsPDF = isPdf;

                        // PDF output uses the configured PDF printer and folder. Paper output uses
                        // the printer settings, and only this path sets the copy count.
                        if (InvoiceDoc.IsPDF)
                        {
                            InvoiceDoc.PrinterName = MCSetting.pdfPrinter;
                            InvoiceDoc.PdfFolder = MCSetting.pdfPath;
                        }
                        else
                        {
                            InvoiceDoc.PrinterName = PrinterSettingObj.PrinterName;
                            InvoiceDoc.copies = PrinterSettingObj.copies;
                        }
                        InvoiceDoc.Print(dgTransactionDetails);
                    }
                    else
                    {
                        User_Message.Show(strNoInvoice);
                    }
                }
                else
                {
                    User_Message.Show("لا تملك الصلاحية الكافية");
                }
            }
        }
     
        /// <summary>
        /// Entry point for the New command. It needs the button enabled, a book chosen (Book_ID
        /// &gt; 0), and the session date inside the logged-in fiscal year. Order matters:
        /// CreateNewInvoce clears and numbers the invoice before CreditDebit fills in the accounts,
        /// because ClearForm would otherwise wipe them.
        /// </summary>
        private void FNew()
        {
            if (btnNew.Enabled && hdObj.Book_ID > 0)
            {

                if (Tools.Transaction.CheckYear(cUserCookie.CurrDate, cUserCookie.Year))
                {
                    
                    CreateNewInvoce();
                    CreditDebit(Invoice_Type_ID);
                    DisColumns();
                    // Queues an Escape keystroke to the active control once setup has finished.
                    SendKeys.Send("{ESC}");
                }
                else
                {
                    User_Message.Show("تأكد من السنة المالية");
                }
            }
        }

        /// <summary>
        /// Opens the search dialog for the current invoice type and loads the chosen invoice. The
        /// null-conditional check covers a dialog closed without a choice (TrHD is null) as well as
        /// a transaction number that is not positive.
        /// </summary>
        private void FSearch()
        {
            if (btnSearch.Enabled)
            {
                if (CanSearch)
                {
                    var invListSearch = new ZalveRix.GUI.Transactions.frmSearch
                    {
                        Operation_ID = Invoice_Type_ID
                    };
                    invListSearch.ShowDialog();
                    if (invListSearch.TrHD?.Transaction_No > 0)
                    {
                        FillTransactionInfo(invListSearch.TrHD.Transaction_No, Invoice_Type_ID);
                    }
                }
                else
                {
                    User_Message.Show("لا تملك الصلاحية الكافية");
                }
            }
        }
    
        /// <summary>
        /// VAT transactions cannot be edited once issued. The check also sets the CanEdit field to
        /// false, and that value stays in the field for later permission checks in this form.
        /// </summary>
        private void FEdit()
        {
            if (btnEdit.Enabled && Transaction_ID > 0)
            {
                if (DBL.VAT.ISVATTransaction(Invoice_Type_ID))
                {
                    CanEdit = false;
                    User_Message.Show("عفواً، لا يمكن تعديل فاتورة ضريبية بعد الإصدار");
                    return;
                }

                if (!CanEdit)
                {
                    ToastManager.Show("", strNoPermission, ToastType.Information);
                    return;
                }
                // When journal posting applies to this type, editing is allowed only if Can_Edit
                // confirms that the accounting entries for this transaction have been unposted
                // first. Otherwise the edit goes straight through. Both paths enable importing
                // from file and refresh the disabled columns.
                if (TransactionsTool.CheckForJLPost(Invoice_Type_ID))
                {
                    if ((TransactionsTool.Can_Edit(cUserCookie.Year, Transaction_ID)))
                    {
                        EditInvoice();
                        mnuFromFile.Enabled = true;
                        DisColumns();
                    }
                    else
                    {
                        User_Message.Show("يجب فك ترحيل الحسابات اولا للسماح بالتعديل");
                        return;
                    }
                }
                else
                {
                    EditInvoice();
                    mnuFromFile.Enabled = true;
                    DisColumns();
                }
            }
        }
        
        /// <summary>
        /// Check_Edit_Delete_Stack must pass before the user is asked to confirm. On Yes, Close is
        /// followed by Dispose, which releases the form.
        /// </summary>
        private void Close_Form()
        {
            if (Check_Edit_Delete_Stack())
            {
                if (MessageBox.Show(stAskClose, stSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Close();
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Sets every user-visible string for the session language. 'A' keeps the layout as
        /// designed. 'E' also switches the form to left-to-right and moves the account controls.
        /// Any other language code changes nothing. stUnitColumn chooses which unit-name column is
        /// used.
        /// </summary>
        private void ChangeLanguage()
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    stUnitColumn = "UnitName";
                    stSure = "هل انت متأكد";
                    stAskClose = "سوف تقوم بإغلاق هذا الإطار";
                    lblDiscount.Text = "الخصم";
                    lblTotal.Text = "المجموع";
                    lblQty.Text = "العدد";
                    strSaved = "تمت عملية الحفظ بنجاح";
                    strZeroStock = "الرصيد غير كافي";
                    stPer = "عفوا لا تملك الصلاحية الكافية";
                    stDiscountError = "لا يمكن إجراء هذا الخصم";
                    gbAccounts.Text = "الحسابات";
                    stDiscountPerm = "الخصم اعلى من المسموح به";
                    lblNetInvoice.Text = "الإجمالي";
                    stSalesPrice = "عفوا .. سعر البيع اقل من السعر المسموح به";
                    MsgAskDelete = "سوف تقوم بحذف السطر المحدد";
                    strCancelFormOperation = "سوف تقوم بإلغاء هذه العملية";
                    strNoPermission = "لا تملك الصلاحية الكافية";
                    strCheckAccountSettings = "تأكد من الحسابات";
                    // Format string with two placeholders: {0} takes the average cost and {1} the
                    // last purchase price.
                    strBPriceLPrice = "متوسط سعر التكلفة : {0} \n آخر سعر شراء : {1}";
                    PostString = "مرحلة";
                    Msg1 = "هل تريد ترحيل الفاتورة";
                    Msg2 = "سوف تقوم بترحيل الفاتورة";
                    Msg3 = "تم إستخدام هذه الفاتورة من قبل";

                    dgTransactionDetails.Columns["Item_Code"].HeaderText = "الرقم";
                    dgTransactionDetails.Columns["Description"].HeaderText = "الوصف";
                    dgTransactionDetails.Columns["Qty"].HeaderText = "الكمية";
                    dgTransactionDetails.Columns["UnitName"].HeaderText = "الوحدة";
                    dgTransactionDetails.Columns["Price"].HeaderText = "السعر";
                    dgTransactionDetails.Columns["Total"].HeaderText = "المجموع";
                    dgTransactionDetails.Columns["Note"].HeaderText = "الملاحظات";

                    toolTip1.SetToolTip(btnAccountSearch, "بحث");
                    toolTip1.SetToolTip(btnBackward, "السابق");
                    toolTip1.SetToolTip(btnCancel, "إلغاء");
                    toolTip1.SetToolTip(btnClose, "إغلاق");
                    toolTip1.SetToolTip(btnEdit, "تعديل");
                    toolTip1.SetToolTip(btnFirstRecord, "السجل الأول");
                    toolTip1.SetToolTip(btnForward, "التالي");
                    toolTip1.SetToolTip(btnLastRecord, "السجل الأخير");
                    toolTip1.SetToolTip(btnNew, "جديد");
                    toolTip1.SetToolTip(btnPrint, "طباعة");
                    toolTip1.SetToolTip(btnSave, "حفظ");
                    toolTip1.SetToolTip(btnSearch, "بحث");

                    toolTip1.SetToolTip(btnBooks, "الدفاتر Alt + F1");

                    strPurchase = "فواتير شراء";
                    strPurchaseReturn = "مرتجع الشراء";
                    strSales = "فواتير مبيع";
                    strSalesReturn = "مرتجع مبيع";
                    strCreditSales = "مبيع آجل";
                    strFirstStock = "رصيد أول المدة";
                    strQutation = "عرض سعر";
                    strPurchaseOrder = "أوامر الشراء";
                    break;

                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                    stUnitColumn = "En_UnitName";
                    stDiscountError = "you can not do this discount";
                    lblDiscount.Text = "Discount";
                    lblTotal.Text = "Total";
                    lblQty.Text = "Qty";
                    gbAccounts.Text = "Account";
                    lblNetInvoice.Text = "Net Total";
                    stSure = "Are you sure ";
                    stAskClose = "you will close this form";
                    stPer = "Sorry you donot have enough permission";
                    strCancelFormOperation = "You are going to cancel this operation";
                    strNoPermission = "You Don't have Permission";
                    strCheckAccountSettings = "Check Accounts ";
                    // Same two placeholders as the Arabic version, so callers can format either
                    // language with the same arguments.
                    strBPriceLPrice = "Balance Price :  {0} \n Last Price : {1}";
                    MsgAskDelete = "you will delete selected Line";
                    PostString = "Posted";
                    Msg1 = "do you want to post this invoice";
                    Msg2 = "You will post this Invoice";
                    Msg3 = "This Invoice is Used Before";
                    strSaved = "Invoce Saved Successfully ...";
                    stDiscountPerm = "this discount not allowed";


                    dgTransactionDetails.Columns["Item_Code"].HeaderText = "Code";
                    dgTransactionDetails.Columns["Description"].HeaderText = "Description";
                    dgTransactionDetails.Columns["Qty"].HeaderText = "Qty";
                    dgTransactionDetails.Columns["UnitName"].HeaderText = "Unit";
                    dgTransactionDetails.Columns["Price"].HeaderText = "Price";
                    dgTransactionDetails.Columns["Total"].HeaderText = "Total";
                    dgTransactionDetails.Columns["Note"].HeaderText = "Note";
                    stSalesPrice = "it is not allowed to sell by this price";

                    // Absolute positions for the left-to-right layout. They replace the designer
                    // positions kept by the Arabic branch.
                    txtACNo.Location = new Point(76, 11);
                    txtACName.Location = new Point(141, 11);
                    btnAccountSearch.Location = new Point(394, 11);

                    strZeroStock = "Insufficient stock";

                    toolTip1.SetToolTip(btnAccountSearch, "Search");
                    toolTip1.SetToolTip(btnBackward, "Backward");
                    toolTip1.SetToolTip(btnCancel, "Cancel");
                    toolTip1.SetToolTip(btnClose, "Close");
                    toolTip1.SetToolTip(btnEdit, "Edit");
                    toolTip1.SetToolTip(btnFirstRecord, "First Record");
                    toolTip1.SetToolTip(btnForward, "Forward");
                    toolTip1.SetToolTip(btnLastRecord, "Last Record");
                    toolTip1.SetToolTip(btnNew, "New");
                    toolTip1.SetToolTip(btnPrint, "Print");
                    toolTip1.SetToolTip(btnSave, "Save");
                    toolTip1.SetToolTip(btnSearch, "Search");
                    toolTip1.SetToolTip(btnBooks, "Books  Alt + F1");

                    strPurchase = "Purchase Invoices";
                    strPurchaseReturn = "Purchase Returns";
                    strSales = "Sales Invoices";
                    strSalesReturn = "Sales Return";
                    strCreditSales = "Credit Sales";
                    strFirstStock = "First Stock";
                    strQutation = "Qutation";
                    strPurchaseOrder = "Purchase Order";
                    break;
            }
        }
        
        /// <summary>
        /// Computes the account balance as of the invoice date from its total credits and debits.
        /// Type 7 reads the credit account and type 4 the debit account. The balance is the
        /// absolute difference rounded to 2 places. For example, TCr 150.257 and TDb 100 give
        /// 50.257, stored as 50.26.
        /// </summary>
        private void get_Account_Balance()
        {
            int IssDate = dtDate.getDateAsInt();
            DataTable dt = null;
            if (Invoice_Type_ID == 7)
                dt = dbAcc.GetOldBalanceAccount(Cr_Ac_ID, IssDate);
            if (Invoice_Type_ID == 4)
                dt = dbAcc.GetOldBalanceAccount(Db_Ac_ID, IssDate);
            decimal TCr = 0.0m;
            decimal TDb = 0.00m;

            // When the query returns no rows, both totals stay 0, giving a zero balance with the
            // '+' state.
            if (dt.Rows.Count > 0)
            {
                TCr = decimal.Parse(dt.Rows[0]["TCr"].ToString());
                TDb = decimal.Parse(dt.Rows[0]["TDb"].ToString());
            }



            decimal bln = Math.Abs(TCr - TDb);
            _BLNC = Math.Round(bln, 2);

            // Credit above debit sets Acc_State to '-'. Anything else, including equal totals,
            // sets '+'. The label text is set only for 'A' and 'E'.
            if (TCr > TDb)
            {
                Acc_State = '-';
                if (cUserCookie.Lang == 'A') str_Acc_State = "مدين";
                if (cUserCookie.Lang == 'E') str_Acc_State = "Credit";
            }
            else
            {
                Acc_State = '+';
                if (cUserCookie.Lang == 'A') str_Acc_State = "دائن";
                if (cUserCookie.Lang == 'E') str_Acc_State = "Debit";
            }
        }
        
        /// <summary>
        /// Schema for exported lines, in this order: BARCODE, Qty, Price, Expired and WH_NO.
        /// ReturnInv fills the columns by position 0 to 4, so this order and that code must stay in
        /// step.
        /// </summary>
        private System.Data.DataTable CreateTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DataColumn dcItem_Code = new DataColumn("BARCODE", System.Type.GetType("System.String"));
            dt.Columns.Add(dcItem_Code);

            DataColumn dcItem_Qty = new DataColumn("Qty", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcItem_Qty);

            DataColumn dcItem_Price = new DataColumn("Price", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcItem_Price);

            DataColumn dcItem_Expired = new DataColumn("Expired", System.Type.GetType("System.Int32"));
            dt.Columns.Add(dcItem_Expired);

            DataColumn dcItem_Wherehouse = new DataColumn("WH_NO", System.Type.GetType("System.Int32"));
            dt.Columns.Add(dcItem_Wherehouse);

            return dt;
        }
        
        /// <summary>
        /// Copies each grid row that has an item code into the export table, skipping rows with a
        /// blank code. Price, Qty, Expired or WH_NO cells that fail to parse become 0, because
        /// TryParse writes 0 on failure.
        /// </summary>
        private System.Data.DataTable ReturnInv()
        {
            var dt = CreateTable();
            decimal Price = 0.0m;
            decimal Qty = 0.0m;
            int ExpDate = 0;
            int WH_NO = 0;
            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dgTransactionDetails["Item_Code", i].Value?.ToString()))
                {
                    var newRow = dt.NewRow();
                    newRow[0] = dgTransactionDetails["Item_Code", i].Value;
                    decimal.TryParse(dgTransactionDetails["Price", i].Value.ToString(), out Price);
                    decimal.TryParse(dgTransactionDetails["Qty", i].Value.ToString(), out Qty);
                    int.TryParse(dgTransactionDetails["Expired", i].Value.ToString(), out ExpDate);
                    int.TryParse(dgTransactionDetails["WH_NO", i].Value.ToString(), out WH_NO);
                    newRow[1] = Qty;
                    newRow[2] = Price;
                    newRow[3] = ExpDate;
                    newRow[4] = WH_NO;
                    dt.Rows.Add(newRow);
                }
            }

            return dt;
        }


         /// <summary>
         /// Builds an empty table with the columns Item_ID, Item_Description, Item_Qty, Item_Price
         /// and Amount, in that order.
         /// </summary>
         private System.Data.DataTable CreateItemPriceTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DataColumn dccode = new DataColumn("Item_ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dccode);

            DataColumn dcdesc = new DataColumn("Item_Description", System.Type.GetType("System.String"));
            dt.Columns.Add(dcdesc);

            DataColumn dcqty = new DataColumn("Item_Qty", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcqty);

            DataColumn dcprice = new DataColumn("Item_Price", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcprice);

            DataColumn dcamount = new DataColumn("Amount", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dcamount);

            return dt;
        }
        
        /// <summary>
        /// Writes the full item records for the invoice lines to an XML file named after the
        /// invoice number, in the chosen folder. Item codes are collected as a quoted,
        /// comma-separated list such as 'A1','B2' for ListItems. If no line has a code, no file is
        /// written.
        /// </summary>
        private void Export_Invoice_Items()
        {
            folderDialog.ShowDialog();
            string path = folderDialog.SelectedPath;
            string barcodes = "";
            DataTable dt;

            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                if (dgTransactionDetails["Item_Code", i].Value != null && dgTransactionDetails["Item_Code", i].Value.ToString() != "")
                {
                    barcodes = barcodes + string.Format("'{0}'", dgTransactionDetails["Item_Code", i].Value);
                    if (i < dgTransactionDetails.Rows.Count - 1) barcodes = barcodes + ",";
                }
            }
            if (barcodes == "") return;
            dt = dbItem.ListItems(barcodes.Substring(0, barcodes.Length - 1));
            dt.TableName = "itms";
            // WriteSchema embeds the schema so the file can be read back with its column types.
            // The table name itms becomes the element name for each row.
            dt.WriteXml(path + "\\" + txtTransactionNo.Text + ".xml", XmlWriteMode.WriteSchema);
        }
        
        /// <summary>
        /// Writes the grid lines to a file named after the invoice number with a .txt extension, in
        /// the chosen folder, using the table built by ReturnInv. A cancelled folder dialog gives
        /// an empty path, and then nothing is written.
        /// </summary>
        private void Export_Invoice()
        {
            folderDialog.ShowDialog();
            if (folderDialog.SelectedPath != "")
            {
                DataTable dt = (DataTable)dgTransactionDetails.DataSource;
                string pat = folderDialog.SelectedPath + "\\" + txtTransactionNo.Text + ".txt";
                ToolObj.WriteFile(pat, ReturnInv());
            }
        }

        /// <summary>
        /// Runs only for an invoice being entered (save enabled) that is still empty (total 0), so
        /// quotation lines never mix with existing lines. A quotation is accepted only when its
        /// ourref is empty.
        /// </summary>
        private void LoadFromQutation()
        {            
            if (btnSave.Enabled && Total_Invoice == 0.0m)
            {
                listQutations frmSales = new listQutations(Invoice_Type_ID);
                frmSales.ShowDialog();

                if (frmSales.QuHD != null && frmSales.QuHD.Transaction_ID > 0 && frmSales.QuHD.ourref == "")
                {
                    // FromQutations marks the invoice as built from a quotation, and the quotation
                    // number goes into the our-reference box.
                    FromQutations = true;
                    txtOurref.Text = frmSales.QuHD.Transaction_No.ToString();
                    // Adds one row per quotation line. Lines are then written starting at row 0,
                    // into the rows ClearForm left blank.
                    dgTransactionDetails.Rows.Add(frmSales.QuDT.Count);
                    txtTitle.Text = frmSales.QuHD.Transaction_Title;                    
                    if (frmSales.QuHD.Customer_ID > 0)
                    {
                        CustomerObj = new cCuostomer().Find(new Entity.Customer() { Customer_ID = frmSales.QuHD.Customer_ID });
                        Fill_Customer_Info();
                    }
                    int i = 0;
                    foreach (TransactionDT item in frmSales.QuDT)
                    {
                        SetCellValueSafe(dgTransactionDetails, i, "Item_Code", item.Item_Code);
                        dgTransactionDetails["Qty", i].Value = item.Item_qty;
                        dgTransactionDetails["Price", i].Value = item.Item_Price;
                        dgTransactionDetails["VATAMT", i].Value = item.VATAMT;
                        dgTransactionDetails["VAT", i].Value = item.VAT;
                        // The line total includes VAT per unit. For example, qty 2, price 10 and
                        // VATAMT 1.5 give 2 × 11.5 = 23.
                        dgTransactionDetails["Total", i].Value = (item.Item_qty * (item.Item_Price + item.VATAMT));
                        // Quotation lines carry no expiry and are assigned to the default
                        // warehouse.
                        dgTransactionDetails["Expired", i].Value = 0;
                        dgTransactionDetails["WH_NO", i].Value = DefWH.wh_no;
                        i++;
                    }
                    // The discount is set before Calc_Total so the totals include it.
                    txtDiscount.Text = frmSales.QuHD.Transaction_Discount.ToString();
                    Calc_Total();
                }
            }
        }

        /// <summary>
        /// Reads lines from a text file chosen by the user. Columns are taken by position: 0
        /// barcode, 1 qty, 2 price, 3 expiry, 4 warehouse.
        /// </summary>
        private void Import_Invoice()
        {
            frmSelectFile frmselFile = new frmSelectFile();
            frmselFile.ShowDialog();
            if (frmselFile.FilePath != "")
            {
                DataTable dt = ToolObj.ReadFile(frmselFile.FilePath);
                // Read lines go after the last line already entered.
                int first = 0;
                // first ends up one past the last row that has a code, even when blank rows come
                // before it. For example, codes in rows 0 and 3 give first = 4.
                for (int r = 0; r < dgTransactionDetails.Rows.Count; r++)
                    if (dgTransactionDetails["Item_Code", r].Value != null && dgTransactionDetails["Item_Code", r].Value.ToString() != "") first = r + 1;
                // Adds as many rows as the file has lines, so every index first + n stays inside
                // the grid.
                dgTransactionDetails.Rows.Add(dt.Rows.Count);
                decimal Qty = 0;
                decimal Price = 0;
                decimal Expired = 0;
                int WH_NO = 0;
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    string barcode = dt.Rows[n][0].ToString().Trim();
                    SetCellValueSafe(dgTransactionDetails, first + n, "Item_Code", barcode);
                    decimal.TryParse(dt.Rows[n][1].ToString(), out Qty);
                    decimal.TryParse(dt.Rows[n][2].ToString(), out Price);
                    decimal.TryParse(dt.Rows[n][3].ToString(), out Expired);
                    // If the file has no fifth column, the index throws and the catch falls back
                    // to the default warehouse. A value that is present but does not parse gives 0
                    // instead.
                    try
                    {
                        int.TryParse(dt.Rows[n][4].ToString(), out WH_NO);
                    }
                    catch
                    {
                        WH_NO = DefWH.wh_no;
                    }                    
                    dgTransactionDetails["Qty", first + n].Value = Qty;
                    dgTransactionDetails["Price", first + n].Value = Price;
                    // The total here is price × qty with no VAT, unlike quotation loading.
                    dgTransactionDetails["Total", first + n].Value = (Price * Qty);
                    dgTransactionDetails["Expired", first + n].Value = Expired;
                    dgTransactionDetails["WH_NO", first + n].Value = WH_NO;
                }
            }
            // Calc_Total runs even when the file dialog returned no path.
            Calc_Total();
        }
      
        /// <summary>
        /// Fills the grid from the items selected in the preparation dialog, writing from row 0
        /// upward and replacing whatever those rows held. Quantities or prices that fail to parse
        /// become 0, and each total is price × qty.
        /// </summary>
        private void Propose_Items()
        {
            frmPrepare Pre = new frmPrepare();
            Pre.ShowDialog();
            if (Pre.selectedItems != null && Pre.selectedItems.Rows.Count > 0)
            {
                Decimal ItmPrice, ItmQty;
                string ItmCode = "";
                for (int i = 0; i < Pre.selectedItems.Rows.Count; i++)
                {

                    ItmCode = Pre.selectedItems.Rows[i]["itmcode"].ToString();
                    Decimal.TryParse(Pre.selectedItems.Rows[i]["itmqty"].ToString(), out ItmQty);
                    Decimal.TryParse(Pre.selectedItems.Rows[i]["itmpric"].ToString(), out ItmPrice);
                    SetCellValueSafe(dgTransactionDetails, i, "Item_Code", ItmCode);
                    dgTransactionDetails["Qty", i].Value = ItmQty;
                    dgTransactionDetails["Price", i].Value = ItmPrice;
                    dgTransactionDetails["Total", i].Value = (ItmPrice * ItmQty);
                }
                Calc_Total();
            }

        }
        
        /// <summary>
        /// Records Db_Ac_ID as the supplier of every item on the invoice. Rows are selected by a
        /// non-empty second column (index 1). A row whose Item_ID is missing or not an integer
        /// throws and is skipped by the empty catch, and any failure in updateItemSup is skipped
        /// the same way.
        /// </summary>
        private void Update_Items_Supplier()
        {
            int ItemID = 0;
            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                if (dgTransactionDetails[1, i].Value != null && dgTransactionDetails[1, i].Value.ToString() != "")
                {
                    try
                    {
                        ItemID = int.Parse(dgTransactionDetails["Item_ID", i].Value.ToString());
                        dbItem.updateItemSup(ItemID, Db_Ac_ID);
                    }
                    catch { }
                }
            }
        }
        
        private void btnUpdateItemSuplier_Click(object sender, EventArgs e)
        {
            Update_Items_Supplier();
        }

        /// <summary>
        /// Resets the form to a blank invoice. It creates a new header stamped with the current
        /// book, machine, year, branch, company and type, and clears the detail list, accounts,
        /// totals, customer, supplier, car and driver objects, and the edit and delete stacks. The
        /// grid is rebuilt with 20 empty rows, which CreateNewInvoce relies on for Rows[0].
        /// </summary>
        private void ClearForm()
        {
            hdObj = new Entity.TransactionsHD();
            TrDts = new List<TransactionDT>();
            hdObj.Book_ID = Book_ID;
            hdObj.MCNO = cUserCookie.MCNO;
            hdObj.issyear = cUserCookie.Year;
            hdObj.Br_ID = DBL.AppSetting.BR_ID;
            hdObj.Company_No = cUserCookie.componyInfo.Company_No;
            hdObj.Operation_ID = Invoice_Type_ID;

            // Only Cr_Ac_ID is reset here; Db_Ac_ID keeps its previous value.
            Cr_Ac_ID = 0;
            InvoiceNo = 0;
            Transaction_ID = 0;
            ActiveAccount = new cAccounts();
            txtACNo.Text = "";
            txtACName.Text = "";

            txtTitle.Text = "";
            IsPosted = false;
            txtCustBalance.Text = "0.0";
            Cr_ACC_DISC = 0.0m;
            TransactionsTool.JLPostingStatus(tsPostState, false);
            CustomerObj = new Customer();
            CustomerObj.Customer_ID = 0;
            txtCustomerName.Text = "";
            txtMobile.Text = "";
            SupplierObj = new Supplier();
            SupplierObj.ID = 0;
            txtSupplierName.Text = "";
            txtVATNO.Text = "";
            txtPrescription.Text = "";
            AppSetting.ManuleVATTITLE = null;

            // Date rules: when PCNGDT is off, VAT transactions take the current date and lock the
            // picker, and other types take the session date with the current time. When PCNGDT is
            // on, every type takes the session date and the current time.
            if (!AppSetting.PCNGDT)
            {
                if (DBL.VAT.ISVATTransaction(Invoice_Type_ID))
                {
                    dtDate.CurrentDate();
                    dtDate.Enabled = false;
                }
                else
                {
                    dtDate.setDateAdInt(cUserCookie.CurrDate);
                    dtDate.setTime(DateTime.Now.ToString(AppSetting.TimFT));
                }
            }
            else
            {
                dtDate.setDateAdInt(cUserCookie.CurrDate);
                dtDate.setTime(DateTime.Now.ToString(AppSetting.TimFT));
            }

            // Purchase invoices then take the current date when PurEnDat is off, replacing the
            // session date set above.
            if (InvoiceTools.ISPURCHASEINVOICE(Invoice_Type_ID) && !AppSetting.PurEnDat)
                dtDate.CurrentDate();

            txtOurref.Text = "";
            txtYorref.Text = "";
            dgTransactionDetails.Rows.Clear();
            for (int i = 0; i < 20; i++)
            {
                dgTransactionDetails.Rows.Add();
            }
            lblUserFullName.Text = "";
            txtTotal.Text = "0.0";
            txtVAT.Text = "0.0";
            txtCARDAMT.Text = "0.0";
            txtCASHAMT.Text = "0.0";
            txtTransferAMT.Text = "0.0";
            txtTransferAMT.Tag = "";
            txtDiscount.Text = "0.0";
            txtNet.Text = "0.0";
            txtTotalWithVAT.Text = "0.0";
            txtSALCODE.Text = "";
            txtSALNAME.Text = "";
            // The label shows the user's own warehouse when one is assigned and the default
            // description otherwise. SelectedWH is cleared in both cases, so CreateNewInvoce sets
            // it afterwards.
            if (cUserCookie.UserObj.wh_no > 0)
                lblWherehouses.Text = new DAL.wherehouses().getWherehouse(cUserCookie.UserObj.wh_no).wh_desc;
            else
                lblWherehouses.Text = AppSetting.WH_DESC;
            SelectedWH = null;
            txtBalance.Text = "0.0";
            txtPaid.Text = "0.0";

            AccountBalance = 0.0m;
            Stack4Delete = new List<int>();
            Stack4Edit = new List<int>();
            FromQutations = false;

            // With E_INV cleared, PrintInvoice attaches no QR code until an e-invoice is loaded
            // again.
            E_INV = null;

            isLoadedInvoice = false;
            LoadedInvoice = new List<TransactionDT>();
            ReturnedItems = new List<TransactionsReturns>();
            opticaldatalist = new List<Entity.Extra.Optical.cOpticalData>();

            
            _CarObj = new Cars();
            btnCar.Text = "";
            _DriverObj = new Drivers();
            btnDriver.Text = "";
            FromQutations = false;
            CurrancyTools.setCurrSymbole();
        }

        /// <summary>
        /// Enables or locks input according to State. For type 3, the account controls ignore
        /// State: they are disabled when chgacsiv is off and left unchanged otherwise. For other
        /// types, account search follows State only when InvAccSearch is on.
        /// </summary>
        private void ControlsState(bool State)
        {
            if (Invoice_Type_ID == 3)
            {
                if (!AppSetting.chgacsiv)
                {
                    txtACNo.Enabled = false;
                    btnAccountSearch.Enabled = false;
                    btnListAccount.Enabled = false;
                }
            }
            else
            {
                if (AppSetting.InvAccSearch)
                {
                    btnAccountSearch.Enabled = State;
                    txtACNo.Enabled = State;
                }
                else
                {
                    btnAccountSearch.Enabled = false;
                    txtACNo.Enabled = false;
                }
                btnListAccount.Enabled = State;
            }

            btnDiscount.Enabled = State;
            mnuOpticalMesures.Enabled = State;            

            txtTitle.Enabled = State;

            // The date picker does not follow State. It is enabled when the user may change dates
            // (ChgePerDt is off or CanChangeDate is set) and the type is not VAT, and disabled
            // otherwise, even in view mode.
            if (!AppSetting.ChgePerDt || cUserCookie.UserObj.CanChangeDate)
            {
                
                if (!DBL.VAT.ISVATTransaction(Invoice_Type_ID))
                {
                    dtDate.Enabled = true;
                }
                else
                    dtDate.Enabled = false;
            }
            else
                dtDate.Enabled = false;

            txtDiscount.Enabled = State;
            dgTransactionDetails.ReadOnly = !State;

            gbCustomer.Enabled = State;
            gbSupplierInfo.Enabled = State;
            gbPrescription.Enabled = State;

            // Sales types always lock the discount-type combo.
            if (!InvoiceTools.ISSALESINVOICE(Invoice_Type_ID)) cmbDiscType.Enabled = State;
            else cmbDiscType.Enabled = false;

            gbSALESMAN.Enabled = State;
            txtACName.Enabled = false;

            // The VAT invoice-type button unlocks only when input is enabled and CgInvType allows
            // switching.
            if (State && AppSetting.CgInvType)
                btnVATINVTYPE.Enabled = true;
            else
                btnVATINVTYPE.Enabled = false;
            pnlCarDrivers.Enabled = State;

        }
        
        /// <summary>
        /// Abandons the current mode. For a new invoice of type 3 or 4, only the key fields, date,
        /// grid and total are reset, and customer and other fields keep their values. Other types
        /// go through a full ClearForm. Both 'N' and 'M' lock the controls; any other mode only
        /// resets the flag to 'O'.
        /// </summary>
        private void CancelFormOperation()
        {
            switch (Form_Operation)
            {
                case 'N':
                    if (Invoice_Type_ID == 3 || Invoice_Type_ID == 4)
                    {
                        Cr_Ac_ID = 0;
                        InvoiceNo = 0;
                        Transaction_ID = 0;
                        txtTitle.Text = "";
                        dtDate.CurrentDate();
                        // Rows.Clear leaves the grid with no rows at all, whereas ClearForm adds
                        // 20.
                        dgTransactionDetails.Rows.Clear();
                        txtTotal.Text = "0.0";
                    }
                    else
                    {
                        ClearForm();
                    }
                    ControlsState(false);
                    ButtonsState('O');
                    break;
                case 'M':
                    ControlsState(false);
                    ButtonsState('O');
                    break;
            }
            Form_Operation = 'O';
        }
        /// <summary>
        /// Switches to edit mode. A posted invoice needs CanEdit. In that case the invoice number,
        /// year and type are set on the static DAL.STSB fields before UpdateStock is called, and
        /// the posting status strip is refreshed from the journal. An unposted invoice enters edit
        /// mode without the stock step.
        /// </summary>
        private void EditInvoice()
        {
            if (IsPosted)
            {
                if (CanEdit)
                {
                    Form_Operation = 'M';
                    ButtonsState(Form_Operation);
                    ControlsState(true);
                    DAL.STSB.INVNO = InvoiceNo;
                    DAL.STSB.ISSYEAR = cUserCookie.Year;
                    DAL.STSB.MOVMNT = Invoice_Type_ID;
                    DAL.STSB.UpdateStock();
                    TransactionsTool.JLPostingStatus(tsPostState, hdDAL.getJLPosted(Transaction_ID));

                }
                else
                {
                    User_Message.Show(stPer);
                }
            }
            else
            {
                Form_Operation = 'M';
                ButtonsState(Form_Operation);
                ControlsState(true);
            }
        }


    }
}
