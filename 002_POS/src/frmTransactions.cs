/*
 * Runs a point-of-sale sale or return screen, and the operation code movmnt picks one of four
 * modes: 3 cash sale, 4 sales return, 7 credit sale, 20 credit return. Items come in through
 * QueryItem, FindItem or LoadInvoice and are appended to dtList by Add. Every change to quantity,
 * unit, price or lines reruns Calcolate_Totals, which rebuilds the running total fields and total
 * boxes, and then Display_DG rebinds the grid. FSave checks the invoice with FValidate and
 * TaxInvValidation, fills hdObj, and writes the header, lines and return links inside one
 * TransactionScope. After that it updates stock, creates and clears the e-invoice, prints, and
 * calls Generate_New_Invoice to reset all shared state. The navigation buttons reload saved
 * invoices through Fill_Transaction, which turns saving off until a new invoice is started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tulpep.NotificationWindow;
using ZATCA.Entity;

namespace POS
{
    public partial class frmTransactions : ParentForm
    {
        /// <summary>
        /// Set to true only after a supervisor passes frmObserverLogin in Item_Delete, and cleared
        /// by LoggOffObserver after a bulk delete or on Alt+Q. While true, further deletes skip the
        /// login.
        /// </summary>
        public bool IsObserver { get; set; }
        /// <summary>
        /// Header of the invoice being built, or of the saved one shown by Fill_Transaction. FClear
        /// swaps in a new instance for every new invoice, so any code that kept the old reference
        /// stops seeing updates.
        /// </summary>
        Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();
        /// <summary>
        /// Filled after a save by EInvoice.Create, or by Fill_Transaction for a saved invoice.
        /// FPrint prints its QR and btnClearance_Click reuses it to retry clearance. FClear resets
        /// it to null.
        /// </summary>
        ZATCA.Entity.Invoice E_INV = null;
        /// <summary>
        /// Lines of the current invoice and the single source for totals, grid rows, stock checks
        /// and saving. Add and RegenerateSN keep INVLN numbered 1..Count in list order.
        /// </summary>
        List<Entity.TransactionDT> dtList = new List<Entity.TransactionDT>();


        PopupNotifier notifier = new PopupNotifier();
        DBL.Terminals terObj = new DBL.Terminals();
        /// <summary>
        /// Holds one entry per item ID added since the last new invoice. ChangeItemQty passes the
        /// matching entry to CheckStock, and Add refreshes its Stock when the same item is scanned
        /// again.
        /// </summary>
        List<Entity.item> ItemsList = new List<Entity.item>();
        /// <summary>
        /// Fixed for the life of the form. Change_Invoice_Type opens a new form in the other mode
        /// instead of changing this value.
        /// </summary>
        int movmnt = 0;
        /// <summary>
        /// Set by Auto_Change_VAT_Invoice_Type when the chosen customer or account has a VAT number
        /// with a TIN identification code. TaxInvValidation then rejects any invoice type other
        /// than 'T' while AutInvTyp is on.
        /// </summary>
        bool EnforceVATInvoice = false;


        /// <summary>
        /// Maps the type char kept in btnVATINVTYPE.Tag to the button caption. Only 'S' and 'T' are
        /// keys, so looking up any other char throws KeyNotFoundException.
        /// </summary>
        Dictionary<char, string> VATINVTYPE = new Dictionary<char, string>() { { 'S', "مبسطة" }, { 'T', "ضريبية" } };


        //---- further translate in Change_language

        string strCashSales = "مبيع نقدي";
        string strSalesReturn = "مرتجع مبيع";

        string strCreditSales = "مبيع آجل";
        string strCreditReturn = "مرتجع مبيع آجل";



        /// <summary>
        /// Collects validation messages, separated by "\n\r", from FValidate and TaxInvValidation.
        /// FSave shows it only when validation fails and the text is not empty.
        /// </summary>
        string ErrMsgs = "";
        /// <summary>
        /// The line that F2, F3, F4, F6 and F7 act on. Add, a grid click and the arrow keys set it,
        /// and Display_DG sets it to null when it is no longer in dtList.
        /// </summary>
        Entity.TransactionDT ActiveLine = null;

        /// <summary>
        /// Running totals rebuilt by Calcolate_Totals. _Total is the sum of quantity times net
        /// price, _VATLIN the VAT on discounted prices of VAT lines, and _TQty the sum of
        /// quantities.
        /// </summary>
        decimal _Total = 0;
        decimal _VATLIN = 0;
        decimal _TQty = 0;
        /// <summary>
        /// Discount in the form DISCTYPE expects, from getDiscPerc. FSave passes it to frmTotals
        /// and getDiscAmount turns it back into an amount.
        /// </summary>
        decimal TDiscPer = 0;

        /// <summary>
        /// _TDisc is the discount amount, the sum of quantity times per-unit Item_Discount.
        /// _VATABLEAMT is the discounted base of VAT lines only.
        /// </summary>
        decimal _TDisc;
        decimal _VATABLEAMT = 0;


        /// <summary>
        /// Index into dtList of the selected row, kept alongside ActiveLine. It is valid as a grid
        /// row index because Display_DG turns off column sorting.
        /// </summary>
        int CINX = 0;




        // Localization Strings
        string strSN = "م";
        string strCode = "الكود";
        string strDesc = "الوصف";
        string strUnit = "الوحدة";
        string strQty = "الكمية";
        string strPrice = "السعر";
        string strVAT = "الضريبة";
        string strTota = "الإجمالي";
        string strNote = "ملاحظات";
        string strExpiration = "الإنتهاء";

        /// <summary>
        /// Prompt shown before printing when POSPrtDig is on and automatic printing is off.
        /// </summary>
        string strAskInvoice = "هل تريد فاتورة";

        /// <summary>
        /// Both are set in List_Account from the account balance (Credit minus Debit) and CR_LMT. A
        /// limit of zero turns off the credit-limit checks, and FClear resets both to zero.
        /// </summary>
        decimal CustomerCurrentCredit = 0;
        decimal Customer_Limit = 0;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="movmnt"></param>
        public frmTransactions(int movmnt)
        {
            // InitializeComponent must run first because Change_Language writes into the controls
            // it creates.
            InitializeComponent();
            this.movmnt = movmnt;
            // Loads the lowest and highest invoice numbers for this mode, year and terminal, which
            // Navigate uses as its range. Generate_New_Invoice reloads the range using
            // cSingleTone.ISSYEAR.
            MxMn = hdDAL.getMaxMin(cSingleTone.issdat.Year, movmnt, 1, cSingleTone.MCNO, DBL.GSingleTone.Company_NO);
            Change_Language();

            // With ChkReturns on, the reference box is read-only, so the original invoice number
            // can only come from LoadInvoice.
            txtOurRef.ReadOnly = DBL.AppSetting.ChkReturns;


        }

        /// <summary>
        /// Only 'E' switches anything. Every other language keeps the Arabic field defaults and the
        /// right-to-left layout. Because this runs in the constructor, the strings are already
        /// localized when Load calls Prepare_Transaction and Format_DataGrid.
        /// </summary>
        private void Change_Language()
        {
            if (cSingleTone.Lang == 'E')
            {
                lblCode.Text = "Code";
                RightToLeftLayout = false;
                btnFindItem.Text = "Find Item F5";
                btnSave.Text = "F10 Save";
                btnFNew.Text = "F1 New";
                btnCashDrawer.Text = "F12 Cash Drawer";
                btnExit.Text = "Exit";
                tlblDate.Text = "Date :";
                tlblMCNO.Text = "MCNO :";
                tlblShift.Text = "Shift :";
                gbAccount.Text = "Accounts";
                gbCustomers.Text = "Customers";


                gbItem.Text = "Items Info";

                // further localization
                strCashSales = "Cash Sales";
                strSalesReturn = "Sales Return";
                strCreditSales = "Credit Sales";
                strCreditReturn = "Credit Sales Return";


                //-- changeable
                btnChangeType.Text = "Change";
                btnLoadInvoice.Text = "Return";

                strSN = "SN";
                strCode = "Code";
                strDesc = "Desc";
                strUnit = "Unit";
                strQty = "Qty";
                strPrice = "Price";
                strVAT = "VAT";
                strTota = "Total";
                strNote = "Note";
                strExpiration = "Expiration";


                // The grid, item panel and status bar are turned back to left-to-right because
                // RightToLeftLayout was switched off above.
                dgInv.RightToLeft = RightToLeft.No;
                gbItem.RightToLeft = RightToLeft.No;
                pnlItems.RightToLeft = RightToLeft.No;
                sbar.RightToLeft = RightToLeft.No;

                strAskInvoice = "Do you Need Invoice";
            }
        }

        /// <summary>
        /// Order matters here. Prepare_Transaction sets the per-mode visibility,
        /// Generate_New_Invoice clears state and reserves a number, and CreditDebit needs
        /// BookObj.Operation_ID, which is set just before it.
        /// </summary>
        private void frmTransactions_Load(object sender, EventArgs e)
        {
            lblMCNO.Text = cSingleTone.MCNO;


            Prepare_Transaction();
            Generate_New_Invoice();



            ActiveControl = txtCode;
            ptrVAT.Visible = DBL.VAT.VATOBJ.ISVAT;

            BookObj.Book_ID = 1;
            BookObj.Company_NO = DBL.MCSetting.Company_NO;

            BookObj.Operation_ID = movmnt;

            // The change button shows in every mode. The return-loading button is hidden only for
            // the sale modes 3 and 7.
            if (movmnt == 3 || movmnt == 7) { btnChangeType.Visible = true; btnLoadInvoice.Visible = false; }
            else { btnChangeType.Visible = true; btnLoadInvoice.Visible = true; }

            // The reference panel shows only in the return modes, where txtOurRef holds the
            // original invoice number.
            if (movmnt == 4 || movmnt == 20) pnlRef.Visible = true; else pnlRef.Visible = false;

            CreditDebit();

            dgInv.DefaultCellStyle.Font = new Font("Traditional Arabic", 11, FontStyle.Bold);

            dgInv.DefaultCellStyle.ForeColor = Color.Black;

            btnChangePirce.Visible = DBL.AppSetting.POCNGPRIC;

            NavigataionBottons(DBL.AppSetting.POSNAV);
            // A user warehouse number of 0 means none is assigned, so the warehouse from the app
            // settings is used. QueryItem, Add and LoadInvoice all read DefaultWH, so it has to be
            // set before any item is entered.
            if (cSingleTone.UserInfo.wh_no == 0)
                DefaultWH = new Entity.wherehouses() { wh_no = DBL.AppSetting.WH_NO, wh_desc = DBL.AppSetting.WH_DESC.Trim() };
            else
                DefaultWH = new DAL.wherehouses().getWherehouse(cSingleTone.UserInfo.wh_no);

            // Loads the receipt printer object. It is left unset when no paper layout is
            // configured, and FPrint then does nothing.
            Printing_INT();
            DBL.PROMO.LoadPromo();
            Format_NetLable();

            txtStatus.BackColor = Color.IndianRed;

            lblQty.BorderStyle = BorderStyle.None;
            lblQty.BackColor = BackColor;
            btnVATINVTYPE.Visible = DBL.VAT.VATOBJ.ISVAT;
        }

        /// <summary>
        /// Sets the title and decides, per mode, whether the status strip, the accounts button, the
        /// customer box or the account box is shown. Modes 5 and 6 keep the designer defaults,
        /// including the "---------" title.
        /// </summary>
        private void Prepare_Transaction()
        {
            switch (movmnt)
            {
                case 3:
                    lblTitle.Text = strCashSales;
                    txtStatus.Visible = false;
                    gbCustomers.Visible = true;
                    break;
                case 4:
                    lblTitle.Text = strSalesReturn;
                    txtStatus.Visible = true;
                    btnAccounts.Visible = true;
                    txtStatus.Width = this.Width;
                    break;
                case 7:
                    lblTitle.Text = strCreditSales;
                    txtStatus.Visible = false;
                    btnAccounts.Visible = true;
                    gbAccount.Visible = true;
                    break;
                case 20:
                    lblTitle.Text = strCreditReturn;
                    txtStatus.Visible = true;
                    btnAccounts.Visible = true;
                    gbAccount.Visible = true;
                    break;
                case 5:
                    break;
                case 6:
                    break;
            }
        }

        /// <summary>
        /// FClear swaps in a new hdObj, so the header fields below are written onto the fresh
        /// object. Save and Change are re-enabled here because Fill_Transaction turns them off for
        /// saved invoices, and FSave turns Save off once it saves.
        /// </summary>
        private void Generate_New_Invoice()
        {
            FClear();
            btnSave.Enabled = true;
            btnChangeType.Enabled = true;

            hdObj.Operation_ID = movmnt;
            hdObj.issyear = cSingleTone.issdat.Year;
            hdObj.Book_ID = 1;
            hdObj.MCNO = cSingleTone.MCNO;
            hdObj.Company_No = DBL.GSingleTone.Company_NO;
            // Customer becomes an empty object with Customer_ID 0, not null, so TaxInvValidation
            // reports that customer data is missing instead of reaching a null customer.
            Customer = new Entity.Customer();
            AccountObj = new Entity.Accounting.cAccounts();
            // This number is only a preview. FSave asks for it again before the first save.
            hdObj.Transaction_No = hdDAL.getNewTransactionNO(hdObj);
            tsINVNO.Text = hdObj.Transaction_No.ToString();
            lblDateTime.Text = cSingleTone.CurrDate.ToString("####/##/##");
            lblShift.Text = cSingleTone.Shift.ToString();

            MxMn = hdDAL.getMaxMin(cSingleTone.ISSYEAR, movmnt, 1, cSingleTone.MCNO, DBL.GSingleTone.Company_NO);

            ItemsList = new List<Entity.item>();

            // CgInvType decides whether the cashier may switch between simplified and tax invoices
            // by hand.
            if (DBL.AppSetting.CgInvType) btnVATINVTYPE.Enabled = true; else btnVATINVTYPE.Enabled = false;
            // Cleared so a previous customer's TIN requirement does not carry over to the new
            // invoice.
            EnforceVATInvoice = false;
            // For VAT transactions the starting type comes from SInvType: true gives simplified
            // 'S', false gives tax 'T'. The clearance button is hidden because a new invoice has
            // not been submitted yet.
            if (DBL.VAT.VATOBJ.ISVAT && DBL.InvoiceTools.ISVATTRANSACTION(movmnt))
            {
                bool _InvType = DBL.AppSetting.SInvType;
                if (_InvType == true)
                {
                    btnVATINVTYPE.Text = VATINVTYPE['S'];
                    btnVATINVTYPE.Tag = 'S';
                }
                else
                {
                    btnVATINVTYPE.Text = VATINVTYPE['T'];
                    btnVATINVTYPE.Tag = 'T';
                }
                btnClearance.Visible = false;
            }
        }

        /// <summary>
        /// Applies a stored invoice type to the button. (char)0 means no type is stored and leaves
        /// the button as it is, and any char other than S or T makes the dictionary lookup throw.
        /// </summary>
        private void PerInvoiceType(char _VATINVTYPE)
        {
            if (_VATINVTYPE != (char)0)
            {
                btnVATINVTYPE.Text = VATINVTYPE[_VATINVTYPE];
                btnVATINVTYPE.Tag = _VATINVTYPE;
            }
        }



        private void FClose()
        {
            Close();
        }

        /// <summary>
        /// Path: validate, get payment and discount from frmTotals, fill hdObj, save inside one
        /// transaction, then run stock, e-invoice, clearance, printing and the drawer outside it,
        /// and finally start a new invoice.
        /// </summary>
        private async Task FSave()
        {
            if (FValidate())
            {
                // btnSave is also disabled while a save runs and while Fill_Transaction shows a
                // saved invoice, so F10 cannot save that invoice a second time.
                if (btnSave.Enabled) //Prevent Double Click
                {
                    bool saveSucceeded = false;
                    frmTotals frmTo = new frmTotals();
                    // The payment dialog runs only for cash sales when POSCALC is on. Every other
                    // mode, or POSCALC off, skips it: status is forced to true and the computed
                    // totals are passed straight through, so CASH, PAID and CARD keep frmTotals'
                    // defaults.
                    if (DBL.AppSetting.POSCALC && movmnt != 7 && movmnt != 20 && movmnt != 4)
                    {
                        frmTo.Total = _Total;
                        frmTo.VATLIN = _VATLIN;
                        frmTo.InvDTs = dtList;
                        frmTo.ShowDialog();
                    }
                    else
                    {
                        frmTo.status = true;
                        frmTo.Total = _Total;
                        frmTo.VATLIN = _VATLIN;
                        frmTo.VATABLEAMT = _VATABLEAMT;
                        frmTo.Discount = TDiscPer;
                    }

                    // A false status means the cashier cancelled the totals dialog. Nothing is
                    // saved and the invoice stays open for editing.
                    if (frmTo.status == true)
                    {
                        // Transaction_ID 0 means the header has never been saved, so the number is
                        // fetched again now instead of trusting the preview from
                        // Generate_New_Invoice. The next line reads it back from the read-only box
                        // it was just written to.
                        if (hdObj.Transaction_ID == 0)
                        {
                            hdObj.Transaction_No = hdDAL.getNewTransactionNO(hdObj);
                            tsINVNO.Text = hdObj.Transaction_No.ToString();
                        }
                        hdObj.Transaction_No = Int32.Parse(tsINVNO.Text);
                        hdObj.Operation_ID = movmnt;

                        //------------------------- Apply VAT Effective Date 
                        if (DBL.VAT.ISVATTransaction(hdObj.Operation_ID))
                        {
                            hdObj.Transaction_Dates = DBL.DateLib.getCurrDateBySysFormat();
                            if (DBL.DateLib.getCurrYearBySysFormat() != cSingleTone.ISSYEAR)
                                cSingleTone.ISSYEAR = DBL.DateLib.getCurrYearBySysFormat();
                        }
                        else hdObj.Transaction_Dates = cSingleTone.CurrDate;


                        hdObj.issyear = cSingleTone.ISSYEAR;
                        hdObj.Tim = DateTime.Now.ToString(DBL.AppSetting.TimFT);
                        hdObj.Transaction_Title = "";
                        hdObj.Cr_Account_ID = Cr_Ac_ID;
                        hdObj.Dt_Account_ID = Db_Ac_ID;
                        hdObj.Book_ID = 1;
                        hdObj.Br_ID = DBL.AppSetting.BR_ID;
                        hdObj.MCNO = cSingleTone.MCNO;
                        hdObj.Method_ID = 1;

                        hdObj.Tr_Note = "";
                        hdObj.User_ID = cSingleTone.UserInfo.ID;
                        hdObj.UserFullName = cSingleTone.UserInfo.Full_Name.Trim();
                        // Credit modes record no cash, because the amount is charged to the
                        // selected account.
                        if (movmnt == 7 || movmnt == 20)
                            hdObj.Cash_Amount = 0;
                        else hdObj.Cash_Amount = frmTo.CASH;
                        hdObj.PAID = frmTo.PAID;
                        hdObj.Card_Amount = frmTo.CARD;
                        hdObj.Transaction_Total = _Total;


                        hdObj.DISCTYPE = DBL.AppSetting.DISCTYPE;

                        // Turns the discount from frmTotals into an amount according to DISCTYPE.
                        // The net amount saved is the pre-VAT total minus that amount.
                        decimal DISC_AMT = DBL.InvoiceTools.getDiscAmount(DBL.AppSetting.DISCTYPE, hdObj.Transaction_Total, frmTo.Discount);
                        hdObj.Transaction_Amount = hdObj.Transaction_Total - DISC_AMT;

                        hdObj.VATLIN = frmTo.VATLIN;
                        hdObj.VATAMT = frmTo.VATABLEAMT;
                        hdObj.Transaction_Discount = frmTo.Discount;
                        hdObj.IsPosted = true;
                        txtAccountName.Text = hdObj.Cr_Account_Name;
                        hdObj.shiftDAY = cSingleTone.ShfitDay;
                        hdObj.shift = cSingleTone.Shift;
                        // Customer is null after Clear_Customer_Info. In that case the fresh
                        // header keeps its default customer fields.
                        if (Customer != null)
                        {
                            hdObj.Customer_ID = Customer.Customer_ID;
                            hdObj.Customer_Name = Customer.Customer_Name;
                            hdObj.Customer_Mobile = Customer.Customer_Mobile;

                            //------- Apply VAT Customer VATNO
                            hdObj.Customer_VATNO = Customer.VATNO;
                        }



                        hdObj.Company_No = DBL.MCSetting.Company_NO;





                        //-------Digital Signiture
                        hdObj.digSig = DBL.DigSig.getDigitalSigniture(hdObj);
                        hdObj.UUID = Guid.NewGuid().ToString();
                        // The session default applies to non-VAT operations. For VAT operations
                        // the button Tag is used, and since it may hold a char or a string
                        // ("S"/"T") it goes through ToString before parsing.
                        char _InvType = cSingleTone.InvType;
                        if (DBL.InvoiceTools.ISVATTRANSACTION(hdObj.Operation_ID))
                            char.TryParse(btnVATINVTYPE.Tag.ToString(), out _InvType);
                        hdObj.InvType = _InvType;

                        #region Save

                        // Nothing is awaited inside the scope. The
                        // header, every line and the return links commit together, and any throw
                        // leaves the using block without Complete, which rolls all of them back. The
                        // catch then leaves saveSucceeded false, so the failure message below shows
                        // and the invoice stays open to save again. Save stays off from here until
                        // Generate_New_Invoice, so F10 pressed while the clearance below is awaited
                        // cannot save the invoice a second time; the catch turns it back on.
                        btnSave.Enabled = false;
                        try
                        {
                            using (var scope = new System.Transactions.TransactionScope())
                            {
                                hdObj.Transaction_ID = hdDAL.Save(hdObj);


                                // An ID of zero or less counts as a failed insert. Throwing here
                                // disposes the scope uncompleted, so nothing is committed.
                                if (hdObj.Transaction_ID <= 0)
                                    throw new Exception("Failed to save TransactionHD");

                                // The invoice discount is spread over the lines as a fraction of the
                                // total. For example, total 200 and discount 20 give 0.1, so a line
                                // priced 50 gets Item_Discount 5 per unit. The guard avoids dividing
                                // by zero.
                                decimal _ITMDISC = 0;

                                if (hdObj.Transaction_Total > 0)
                                    _ITMDISC = DISC_AMT / hdObj.Transaction_Total;

                                foreach (Entity.TransactionDT x in dtList)
                                {
                                    x.INVNO = hdObj.Transaction_No;
                                    x.ISSYEAR = hdObj.issyear;
                                    x.ISSDAT = hdObj.Transaction_Dates;




                                    // Item_Discount is per unit, matching Calcolate_Totals, which
                                    // multiplies it by Item_qty.
                                    x.Item_Discount = x.Item_Price * _ITMDISC;
                                    x.Transaction_ID = hdObj.Transaction_ID;
                                    x.Operation_ID = hdObj.Operation_ID;
                                    x.Item_Note = "";
                                    // Line IDs are assigned here. Lines copied from another form or
                                    // loaded for return carry ID 0 before this point.
                                    x.ID = dtDAL.Save(x);

                                    if (x.ID <= 0)
                                        throw new Exception("Failed to save TransactionDT");
                                }

                                // Return links are written only when an original invoice was loaded in
                                // a return mode. Each returned line is recorded against the original
                                // invoice's ID with the new return header's ID, the unit factor and
                                // the quantity.
                                if (LoadedInvoice?.Count > 0 && (movmnt == 4 || movmnt == 20))
                                {
                                    DAL.TransactionsReturns _TransRetDAL = new DAL.TransactionsReturns();
                                    int _SalesInvID = LoadedInvoice[0].Transaction_ID;
                                    foreach (Entity.TransactionDT x in dtList)
                                    {
                                        _TransRetDAL.Save(new Entity.TransactionsReturns()
                                        {
                                            Transaction_ID = _SalesInvID,
                                            Return_Transaction_ID = x.Transaction_ID,
                                            Item_ID = x.Item_ID,
                                            Item_Code = x.Item_Code,
                                            QtyCnt = x.Unit_Qty,
                                            Qty = x.Item_qty
                                        });
                                    }
                                }


                                // Complete comes last, so saveSucceeded is only set once every insert
                                // above has passed.
                                scope.Complete();

                                saveSucceeded = true;




                            } // end using TransactionScope
                        }
                        catch (Exception)
                        {
                            saveSucceeded = false;
                            btnSave.Enabled = true;
                        }
                        #endregion

                        // Everything below runs after the commit. A failure in the stock update,
                        // e-invoice, clearance or printing does not undo the saved invoice.
                        if (saveSucceeded)
                        {
                            #region Code after save source
                            //-------Update StockBalance
                            if (DBL.AppSetting.POAUTSK)
                            {
                                DAL.STSB.INVNO = hdObj.Transaction_No;
                                DAL.STSB.ISSYEAR = hdObj.issyear;
                                DAL.STSB.MOVMNT = hdObj.Operation_ID;
                                DAL.STSB.UpdateStock();
                            }




                            Entity.UserLogs _obj = new Entity.UserLogs()
                            {
                                UserID = cSingleTone.UserInfo.ID,
                                MCNO = cSingleTone.MCNO,
                                Action_ID = 2,
                                Form_Title = Text,
                                LogNote = "POS " + hdObj.Transaction_No.ToString()
                            };

                            // The e-invoice is built from the saved header and lines, the active
                            // account for this mode and the customer. Clearance is tried only when
                            // invoice text exists. A true result hides btnClearance, and false
                            // leaves it visible so btnClearance_Click can retry.
                            E_INV = new DBL.ZATCA.EInvoice().Create(hdObj, dtList, new DBL.Accounting.AccountsTool().getActiveAccount(movmnt, Cr_Ac_ID, Db_Ac_ID), Customer);

                            if (E_INV != null && E_INV.invoice != "")
                                btnClearance.Visible = !await DBL.ZATCA.ZatcaHelper.do_Clearance(hdObj, E_INV);
                            // POAUTOPRINT prints without asking. Otherwise POSPrtDig decides
                            // whether the cashier is asked, and with neither setting nothing is
                            // printed.
                            if (DBL.AppSetting.POAUTOPRINT) FPrint();
                            else
                            {
                                if (DBL.AppSetting.POSPrtDig)
                                {
                                    frmConfirmation conf = new frmConfirmation();
                                    conf.Msg = strAskInvoice;
                                    conf.ShowDialog();

                                    if (conf.Result) FPrint();
                                }
                            }

                            if (DBL.AppSetting.AUTOPEN)
                                Open_Cash_Drawer();

                            // The reset comes after printing because FPrint reads hdObj and
                            // dtList, which FClear replaces.
                            Generate_New_Invoice();

                            SendKeys.Send("{Escape}");
                            #endregion

                        }
                        else
                        {
                            Show_User_Message("حديث خطأ الرجاء المحاولة مره آخرى", 0);
                        }





                    }

                }
            }
            else
            {
                // Some failures, such as a credit mode with no account, add to the count without
                // adding text. The save is then refused with no message shown.
                if (ErrMsgs.Length > 0)
                    Show_User_Message(ErrMsgs, 0);
            }
        }
        private void FSearch()
        {
        }
        private void FDelete()
        {

        }
        private void FNew()
        {
            if (hdObj.Transaction_ID > 0)
            {
                Generate_New_Invoice();
            }
        }

        /// <summary>
        /// Counts errors into ErrCnt and builds ErrMsgs, and returns true only when the count is
        /// zero. It reads dtList, txtNET, AccountObj, Customer and the loaded return data.
        /// </summary>
        private bool FValidate()
        {
            int ErrCnt = 0;
            ErrMsgs = "";

            // The system date check runs only when both POLINVCK and VAT are on.
            if (DBL.AppSetting.POLINVCK)
            {
                if (DBL.VAT.VATOBJ.ISVAT)
                {
                    if (DBL.DateLib.CheckCurrDate() == false)
                    {
                        ErrCnt += 1;
                        if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                        ErrMsgs += "الرجاء التحقق من تاريخ النظام";
                    }
                }
            }


            decimal NetAmt = 0;


            // txtNET holds text formatted with "n", which includes group separators.
            // decimal.TryParse accepts these under the current culture, and a failed parse leaves
            // 0, which is rejected below.
            decimal.TryParse(txtNET.Text, out NetAmt);

            if (NetAmt <= 0 || dtList.Count == 0)
            {
                ErrCnt += 1;
                if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                ErrMsgs += "الفاتورة فارغة او الإجمالي اقل او يساوي صفر";
            }


            // Credit modes need a selected account, but no message is added for this case.
            if (movmnt == 7 && ((object)AccountObj == null || AccountObj.Account_ID == 0)) ErrCnt += 1;
            if (movmnt == 20 && ((object)AccountObj == null || AccountObj.Account_ID == 0)) ErrCnt += 1;

            //----- check over credi limit

            if (movmnt == 7 && Customer_Limit > 0 && (CustomerCurrentCredit + (_Total + _VATLIN)) >= Customer_Limit)
            {
                ErrCnt += 1;
                if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                ErrMsgs += "عفوا العميل تجاوز الحد الإتماني";
            }
            //------- Apply ZATAC
            if (DBL.AppSetting.ZATCA)
            {
                // With ZATCA on, returns must reference an original invoice, and only LoadInvoice
                // sets ourref.
                if (movmnt == 4 || movmnt == 20)
                {
                    if (string.IsNullOrEmpty(hdObj.ourref))
                    {
                        ErrCnt++;
                        if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                        ErrMsgs += "يجب استخدام زر الإسترجاع لتحميل الفواتير واختيار المرتجع منها";
                    }
                }
            }
            // Adds the invoice-type and customer-data errors, which TaxInvValidation appends to
            // ErrMsgs itself.
            ErrCnt += TaxInvValidation();

            // With ChkReturns on, a return needs its original invoice loaded. CheckItemsToReturn
            // then compares the original lines, earlier returns and current lines, and any line it
            // returns counts as an error.
            if (DBL.AppSetting.ChkReturns && (movmnt == 4 || movmnt == 20))
            {
                if (LoadedInvoice == null || LoadedInvoice?.Count == 0)
                {
                    // This assigns rather than appends, so any earlier messages are replaced while
                    // ErrCnt still counts them.
                    ErrMsgs = "الرجاء تحميل الفاتورة الأصلية";
                    ErrCnt++;
                }
                else
                {
                    List<Entity.TransactionDT> _Dups = DBL.InvoiceTools.CheckItemsToReturn(LoadedInvoice, ReturnedItems, dtList);

                    if (_Dups?.Count > 0)
                    {
                        ErrMsgs = "الصنف غير موجود في الفاتورة / تجاوز الصنف حد الإرجاع";
                        ErrCnt++;
                    }
                }

            }


            if (ErrCnt == 0) return true; else return false;
        }

        /// <summary>
        /// Checks the selected VAT invoice type against the customer data.
        /// </summary>
        /// <returns>0 no error</returns>
        private int TaxInvValidation()
        {
            int ErrCnt = 0;

            //---- Enforce VAT Invoice

            if (DBL.AppSetting.AutInvTyp) // true to enforce Tax Invoice
            {
                // The check applies only when AutInvTyp is on and the selected customer or account
                // set EnforceVATInvoice.
                if (EnforceVATInvoice == true)
                {
                    // Convert.ToChar accepts both a char Tag and the one-character strings that
                    // Auto_Change_VAT_Invoice_Type stores.
                    char InvoiceType = Convert.ToChar(btnVATINVTYPE.Tag);
                    if (InvoiceType != 'T')
                    {
                        if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                        ErrMsgs += "لا يمكن إصدار فاتورة مبسطة لعميل يحمل رقم ضريبي";
                        ErrCnt += 1;
                    }
                }
            }




            // A tax invoice needs complete customer data. Cash modes 3 and 4 need a chosen
            // Customer, while credit modes check the Customer when one with an ID is set and
            // otherwise check the selected account.
            if (Convert.ToChar(btnVATINVTYPE.Tag) == 'T')
            {
                if ((movmnt == 3 || movmnt == 4) && (Customer == null || Customer.Customer_ID == 0))
                {
                    if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                    ErrMsgs += "يجب إدخال بيانات العميل ";
                    ErrCnt += 1;
                }
                else
                {
                    if (movmnt == 3 || movmnt == 4)
                    {

                        if (DBL.Tools.Validations.Check_Customer_Info(Customer) == false)
                        {
                            ErrCnt += 1;
                            if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                            // The messages come from DBL.Tools.Validations.ErrMsg after the call,
                            // and each is followed by the separator.
                            foreach (string s in DBL.Tools.Validations.ErrMsg)
                                ErrMsgs += s + "\n\r";
                        }

                    }
                    else if (movmnt == 7 || movmnt == 20 || movmnt == 35)
                    {
                        if (Customer?.Customer_ID == 0)
                        {
                            if (DBL.Tools.Validations.Check_Customer_Info(AccountObj) == false)
                            {
                                ErrCnt += 1;
                                if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                                foreach (string s in DBL.Tools.Validations.ErrMsg)
                                    ErrMsgs += s + "\n\r";
                            }
                        }
                        else
                        {
                            if (DBL.Tools.Validations.Check_Customer_Info(Customer) == false)
                            {
                                ErrCnt += 1;
                                if (ErrMsgs.Length > 0) ErrMsgs += "\n\r";
                                foreach (string s in DBL.Tools.Validations.ErrMsg)
                                    ErrMsgs += s + "\n\r";
                            }
                        }

                    }

                }
            }

            return ErrCnt;
        }
        /// <summary>
        /// Sets the invoice type from the party's tax identity. A non-empty VAT number with
        /// identification code TIN, trimmed and compared without case, forces 'T' and turns on
        /// enforcement; anything else, including empty arguments, selects 'S'.
        /// </summary>
        private void Auto_Change_VAT_Invoice_Type(string IDCODE, string VATNO)
        {
            EnforceVATInvoice = false;

            // Non-VAT setups and non-VAT operations leave the button unchanged and only clear the
            // enforcement flag.
            if (!DBL.VAT.VATOBJ.ISVAT || !DBL.VAT.ISVATTransaction(movmnt)) return;
            if (!string.IsNullOrEmpty((VATNO)) && string.Equals(IDCODE?.Trim(), "TIN", StringComparison.OrdinalIgnoreCase))
            {
                // The Tag is stored as a string here but as a char elsewhere. Every reader goes
                // through ToString or Convert.ToChar so both forms work.
                btnVATINVTYPE.Tag = "T";
                btnVATINVTYPE.Text = VATINVTYPE[char.Parse(btnVATINVTYPE.Tag.ToString())];

                EnforceVATInvoice = true;
            }
            else
            {

                btnVATINVTYPE.Tag = "S";
                btnVATINVTYPE.Text = VATINVTYPE[char.Parse(btnVATINVTYPE.Tag.ToString())];
                EnforceVATInvoice = false;
            }
        }
        /// <summary>
        /// Empties the item entry row after each add so the next scan starts clean.
        /// </summary>
        private void FClearItem()
        {
            txtCode.Text = "";
            txtDesc.Text = "";
            txtPRIC.Text = "00.00";
        }
        /// <summary>
        /// Replaces hdObj and dtList with new instances and resets every total and display box.
        /// LoadedInvoice and ReturnedItems are cleared so one return's original does not carry into
        /// the next invoice.
        /// </summary>
        private void FClear()
        {
            hdObj = new Entity.TransactionsHD();
            dtList = new List<Entity.TransactionDT>();
            AccountObj = new Entity.Accounting.cAccounts();
            txtAccountName.Text = "";
            txtCustoerName.Text = "";
            txtCustomerMobile.Text = "";
            E_INV = null;
            FClearItem();
            Display_DG();
            _Total = 0;
            _TQty = 0;
            _VATLIN = 0;
            txtOurRef.Text = "";
            lblQty.Text = "000";
            txtTotal.Text = "00.00";
            txtVATLIN.Text = "00.00";
            txtNET.Text = "00.00";
            lblNet.Text = "00.00";
            CustomerCurrentCredit = 0;
            Customer_Limit = 0;
            LoadedInvoice = null;
            ReturnedItems = null;


        }

        /// <summary>
        /// Looks up the code typed in txtCode in the default warehouse, applies any promotion, and
        /// then checks price, stock and sale status in that order. All three must pass before Add
        /// appends the line.
        /// </summary>
        public void QueryItem()
        {
            DBL.ITEMS itmDBL = new DBL.ITEMS();
            Entity.item itm = new Entity.item() { ItemCode = txtCode.Text.Trim() };
            bool isPriceOk = false;

            if (itm.ItemCode != "")
            {
                itm = itmDBL.getItem(itm.ItemCode, DefaultWH.wh_no);

                DBL.PROMO.getPromo(itm);
                // When POSZeroPR is on, a found item with a zero price is refused with a message.
                // Without the setting any price is accepted.
                if (itm.ID > 0 && DBL.AppSetting.POSZeroPR)
                {
                    if (itm.SalesPrice > 0)
                        isPriceOk = true;
                    else
                    {
                        isPriceOk = false;
                        if (cSingleTone.Lang == 'E') UnkownItemMsg = "You can not Sell Item with Zero Price .."; else UnkownItemMsg = "يجب ان يكون سعر البيع اكبر  من الصفر";
                        frmMessage frmMsg = new frmMessage(true, UnkownItemMsg);
                        frmMsg.ShowDialog();
                    }
                }
                else isPriceOk = true;

                // The stock check uses base units. With 2 boxes of 12 already on the invoice,
                // getItemInvQty gives 24, and scanning another box with QtyinUnite 12 checks 36.
                decimal CurrentQty = itm.QtyinUnite;
                if (itm.ID > 0 && DBL.InvoiceTools.CheckStock(movmnt, itm, (getItemInvQty(itm.ID) + CurrentQty)))
                {
                    if (DBL.InvoiceTools.CheckItemSaleStatus(itm))
                    {
                        if (isPriceOk)
                        {
                            txtCode.Text = itm.ItemCode;
                            txtDesc.Text = itm.ItemDescription;
                            txtPRIC.Text = itm.SalesPrice.ToString();
                            Add(itm);
                        }
                    }
                    else
                        txtCode.SelectAll();
                }
                else
                {

                    // Unknown items, and items that fail the stock check, only show a message when
                    // POUNITM is on. In every case the code is selected for retyping.
                    if (DBL.AppSetting.POUNITM)
                    {
                        if (cSingleTone.Lang == 'E') UnkownItemMsg = "Unknown Items ..."; else UnkownItemMsg = "تأكد الصنف غير معرف";
                        frmMessage frmMsg = new frmMessage(true, UnkownItemMsg);
                        frmMsg.ShowDialog();
                    }
                    txtCode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Appends a line built from an item, or merges it into the last line. Prices are stored
        /// without VAT, and totals and the grid are refreshed afterwards.
        /// </summary>
        private void Add(Entity.item itm)
        {
            if (itm != null && itm.ID > 0)
            {
                // Stamp the item in Barcodes till next operation
                if (ItemsList.Find(x => x.ID == itm.ID) == null)
                    ItemsList.Add(itm);
                else
                    ItemsList.Find(x => x.ID == itm.ID).Stock = itm.Stock;


                Entity.TransactionDT dt = new Entity.TransactionDT();
                dt.INVLN = dtList.Count + 1;
                dt.Item_ID = itm.ID;
                dt.Item_Code = itm.ItemCode;

                dt.ItemDescription = itm.ItemDescription;
                // A missing or blank English description falls back to the Arabic one so the
                // English grid column is never empty.
                if (itm.ItemDescription_En != null && itm.ItemDescription_En.Trim() != "")
                    dt.ItemDescription_En = itm.ItemDescription_En;
                else
                    dt.ItemDescription_En = itm.ItemDescription;

                //---- PRICE Apply VAT ----
                decimal SalesPrice = 0;
                decimal MinPrice = 0;

                // When shelf prices include VAT, both prices are divided by 1 plus the rate. At a
                // 15 rate a shelf price of 115 becomes a stored net price of 100, and VATAMT is
                // computed on that 100.
                if (DBL.VAT.VATOBJ.ISVAT && DBL.AppSetting.SalesPriceIncVAT && itm.ISVAT)
                {
                    MinPrice = (itm.MinPrice) / (1 + (DBL.VAT.VATOBJ.VATPER / 100));
                    SalesPrice = (itm.SalesPrice) / (1 + (DBL.VAT.VATOBJ.VATPER / 100));
                    dt.VATAMT = DBL.VAT.getVATAMT(SalesPrice);
                }
                else
                {
                    MinPrice = (itm.MinPrice);
                    SalesPrice = (itm.SalesPrice);
                    if (itm.ISVAT)
                        dt.VATAMT = DBL.VAT.getVATAMT(itm);
                    else
                        dt.VATAMT = 0;
                }
                dt.VAT = DBL.VAT.getVATPER(itm);
                dt.Item_Price = SalesPrice;
                dt.Item_Min_Price = MinPrice;
                dt.Item_Cost = itm.ItemBPrice;
                dt.UnitName = itm.UnitName;
                dt.Item_qty = itm.ITMQTY;
                dt.Unit_Qty = itm.QtyinUnite;
                // The line total includes VAT per unit: quantity times (net price plus VATAMT).
                dt.Item_Total = dt.Item_qty * (dt.Item_Price + dt.VATAMT); // in case of VAT                 
                // Expiry is kept only when the Expired setting is on. Otherwise 0 is stored and
                // Format_DataGrid hides the column.
                if (DBL.AppSetting.Expired)
                    dt.Expired = itm.Expired;
                else
                    dt.Expired = 0;
                dt.WH_NO = DefaultWH.wh_no;
                dt.WH_DESC = DefaultWH.wh_desc;
                // With POSSmQty on, a scan of the same item ID and code as the last line adds its
                // quantity to that line and recomputes its total. Only consecutive scans merge; an
                // earlier line with the same item is not touched.
                if (DBL.AppSetting.POSSmQty)
                {
                    if (dtList != null && dtList.Count > 0 && dtList[dtList.Count - 1].Item_ID == dt.Item_ID && dtList[dtList.Count - 1].Item_Code == dt.Item_Code)
                    {
                        dtList[dtList.Count - 1].Item_qty += itm.ITMQTY;
                        dtList[dtList.Count - 1].Item_Total = dtList[dtList.Count - 1].Item_qty * (SalesPrice + dt.VATAMT);
                    }
                    else
                        dtList.Add(dt);
                }
                else
                {
                    dtList.Add(dt);
                }
                ActiveLine = dt;
                // CINX points at the last line, which is either the appended line or the merged
                // one.
                CINX = dtList.Count - 1;
                Calcolate_Totals();
                FClearItem();

                Display_DG();


            }
        }
        /// <summary>
        /// Removal works only on an unsaved invoice, since btnSave is disabled while a saved one is
        /// shown. Totals are recomputed, selection moves to the last line and the lines are
        /// renumbered.
        /// </summary>
        private void RemoveActiveLine()
        {
            if (ActiveLine != null && btnSave.Enabled)//Disallow removing transaction after save
            {
                dtList.Remove(ActiveLine);
                Calcolate_Totals();
                if (dtList.Count > 0)
                {
                    ActiveLine = dtList[dtList.Count - 1];
                    CINX -= 1;
                }
                else
                    ActiveLine = null;

                RegenerateSN();

                Display_DG();
            }
        }

        private void RegenerateSN()
        {
            //--- Regenerate SNs
            int i = 1;
            foreach (Entity.TransactionDT dt in dtList)
            { dt.INVLN = i; i += 1; }
        }
        /// <summary>
        /// frmPrice receives the same line object and edits it directly. Totals and the grid are
        /// refreshed once the dialog closes.
        /// </summary>
        private void ChagePrice()
        {
            if ((object)ActiveLine != null && DBL.AppSetting.POCNGPRIC)
            {
                frmPrice frm = new frmPrice();
                frm.TransactionDT = ActiveLine;
                frm.ShowDialog();
                Calcolate_Totals();

                Display_DG();
            }
        }
        /// <summary>
        /// Works out the change in base units and checks stock for the invoice's new total. For
        /// example, old quantity 2, new 5 and Unit_Qty 12 give +36, which is added to the item's
        /// current base quantity on the invoice.
        /// </summary>
        private void ChangeItemQty()
        {
            decimal ItemQty = 0;
            if ((object)ActiveLine != null)
            {
                frmQty qty = new frmQty();
                ItemQty = ActiveLine.Item_qty;
                qty.ItemQty = ActiveLine.Item_qty;
                qty.ShowDialog();

                decimal qty_diff = (qty.ItemQty - ItemQty) * ActiveLine.Unit_Qty;



                if (DBL.InvoiceTools.CheckStock(movmnt, ItemsList.Find(x => x.ID == ActiveLine.Item_ID), getItemInvQty(ActiveLine.Item_ID) + qty_diff))
                {
                    // If the stock check passes, the new quantity and its total with VAT are
                    // applied. If it fails, the old quantity is restored.
                    ActiveLine.Item_qty = qty.ItemQty;
                    ActiveLine.Item_Total = ActiveLine.Item_qty * (ActiveLine.Item_Price + ActiveLine.VATAMT);
                    Calcolate_Totals();
                    Display_DG();
                }
                else
                    ActiveLine.Item_qty = ItemQty;

            }
        }


        /// <summary>
        /// Rebuilds every total from dtList. For qty 2, price 100, discount 10 per unit and VAT 15:
        /// _Total 200, _TDisc 20, _VATLIN 2 × 90 × 15 / 100 = 27, vatable base 180, net 200 − 20 +
        /// 27 = 207.
        /// </summary>
        private void Calcolate_Totals()
        {

            _Total = 0;
            _VATLIN = 0;
            _TQty = 0;
            _TDisc = 0;
            _VATABLEAMT = 0;
            txtTotal.Text = "00.00";
            txtVATLIN.Text = "00.00";
            txtNET.Text = "00.00";
            lblNet.Text = "00.00";

            txtDISC.Text = "00.00";


            foreach (Entity.TransactionDT x in dtList)
            {
                _Total += (x.Item_qty * x.Item_Price);
                _TQty += x.Item_qty;
                _TDisc += (x.Item_qty * x.Item_Discount);
                if (DBL.VAT.VATOBJ.ISVAT)
                {
                    // A line counts as taxable when its VAT field is above zero, but the tax is
                    // charged at the global VATPER rate, not at the line's own value.
                    if (x.VAT > 0)
                    {
                        _VATLIN += (x.Item_qty * ((x.Item_Price - x.Item_Discount) * DBL.VAT.VATOBJ.VATPER) / 100);
                        _VATABLEAMT += (x.Item_qty * (x.Item_Price - x.Item_Discount));
                    }

                }
                else _VATLIN += 0;





            }

            lblQty.Text = _TQty.ToString("n");
            txtTotal.Text = string.Format("{0:n}", _Total);
            // The discount shown and later passed to frmTotals is expressed in DISCTYPE's form by
            // getDiscPerc.
            TDiscPer = DBL.InvoiceTools.getDiscPerc(DBL.AppSetting.DISCTYPE, _Total, _TDisc);
            txtDISC.Text = string.Format("{0:n}", TDiscPer);
            txtVATLIN.Text = string.Format("{0:n}", _VATLIN);
            // Net is the pre-discount total minus the discount plus VAT. FValidate parses txtNET
            // back to refuse empty or zero invoices.
            txtNET.Text = string.Format("{0:n}", (_Total - _TDisc + _VATLIN));
            lblNet.Text = string.Format("{0:n2}", (_Total - _TDisc + _VATLIN));
        }
        /// <summary>
        /// Keeps CINX within 0..Count-1 before selecting. For example, pressing Up on the first row
        /// gives -1, which becomes 0. The KeyDown guard ensures the list is not empty.
        /// </summary>
        private void SelectItems()
        {
            if (CINX < 0) CINX = 0;
            if (CINX >= dtList.Count) CINX = dtList.Count - 1;

            dgInv.Rows[CINX].Selected = true;
            dgInv.FirstDisplayedScrollingRowIndex = CINX;
            ActiveLine = dtList[CINX];
        }



        /// <summary>
        /// Columns are generated from TransactionDT property names at every rebind, so this has to
        /// run after each Display_DG. A renamed property breaks the column lookups by name.
        /// </summary>
        private void Format_DataGrid()
        {
            dgInv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgInv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //--Hidden
            dgInv.Columns["En_UnitName"].Visible = false;
            dgInv.Columns["Unit_Qty"].Visible = false;
            dgInv.Columns["WH_DESC"].Visible = false;

            //---Visible

            dgInv.Columns["INVLN"].HeaderText = strSN; // SN
            dgInv.Columns["INVLN"].FillWeight = 5;

            dgInv.Columns["Item_Code"].HeaderText = strCode; // Code
            dgInv.Columns["Item_Code"].FillWeight = 15;

            if (cSingleTone.Lang == 'E')
            {
                dgInv.Columns["ItemDescription_En"].HeaderText = strDesc; // Desc
                dgInv.Columns["ItemDescription_En"].FillWeight = 30;

                dgInv.Columns["ItemDescription"].Visible = false;
            }
            else
            {
                dgInv.Columns["ItemDescription"].HeaderText = strDesc; // Desc
                dgInv.Columns["ItemDescription"].FillWeight = 30;

                dgInv.Columns["ItemDescription_En"].Visible = false;
            }



            dgInv.Columns["UnitName"].HeaderText = strUnit; // unit
            dgInv.Columns["UnitName"].FillWeight = 8;

            dgInv.Columns["Item_qty"].HeaderText = strQty; // qty
            dgInv.Columns["Item_qty"].FillWeight = 8;
            dgInv.Columns["Item_qty"].DefaultCellStyle.Format = "n";

            dgInv.Columns["Item_Price"].HeaderText = strPrice; // Price
            dgInv.Columns["Item_Price"].FillWeight = 10;
            dgInv.Columns["Item_Price"].DefaultCellStyle.Format = "n";

            //----------Apply VAT
            dgInv.Columns["VATAMT"].Visible = DBL.VAT.VATOBJ.ISVAT;
            if (DBL.VAT.VATOBJ.ISVAT)
            {
                dgInv.Columns["VATAMT"].HeaderText = strVAT;
                dgInv.Columns["VATAMT"].FillWeight = DBL.VAT.VATOBJ.ISVAT ? 10 : 0;
                dgInv.Columns["VATAMT"].DefaultCellStyle.Format = "n";
            }

            dgInv.Columns["Item_Total"].HeaderText = strTota; // Total
            dgInv.Columns["Item_Total"].FillWeight = 10;
            dgInv.Columns["Item_Total"].DefaultCellStyle.Format = "n";

            dgInv.Columns["Item_Note"].HeaderText = strNote; // Note
            dgInv.Columns["Item_Note"].FillWeight = 12;
            dgInv.Columns["Item_Note"].Visible = false;

            if (DBL.AppSetting.Expired)
            {
                dgInv.Columns["Expired"].HeaderText = strExpiration; //Expiration
                dgInv.Columns["Expired"].FillWeight = 10;
                dgInv.Columns["Expired"].DefaultCellStyle.Format = DBL.DateTools.getExpireationFormat();
            }
            else dgInv.Columns["Expired"].Visible = false;
            // Mono keeps an AutoSize header row at its first height, too low for the scaled header font to show.
            dgInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgInv.ColumnHeadersHeight = (dgInv.ColumnHeadersDefaultCellStyle.Font ?? dgInv.Font).Height + 8;
        }

        /// <summary>
        /// Rebinds through a new BindingSource each time because List&lt;T&gt; raises no change
        /// notifications. Sorting is turned off so grid row indexes stay equal to dtList indexes.
        /// </summary>
        private void Display_DG()
        {
            BindingSource src = new BindingSource();
            src.DataSource = dtList;
            dgInv.DataSource = src;

            foreach (DataGridViewColumn c in dgInv.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;


            if (dtList != null && dtList.Count > 0)
                dgInv.FirstDisplayedScrollingRowIndex = dtList.Count - 1;

            // ActiveLine is set to null when it is no longer in the list, for example after a bulk
            // delete, so later edits do not touch a detached line.
            if (ActiveLine != null)
            {
                if (dtList.Count > 0 && dtList.IndexOf(ActiveLine) > -1)
                    dgInv.Rows[dtList.IndexOf(ActiveLine)].Selected = true;
                else ActiveLine = null;
            }
            Format_DataGrid();



        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }
        private async Task btnSave_Click(object sender, EventArgs e)
        {
            await FSave();
        }
        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            ChangeItemQty();
        }
        private void btnQtyCnt_Click(object sender, EventArgs e)
        {
            Disply_Other_Units();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Item_Delete();
        }
        /// <summary>
        /// With POBARDELT on, frmDelete edits the whole dtList it receives. Totals, numbering and
        /// the grid are then rebuilt, and the supervisor is logged off so the next delete needs a
        /// new login. Otherwise only the active line is removed.
        /// </summary>
        private void Start_Delete()
        {
            if (DBL.AppSetting.POBARDELT)
            {
                frmDelete frmDel = new frmDelete();
                frmDel.lst = dtList;
                frmDel.ShowDialog();

                Calcolate_Totals();
                RegenerateSN();

                Display_DG();
                LoggOffObserver();
            }
            else
                RemoveActiveLine();




        }
        /// <summary>
        /// When POSDTLMT is on, deletes need a supervisor login once. IsObserver then stays true
        /// until a bulk delete or Alt+Q logs the supervisor off.
        /// </summary>
        private void Item_Delete()
        {
            if (DBL.AppSetting.POSDTLMT)
            {
                if (IsObserver == false)
                {
                    frmObserverLogin frmObs = new frmObserverLogin();
                    frmObs.ShowDialog();
                    if (frmObs.Athorised)
                    {
                        IsObserver = true;
                        ptrObserver.Visible = true;
                        Start_Delete();
                    }
                    else
                    {
                        ptrObserver.Visible = false;
                        IsObserver = false;
                    }
                }
                else
                    Start_Delete();
            }
            else
                Start_Delete();
        }

        private void LoggOffObserver()
        {
            IsObserver = false;
            ptrObserver.Visible = false;
        }
        private void btnAccounts_Click(object sender, EventArgs e)
        {
            List_Account();
        }

        private void btnOpenDrowers_Click(object sender, EventArgs e)
        {

        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryItem();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
        /// control. The handler is async void because F10 awaits FSave.
        /// </summary>
        private async void frmTransactions_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        // The guard allows a move only from a valid index, and SelectItems clamps
                        // the result. On an empty list both arrow keys do nothing.
                        if (CINX <= dtList.Count - 1 && CINX >= 0)
                        {
                            CINX -= 1;
                            SelectItems();
                        }
                        break;
                    }
                case Keys.Down:
                    {
                        if (CINX <= dtList.Count - 1 && CINX >= 0)
                        {
                            CINX += 1;
                            SelectItems();
                        }
                        break;
                    }
                case Keys.F1:
                    FNew();
                    break;
                case Keys.F2:
                    Disply_Other_Units();
                    break;
                case Keys.F3:
                    ChagePrice();
                    break;
                case Keys.F4:
                    ChangeItemQty();
                    break;
                case Keys.F5:
                    FindItem();
                    break;
                case Keys.F6:
                    {
                        if (DBL.AppSetting.Expired)
                            ChageDate();
                        else
                            Show_Cost();

                        break;
                    }
                case Keys.F7:
                    Item_Delete();
                    break;
                case Keys.F8:
                    FPrint();
                    break;
                case Keys.F9:
                    List_Account();
                    break;
                case Keys.F10:
                    await FSave();
                    break;
                case Keys.F11:
                    Check_Item_Price();
                    break;
                case Keys.F12:
                    Open_Cash_Drawer();
                    break;
                // Right arrow shows the cost popup for the active line only when POPCOST is on,
                // then takes focus back to the form.
                case Keys.Right:
                    {
                        if (DBL.AppSetting.POPCOST)
                        {
                            if (ActiveLine != null) DBL.InvoiceTools.ShowPopCost(ActiveLine.Item_Code, cSingleTone.UserInfo.CanSeeCost);
                            Focus();
                            Select();
                        }
                        break;
                    }
                case Keys.Left:
                    break;
                // Any other key moves focus to the code box so scanner input lands there. The
                // exception is while the customer mobile box has focus, where AutoCodeFoucs is
                // false.
                default:
                    {
                        if (AutoCodeFoucs)
                            ActiveControl = txtCode;
                        break;
                    }

            }
            // This runs after the switch, so Alt+Q also goes through the default branch above.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Q)
            {
                LoggOffObserver();
            }
        }

        /// <summary>
        /// Builds the lookup key in a local header object, so the form's hdObj stays unchanged. The
        /// loaded lines' totals here exclude VAT.
        /// </summary>
        private void display_invoice(int invno)
        {
            Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
            hdObj.Operation_ID = movmnt;
            hdObj.issyear = cSingleTone.issdat.Year;
            hdObj.MCNO = cSingleTone.MCNO;
            hdObj.Transaction_No = invno;
            Entity.TransactionsHD hd = hdDAL.getByNumber(hdObj);

            if (hd != null)
            {
                dtList = dtDAL.getByHeader(hd);
                foreach (Entity.TransactionDT x in dtList)
                {
                    x.Item_Total = x.Item_qty * x.Item_Price;
                    inv.Items_Qty += (float)x.Item_qty;
                }
                Display_DG();
                Calcolate_Totals();
            }

        }

        /// <summary>
        /// Loads the printer class named by POSINVPAPER from DBL at run time. When loading fails,
        /// inv is null and FPrint skips printing.
        /// </summary>
        private void Printing_INT()
        {

            if (cSingleTone.POSINVPAPER != null && cSingleTone.POSINVPAPER.Trim() != "")
            {
                object obj = DBL.LoadDll.Load("DBL", cSingleTone.POSINVPAPER);
                if (obj != null)
                    inv = (DBL.Printing.Invoice.cPrintInvoice)obj;
                else
                    inv = null;
            }
        }
        /// <summary>
        /// Prints only a saved invoice with a loaded printer, attaching the e-invoice QR when one
        /// exists. The empty catch means printer errors never stop the sale flow.
        /// </summary>
        private void FPrint()
        {
            if (hdObj.Transaction_ID > 0 && (object)inv != null)
            {
                try
                {
                    hdObj.Operation_Name = lblTitle.Text;
                    inv.VATNO = DBL.VAT.VATOBJ.VATNO;
                    inv.TrHD = hdObj;
                    inv.Items_Qty = (float)_TQty;

                    if (Customer != null) inv.Customer = Customer; else inv.Customer = new Entity.Customer();
                    inv.PrinterName = cSingleTone.PrinterName;


                    if (E_INV != null && E_INV.QR != "") inv.QR = E_INV.QR;
                    inv.Print(dtList);

                }
                catch { }
            }
        }

        /// <summary>
        /// Open Cash Drawers
        /// Attention: << Printer_Name must match the printer name in the printer control panel
        /// </summary>
        private void Open_Cash_Drawer()
        {



            try
            {


                // The printer name is taken from the session each time, so a printer change
                // applies to the next drawer open. The catch below ignores all errors.
                terObj.Printer_Name = cSingleTone.PrinterName;
                terObj.Open_Darawers();



            }
            catch { }
        }

        /// <summary>
        /// Switches the active line to a different unit barcode picked in frmUnits, replacing its
        /// code, unit factor, price and name while keeping the quantity.
        /// </summary>
        private void Disply_Other_Units()
        {
            if (ActiveLine != null && ActiveLine.Item_ID > 0)
            {
                frmUnits frm = new frmUnits();
                frm.Item_ID = ActiveLine.Item_ID;
                frm.ShowDialog();

                if (frm.Barcode != null && frm.Barcode.ID > 0)
                {
                    ActiveLine.Item_Code = frm.Barcode.barcode.Trim();
                    ActiveLine.Unit_Qty = frm.Barcode.untrate;
                    ActiveLine.Item_Price = frm.Barcode.untspric;
                    ActiveLine.UnitName = frm.Barcode.untaname.Trim();

                    //----------- Recalc VAT

                    if (DBL.VAT.VATOBJ.ISVAT && DBL.AppSetting.SalesPriceIncVAT && ActiveLine.VAT > 0)
                    {
                        ActiveLine.Item_Min_Price = frm.Barcode.untmspric / (1 + (DBL.VAT.VATOBJ.VATPER / 100));
                        ActiveLine.Item_Price = ActiveLine.Item_Price / (1 + (DBL.VAT.VATOBJ.VATPER / 100));
                        ActiveLine.VATAMT = DBL.VAT.getVATAMT(ActiveLine.Item_Price);
                    }
                    else
                    {
                        ActiveLine.Item_Min_Price = frm.Barcode.untmspric;
                        ActiveLine.Item_Price = frm.Barcode.untspric;
                        if (ActiveLine.VAT > 0)
                            ActiveLine.VATAMT = DBL.VAT.getVATAMT(frm.Barcode.untspric);
                        else
                            ActiveLine.VATAMT = 0;
                    }

                    ActiveLine.Item_Total = ActiveLine.Item_qty * (ActiveLine.Item_Price + ActiveLine.VATAMT);

                    Calcolate_Totals();

                    Display_DG();
                }
            }
        }

        /// <summary>
        /// Only credit modes open the account chooser. The account's balance is checked against its
        /// limit before the account is accepted.
        /// </summary>
        private void List_Account()
        {
            if (movmnt == 7 || movmnt == 20)
            {
                frmAccounts frm = new frmAccounts();
                frm.Account_Desc = 2;
                frm.ShowDialog();
                if ((object)frm.Selected_Account != null)
                {

                    //---- Check for Exceeding the Credit Limit
                    DAL.Accounting.cReports rptDAL = new DAL.Accounting.cReports();
                    Entity.Accounting.cAccounts AccObj = rptDAL.getAccountBalance(cSingleTone.ISSYEAR, frm.Selected_Account.Account_ID, DBL.AppSetting.ACCSYSTEM);

                    if (AccObj != null)
                    {
                        CustomerCurrentCredit = AccObj.Credit - AccObj.Debit;
                        Customer_Limit = frm.Selected_Account.CR_LMT;
                    }

                    // A credit sale to an account already at or over its limit is refused. For
                    // example, balance 1000 with limit 1000 is refused, while balance 999 is
                    // accepted.
                    if (movmnt == 7 && Customer_Limit > 0 && CustomerCurrentCredit >= Customer_Limit)
                    {
                        Show_User_Message("عفوا تجاوز الحد المسموح به", 0);

                    }
                    else
                    {

                        AccountObj = frm.Selected_Account;
                        string name = "";
                        if ((object)AccountObj != null)
                        {
                            if (cSingleTone.Lang == 'E')
                                name = AccountObj.Mobile_Number + " - " + AccountObj.Account_Name_En;
                            else name = AccountObj.Account_Name + " - " + AccountObj.Account_Number;
                        }
                        txtAccountName.Text = name;
                        // A credit sale posts the account as the credit side and a credit return
                        // as the debit side. FSave writes both IDs into the header.
                        if (movmnt == 7) Cr_Ac_ID = AccountObj.Account_ID;
                        else if (movmnt == 20) Db_Ac_ID = AccountObj.Account_ID;
                        hdObj.Cr_Account_Name = AccountObj.Account_Name;

                        //------- Apply VAT Effective Date 
                        Auto_Change_VAT_Invoice_Type(AccountObj.IdentificationCode, AccountObj.VATNO);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the search dialog instead of a typed code. It checks stock for one more selling
        /// unit, applies promotions, forces the quantity to 1 and appends through Add.
        /// </summary>
        private void FindItem()
        {
            frmItemSearch frm = new frmItemSearch();
            frm.ShowDialog();
            if (frm.SelectedItem != null)
            {

                decimal CurrentQty = frm.SelectedItem.QtyinUnite;

                if (DBL.InvoiceTools.CheckStock(movmnt, frm.SelectedItem, (getItemInvQty(frm.SelectedItem.ID) + CurrentQty)))
                {

                    //--- Check if the Item has a promotion
                    DBL.PROMO.getPromo(frm.SelectedItem);
                    frm.SelectedItem.ITMQTY = 1;
                    Add(frm.SelectedItem);
                }
            }
        }

        private void btnFindItem_Click(object sender, EventArgs e)
        {
            FindItem();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void Check_Item_Price()
        {
            checkPrice frm = new checkPrice();
            frm.ShowDialog();
        }

        private void btnItemPrice_Click(object sender, EventArgs e)
        {
        }

        private void btnCashDrawer_Click(object sender, EventArgs e)
        {
            Open_Cash_Drawer();
        }

        private void btnCheckPrice_Click(object sender, EventArgs e)
        {
            Check_Item_Price();
        }

        /// <summary>
        /// Closing is cancelled while any lines are listed, including while a saved invoice is
        /// shown. Change_Invoice_Type empties dtList before calling Close for this reason.
        /// </summary>
        private void frmTransactions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dtList != null && dtList.Count > 0) e.Cancel = true;
        }






        #region Customers
        /// <summary>
        /// Enter looks the customer up by mobile. If none is found, the customer form opens with
        /// the number filled in, and a cancelled form leaves the previous customer in place because
        /// Fill_Customer_Info ignores a result without an ID.
        /// </summary>
        private void txtCustomerMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DAL.cCuostomer cstDal = new DAL.cCuostomer();
                Entity.Customer c = cstDal.Find(txtCustomerMobile.Text.Trim());

                if (c?.Customer_ID > 0)
                {
                    Fill_Customer_Info(c);
                }
                else
                {
                    txtCustoerName.Text = "";
                    POS.Customers.frmCustomers frm = new POS.Customers.frmCustomers();
                    frm.txtMobile.Text = txtCustomerMobile.Text.Trim();
                    frm.ShowDialog();

                    Fill_Customer_Info(frm.CustomerObj);
                }
            }
        }
        /// <summary>
        /// False while the mobile box has focus, so typed digits are not pulled into txtCode by the
        /// form's KeyDown default branch.
        /// </summary>
        bool AutoCodeFoucs = true;
        private void txtCustomerMobile_Enter(object sender, EventArgs e)
        {
            AutoCodeFoucs = false;
        }
        private void txtCustomerMobile_Leave(object sender, EventArgs e)
        {
            AutoCodeFoucs = true;
        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            POS.Customers.frmSearch frm = new POS.Customers.frmSearch();
            frm.ShowDialog();

            Fill_Customer_Info(frm.Customer);
        }

        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            Clear_Customer_Info();
        }

        /// <summary>
        /// Opens the customer form in edit mode when a customer is chosen and in create mode
        /// otherwise. Any result with an ID becomes the invoice's customer.
        /// </summary>
        private void btnCustAction_Click(object sender, EventArgs e)
        {
            POS.Customers.frmCustomers frm;
            if (Customer?.Customer_ID > 0) frm = new POS.Customers.frmCustomers(Customer.Customer_ID);
            else frm = new POS.Customers.frmCustomers();


            frm.ShowDialog();
            Fill_Customer_Info(frm.CustomerObj);
        }

        /// <summary>
        /// Only a customer with a positive ID replaces Customer, and it then drives the invoice
        /// type. Anything else only resets the action button image.
        /// </summary>
        private void Fill_Customer_Info(Entity.Customer _Customer)
        {

            if (_Customer?.Customer_ID > 0)
            {
                Customer = _Customer;
                txtCustoerName.Text = Customer.Customer_Name;
                txtCustomerMobile.Text = Customer.Customer_Mobile;
                btnCustAction.Image = Properties.Resources.Edit16;

                //------- Apply VAT Effective Date 
                Auto_Change_VAT_Invoice_Type(Customer.IdentificationCode, Customer.VATNO);
            }
            else
                btnCustAction.Image = Properties.Resources.filenew;
        }

        /// <summary>
        /// Sets Customer to null rather than an empty object. Passing empty strings then resets a
        /// VAT transaction to the simplified type and turns enforcement off.
        /// </summary>
        private void Clear_Customer_Info()
        {
            if (Customer?.Customer_ID > 0)
            {
                Customer = null;
                txtCustoerName.Text = "";
                txtCustomerMobile.Text = "";
                btnCustAction.Image = Properties.Resources.filenew11;

                //------- Apply VAT Effective Date 
                Auto_Change_VAT_Invoice_Type("", "");
            }
        }
        #endregion

        private void btnChangeInvoice_Click(object sender, EventArgs e)
        {
            Change_Invoice_Type();
        }
        /// <summary>
        /// Moves an unsaved invoice between cash sale (3) and credit sale (7) by opening a new form
        /// in the other mode and handing it the lines. Every other mode does nothing.
        /// </summary>
        private void Change_Invoice_Type()
        {
            int m = 0;
            if (movmnt == 3) m = 7;
            else if (movmnt == 7) m = 3;

            if (m > 0 && hdObj.Transaction_ID == 0)
            {
                frmTransactions frmNew = new frmTransactions(m);
                frmNew.MdiParent = MdiParent;
                frmNew.StartPosition = FormStartPosition.CenterParent;
                // Show raises the new form's Load, which already starts a fresh invoice. FNew then
                // does nothing because that form's Transaction_ID is 0.
                frmNew.Show();
                frmNew.FNew();
                //--- Remove the Autonumber
                foreach (Entity.TransactionDT x in dtList)
                    x.ID = 0;

                // The new form gets a copy of the list holding the same line objects, with IDs
                // cleared so they save as new rows. This form's list is then emptied so
                // FormClosing allows the Close.
                frmNew.dtList = new List<Entity.TransactionDT>(dtList);
                frmNew.Calcolate_Totals();
                frmNew.Display_DG();

                dtList = new List<Entity.TransactionDT>();
                Display_DG();
                Close();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }






        private void btnChangeType_Click(object sender, EventArgs e)
        {
            Change_Invoice_Type();
        }

        private void btnLoadInvoice_Click(object sender, EventArgs e)
        {
            LoadInvoice();
        }

        /// <summary>
        /// Console.Beep blocks for the full second, and DoWork runs on a worker thread, so the UI
        /// thread is not held.
        /// </summary>
        private void bgwBeebing_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.Beep(5000, 1000);
        }

        /// <summary>
        /// Scales the fonts and row height to the grid width relative to 866 px. At width 1299 the
        /// factor is 1.5, giving 18 pt cells, 19.5 pt headers and 42 px rows.
        /// </summary>
        private void frmTransactions_Resize(object sender, EventArgs e)
        {
            dgInv.DefaultCellStyle.Font = new Font("Segoe UI", 12 * (dgInv.Width / 866F), FontStyle.Regular);
            dgInv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 13 * (dgInv.Width / 866F), FontStyle.Bold);


            int RowHight = 28;
            dgInv.RowTemplate.Height = (int)(RowHight * (dgInv.Width / 866F));

            foreach (DataGridViewRow c in dgInv.Rows)
                c.Height = dgInv.RowTemplate.Height;

        }

        private void btnCustEdit_Click(object sender, EventArgs e)
        {
        }

        private void tableLayoutPanel4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Retries clearance for the e-invoice kept from the save or from Fill_Transaction, and
        /// hides the button once clearance succeeds.
        /// </summary>
        private async void btnClearance_Click(object sender, EventArgs e)
        {
            if ((object)E_INV != null&&E_INV.invoice != "")
                btnClearance.Visible = !await DBL.ZATCA.ZatcaHelper.do_Clearance(hdObj, E_INV);
        }

        private void mnuCashDrawer_Click(object sender, EventArgs e)
        {
            Open_Cash_Drawer();
        }
        /// <summary>
        /// The designer wires btnSave's Click to this handler, so it is the toolbar save path. The
        /// async void handler awaits FSave.
        /// </summary>
        private async void toolStripButton1_Click(object sender, EventArgs e)
        {
            await FSave();
        }

        /// <summary>
        /// The clicked row index is used directly as the dtList index, which holds because
        /// Display_DG turns off sorting.
        /// </summary>
        private void dgInv_Click_1(object sender, EventArgs e)
        {
            if (dtList != null && dtList.Count > 0)
            {
                CINX = dgInv.CurrentCell.RowIndex;
                ActiveLine = dtList[CINX];

            }
        }





        #region Load Additionals

        /// <summary>
        /// Reads the book account for BookObj's operation, which gives the price field name and the
        /// default debit and credit accounts. A cashier with a box account then overrides the cash
        /// side: credit for cash sales, debit for cash returns.
        /// </summary>
        void CreditDebit()
        {
            Entity.Book.BooksAccount bk = bookDAL.getBookAccount(BookObj);

            if (bk != null && bk.BOOKPRIC != null)
            {
                PricFieldName = bk.BOOKPRIC.Trim();
                Db_Ac_ID = bk.Db_ID;
                Cr_Ac_ID = bk.Cr_ID;
            }
            else PricFieldName = "";

            if (cSingleTone.UserInfo.Box_Acc_ID > 0)
            {
                if (movmnt == 3)
                    Cr_Ac_ID = cSingleTone.UserInfo.Box_Acc_ID;
                else if (movmnt == 4)
                    Db_Ac_ID = cSingleTone.UserInfo.Box_Acc_ID;
            }




        }

        /// <summary>
        /// The button Tags set in the designer choose the target: "+" next, "++" last, "-"
        /// previous, "--" first. A target outside the MxMn range is ignored. For example, with
        /// range 1..50, pressing next on 50 does nothing.
        /// </summary>
        void Navigate(object sender, EventArgs e)
        {
            int tNo = 0;
            ToolStripButton btn = (ToolStripButton)sender;
            switch (btn.Tag.ToString())
            {
                case "+":
                    tNo = hdObj.Transaction_No + 1;
                    break;
                case "++":
                    tNo = MxMn.Max;
                    break;
                case "-":
                    tNo = hdObj.Transaction_No - 1;
                    break;
                case "--":
                    tNo = MxMn.Min;
                    break;
            }

            if (tNo <= MxMn.Max && tNo >= MxMn.Min) Fill_Transaction(tNo);
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FPrint();
        }

        private void dgInv_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void btnCashDrawer_Click_1(object sender, EventArgs e)
        {
            Open_Cash_Drawer();
        }

        private void btnChangePirce_Click(object sender, EventArgs e)
        {
            ChagePrice();
        }

        private void btnFNew_Click(object sender, EventArgs e)
        {
            FNew();
        }

        /// <summary>
        /// Shows a saved invoice read-only, with Save and Change turned off. It reloads the header,
        /// customer, invoice type, e-invoice state and lines, and recomputes the displayed totals
        /// from the lines.
        /// </summary>
        private void Fill_Transaction(int NO)
        {
            btnSave.Enabled = false;
            btnChangeType.Enabled = false;
            ActiveLine = null;
            hdObj = hdDAL.getHD(cSingleTone.issdat.Year, movmnt, 1, NO);

            tsINVNO.Text = hdObj.Transaction_No.ToString();

            txtTotal.Text = hdObj.Card_Amount.ToString("n");
            txtDISC.Text = hdObj.Transaction_Discount.ToString();
            txtVATLIN.Text = hdObj.VATLIN.ToString();
            txtNET.Text = hdObj.Transaction_Amount.ToString("n");
            txtTotal.Text = (hdObj.Transaction_Amount - hdObj.Transaction_Discount).ToString();

            lblDISCTYPE.Text = hdObj.DISCTYPE.ToString();
            txtAccountName.Text = hdObj.Cr_Account_Name;

            if (hdObj.Customer_ID > 0)
            {
                txtCustoerName.Text = hdObj.Customer_Name.Trim();
                txtCustomerMobile.Text = hdObj.Customer_Mobile.Trim();
                Customer = new DAL.cCuostomer().Find(new Entity.Customer() { Customer_ID = hdObj.Customer_ID });
            }
            else
            {
                txtCustomerMobile.Text = "";
                txtCustoerName.Text = "";
                Customer = new Entity.Customer();
            }

            // Apply Invoice Type

            if (DBL.InvoiceTools.ISVATTRANSACTION(movmnt))
            {
                if (hdObj.InvType == 0)
                {
                    if (DBL.AppSetting.SInvType)
                        hdObj.InvType = 'S';
                    else hdObj.InvType = 'T';
                }
                PerInvoiceType(hdObj.InvType);
            }

            if (DBL.AppSetting.ZATCA)
            {
                E_INV = new DBL.ZATCA.EInvoice().getEInvoice(hdObj.InvType, hdObj.issyear, hdObj.Operation_ID, hdObj.Transaction_Dates, Int32.Parse(hdObj.MCNO), hdObj.Transaction_No);

                if (E_INV != null)
                {

                    // The clearance button shows only for tax invoices whose e-invoice is not yet
                    // cleared, so the cashier can retry.
                    if (hdObj.InvType == 'T' && E_INV.CLEARED == false)
                        btnClearance.Visible = true;
                    else btnClearance.Visible = false;

                }
                else btnClearance.Visible = false;
            }

            lblDateTime.Text = hdObj.Transaction_Dates.ToString("####/##/##");
            lblShift.Text = hdObj.shift.ToString();
            dtList = dtDAL.getTransactionDetails(hdObj.Transaction_ID);
            decimal _Total = 0;
            _TQty = 0;
            // Line totals here also include TAX1LIN, while the header total uses net price times
            // quantity only. Net is that total minus the stored discount plus the stored VATLIN.
            foreach (Entity.TransactionDT d in dtList)
            {
                d.Item_Total = (d.Item_Price + d.VATAMT + d.TAX1LIN) * d.Item_qty;
                _Total += d.Item_Price * d.Item_qty;
                _TQty += d.Item_qty;
            }

            hdObj.Transaction_Total = _Total;
            decimal DISC_AMT = DBL.InvoiceTools.getDiscAmount(hdObj.DISCTYPE, _Total, hdObj.Transaction_Discount);

            txtTotal.Text = _Total.ToString();
            txtNET.Text = (_Total - DISC_AMT + hdObj.VATLIN).ToString("n");

            Display_DG();
        }

        /// <summary>
        /// POSNAV shows or hides all four navigation buttons together.
        /// </summary>
        private void NavigataionBottons(bool Status)
        {
            btnFirst.Visible = Status;
            btnLast.Visible = Status;
            btnNext.Visible = Status;
            btnBack.Visible = Status;
        }

        /// <summary>
        /// Only a positive expiry from the dialog replaces the active line's value. Cancelling
        /// leaves the value unchanged.
        /// </summary>
        void ChageDate()
        {
            if (DBL.AppSetting.Expired && (object)ActiveLine != null && ActiveLine.Item_ID > 0)
            {
                frmExpireationDate frm = new frmExpireationDate();
                frm.Item_ID = ActiveLine.Item_ID;
                frm.ShowDialog();
                if (frm.Expired > 0)
                {
                    ActiveLine.Expired = frm.Expired;
                    Display_DG();
                }

            }
        }

        /// <summary>
        /// Loads chosen lines from an original invoice for a return. For credit returns, the
        /// original's credit account becomes this invoice's debit account. The original lines,
        /// earlier returns and reference number are stored for FValidate and FSave.
        /// </summary>
        private void LoadInvoice()
        {
            frmLoadInvoice frm = new frmLoadInvoice(movmnt);
            frm.ShowDialog();
            if (frm.SelectedItems?.Count > 0)
            {
                if (movmnt == 20)
                {
                    AccountObj = new Entity.Accounting.cAccounts()
                    {
                        Account_ID = frm.TrHD.Cr_Account_ID,
                        Account_Name = frm.TrHD.Cr_Account_Name,
                        Account_Number = frm.TrHD.Cr_Account_NO
                    };

                    txtAccountName.Text = AccountObj.Account_Name;
                    Db_Ac_ID = AccountObj.Account_ID;
                    hdObj.Dt_Account_Name = AccountObj.Account_Name;
                }

                LoadedInvoice = frm.SourceDT;
                ReturnedItems = frm.RetInv;
                hdObj.ourref = frm.INVNO.ToString();
                txtOurRef.Text = frm.INVNO.ToString();

                lblDISCTYPE.Text = DBL.AppSetting.DISCTYPE.ToString();

                int xsn = 1;

                // Loaded lines get ID 0 so they save as new rows, and they take the default
                // warehouse instead of the original one. Their totals include VAT and TAX1LIN, as on entry.
                foreach (Entity.TransactionDT dt in frm.SelectedItems)
                {
                    dt.INVLN = xsn;
                    dt.ID = 0;
                    dt.Item_Total = (dt.Item_Price + dt.VATAMT + dt.TAX1LIN) * dt.Item_qty;

                    dt.WH_NO = DefaultWH.wh_no;
                    dt.WH_DESC = DefaultWH.wh_desc;

                    dtList.Add(dt);
                    ActiveLine = dt;
                    CINX = dtList.Count - 1;
                    Calcolate_Totals();
                    FClearItem();
                    Display_DG();
                    xsn += 1;
                }
            }
        }

        /// <summary>
        /// Returns the item's quantity on the invoice in base units. For example, one line of 2 ×
        /// 12 and one of 3 × 1 give 27.
        /// </summary>
        private decimal getItemInvQty(int ITMID)
        {
            decimal xRet = 0;
            foreach (Entity.TransactionDT x in dtList)
            {
                if (x.Item_ID.ToString().Trim() != "")
                {
                    if (x.Item_ID == ITMID) xRet += (x.Item_qty * x.Unit_Qty);

                }
            }

            return xRet;
        }

        /// <summary>
        /// Only users allowed to see cost get the dialog, and only for a line with a real item.
        /// </summary>
        private void Show_Cost()
        {
            if (!cSingleTone.UserInfo.CanSeeCost) return;
            if ((object)ActiveLine == null || ActiveLine.Item_ID == 0) return;
            frmCosts frm = new frmCosts();
            frm.ActiveLine = ActiveLine;
            frm.ShowDialog();
        }
        /// <summary>
        /// The net box uses the digital font when POSDigFnt is on and Segoe UI otherwise.
        /// </summary>
        private void Format_NetLable()
        {
            if (DBL.AppSetting.POSDigFnt)
                lblNet.Font = new Font("DS-Digital", 25, FontStyle.Bold);
            else
                lblNet.Font = new Font("Segoe UI", 20, FontStyle.Bold);

            lblNet.RightToLeft = RightToLeft.No;
            lblNet.ForeColor = Color.Red;
            lblNet.BackColor = AppTheme.Primary;
            lblNet.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Switches between 'S' and 'T'. Tag is compared through ToString so both the char and
        /// string forms work, and the button is clickable only when CgInvType enabled it.
        /// </summary>
        private void btnVATINVTYPE_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            object _intVATINVTYPE = btn.Tag;
            if (_intVATINVTYPE?.ToString() == "T")
                btn.Tag = 'S';
            else if (_intVATINVTYPE?.ToString() == "S")
                btn.Tag = 'T';

            btn.Text = VATINVTYPE[char.Parse(btn.Tag.ToString())];

        }

        #region Variables

        string UnkownItemMsg = "";
        string PricFieldName = "";
        /// <summary>
        /// Lines of the original invoice being returned, and its earlier returns. LoadInvoice sets
        /// both and FClear resets both to null.
        /// </summary>
        List<Entity.TransactionDT> LoadedInvoice = null;
        List<Entity.TransactionsReturns> ReturnedItems = null;
        /// <summary>
        /// Lowest and highest saved invoice numbers, set in the constructor and in
        /// Generate_New_Invoice, which bound Navigate.
        /// </summary>
        Entity.MaxMin MxMn;
        DBL.Printing.Invoice.cPrintInvoice inv;
        /// <summary>
        /// Null after Clear_Customer_Info and an empty object after Generate_New_Invoice. Code
        /// reading it uses null checks or Customer_ID.
        /// </summary>
        Entity.Customer Customer;
        Entity.wherehouses DefaultWH;


        DAL.Books bookDAL = new DAL.Books();
        Entity.Books BookObj = new Entity.Books();

        //Accounts
        Entity.Accounting.cAccounts AccountObj;
        /// <summary>
        /// Debit and credit accounts written into the header at save. They come from CreditDebit,
        /// List_Account or LoadInvoice depending on the mode.
        /// </summary>
        int Db_Ac_ID = 0;
        int Cr_Ac_ID = 0;

        #endregion

    }

}
