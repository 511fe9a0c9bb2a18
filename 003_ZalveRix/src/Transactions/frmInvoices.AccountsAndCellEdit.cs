/*
 * Handles the invoice form's record navigation, account selection, header capture and grid cell
 * editing. Picking an account, either from a list dialog, a search dialog or a number typed into
 * txtACNo, fills the account fields, the supplier data, the customer balance and the VAT invoice
 * type. getInvData and getDGAsObject turn the form into the header object hd and a list of detail
 * lines for saving. Grid edits go through dgTransactionDetails_CellEndEdit, which uses the shared
 * _internalChange flag to ignore the nested end-edit events its own cell writes raise. Saved rows
 * whose item or values change are recorded in Stack4Delete and Stack4Edit.
 */
using Entity;
using ZalveRix.CustomControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        /// <summary>
        /// Moves between invoices using the tag of the clicked button: "+" next, "-" previous, "++"
        /// last (TrMax), "--" first (TrMin). Nothing happens unless Check_Edit_Delete_Stack()
        /// allows it. An unparsable transaction number leaves InvoiceNo at 0.
        /// </summary>
        private void Navigate(object sender, EventArgs e)
        {
            if (Check_Edit_Delete_Stack())
            {
                InvoiceNo = 0;
                int.TryParse(txtTransactionNo.Text, out InvoiceNo);
                ButtonsState(' ');
                Button b = (Button)sender;
                switch (b.Tag.ToString())
                {
                    case "+":
                        // At the upper bound no record is loaded and only the button states
                        // change; for example, with InvoiceNo 5 and TrMax 5, "+" disables Forward.
                        if (InvoiceNo < TrMax)
                        {
                            InvoiceNo++;
                            FillTransactionInfo(InvoiceNo, Invoice_Type_ID);
                            btnBackward.Enabled = true;
                        }
                        else
                        {
                            btnForward.Enabled = false;
                            btnBackward.Enabled = true;
                        }
                        break;
                    case "-":
                        if (InvoiceNo > TrMin)
                        {
                            InvoiceNo--;
                            FillTransactionInfo(InvoiceNo, Invoice_Type_ID);
                            btnForward.Enabled = true;
                        }
                        else
                        {
                            btnBackward.Enabled = false;
                            btnForward.Enabled = true;
                        }
                        break;
                    // The jump cases load TrMax or TrMin directly and leave InvoiceNo at the
                    // parsed value.
                    case "++":
                        FillTransactionInfo(TrMax, Invoice_Type_ID);
                        btnLastRecord.Enabled = false;
                        btnFirstRecord.Enabled = true;
                        break;
                    case "--":
                        FillTransactionInfo(TrMin, Invoice_Type_ID);
                        btnFirstRecord.Enabled = false;
                        btnLastRecord.Enabled = true;
                        break;
                }
            }
        }

       
        private void gbSALESMAN_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the form's controls and selected objects into the header hd, then attaches it to
        /// InvoiceDoc. int.Parse and decimal.Parse throw on empty or non-numeric book, number,
        /// total, discount, VAT or amount text. Fields read with TryParse fall back to 0.
        /// </summary>
        private void getInvData()
        {
            hd.Operation_Name = lblInvoiceType.Text;
            hd.Transaction_Title = txtTitle.Text;
            hd.Transaction_Dates = dtDate.getDateAsInt();
            hd.Tim = dtDate.getTimeByFormat(DBL.AppSetting.TimFT);
            hd.Cr_Account_ID = Cr_Ac_ID;
            hd.Cr_Account_Name = txtACName.Text;
            // Each VAT number comes from a separate account lookup by ID.
            hd.Cr_Account_VAT_NO = AccDAL.getAccount(Cr_Ac_ID).VATNO;
            hd.Dt_Account_ID = Db_Ac_ID;
            hd.Dt_Account_Name = txtACName.Text;
            hd.Db_Account_VAT_NO = AccDAL.getAccount(Db_Ac_ID).VATNO;
            hd.Book_ID = int.Parse(txtBookNo.Text);
            hd.Transaction_No = int.Parse(txtTransactionNo.Text);
            hd.Operation_ID = Invoice_Type_ID;
            hd.Transaction_Total = decimal.Parse(txtTotal.Text);
            hd.Transaction_Discount = decimal.Parse(txtDiscount.Text);
            hd.VATLIN = decimal.Parse(txtVAT.Text);
            hd.Transaction_Amount = decimal.Parse(txtTotalWithVAT.Text);
            hd.Customer_ID = CustomerObj.Customer_ID;
            hd.Customer_Name = CustomerObj.Customer_Name;
            hd.Customer_Mobile = CustomerObj.Customer_Mobile;
            hd.Customer_VATNO = CustomerObj.VATNO;
            InvoiceDoc.Customer = CustomerObj;
            hd.UserFullName = lblUserFullName.Text;
            InvoiceDoc.VATNO = DBL.VAT.VATOBJ.VATNO;
            // supplier_id is written only when a supplier with a positive ID is selected;
            // otherwise hd keeps its earlier value.
            if (SupplierObj != null && SupplierObj.ID > 0)
                hd.supplier_id = SupplierObj.ID;
            
            float FQty = 0;
            float.TryParse(txtQty.Text, out FQty);
            InvoiceDoc.Items_Qty = FQty;
            // char.Parse throws unless the discount-type text is exactly one character.
            if (cmbDiscType.Text.Trim() != "")
                hd.DISCTYPE = char.Parse(cmbDiscType.Text);
            hd.ourref = txtOurref.Text.Trim();
            hd.yorref = txtYorref.Text.Trim();
            decimal CAMT = 0;
            decimal CCAMT = 0;
            decimal TFAMT = 0;
            decimal.TryParse(txtCASHAMT.Text, out CAMT);
            decimal.TryParse(txtCARDAMT.Text, out CCAMT);
            decimal.TryParse(txtTransferAMT.Text, out TFAMT);
            // PAID and ExNote are taken from hdObj, not from controls on the form.
            hd.PAID = hdObj.PAID;
            hd.Cash_Amount = CAMT;
            hd.Card_Amount = CCAMT;
            hd.Transfare_Amount = TFAMT;
            if (txtTransferAMT.Tag != null)
                hd.Transfare_Ref = txtTransferAMT.Tag.ToString();
            if (txtTransferAMT.Tag != null)
                hd.Transfare_Ref = txtTransferAMT.Tag.ToString();
            if (txtSALCODE.Text.Trim() != "")
            {
                hd.SALCODE = int.Parse(txtSALCODE.Text);
                hd.SALNAME = txtSALNAME.Text;
            }
            // For VAT transactions the invoice type letter is stored in btnVATINVTYPE.Tag. If the
            // tag is not a single character, TryParse leaves '\0' and 'S' is used.
            if (DBL.InvoiceTools.ISVATTRANSACTION(hd.Operation_ID))
            {
                char invt = '\0';
                char.TryParse(btnVATINVTYPE.Tag.ToString(), out invt);
                if(invt!='\0')
                    hd.InvType = invt;
                else
                    hd.InvType = 'S'; //default not-knowen voucher
            }
            decimal tx1 = 0;
            decimal.TryParse(txtTAX1AMT.Text, out tx1);
            hd.TAX1AMT = tx1;
            hd.ExNote = hdObj.ExNote;
            // Car and driver IDs are reset to 0 when nothing valid is selected, so an earlier
            // value in hd is not carried over.
            if (_CarObj != null && _CarObj.CarID > 0)
                hd.CarID = _CarObj.CarID;
            else
                hd.CarID = 0;
            if(_DriverObj!=null && _DriverObj.DriverID > 0)
                hd.DriverID = _DriverObj.DriverID;
            else
                hd.DriverID = 0;
            // The first payment and balance are set on InvoiceDoc itself, not on the header.
            InvoiceDoc.TrHD = hd;
            decimal paid = 0;
            decimal balance = 0;
            decimal.TryParse(txtPaid.Text,out paid);
            decimal.TryParse(txtBalance.Text,out balance);
            InvoiceDoc.FirstPayment = paid;
            InvoiceDoc.BALANCE = balance;
        }

        /// <summary>
        /// Shows a running balance only for invoice type 7. The balance is computed up to date
        /// ToDat within the user's year. With CustID 0 it is taken over the whole account;
        /// otherwise it is filtered to that customer. Every other type clears the balance to 0 and
        /// empties the text box.
        /// </summary>
        private void getAccountBalance(int Acc_ID,int ToDat,int CustID)
        {
            if(Invoice_Type_ID==7)
            {
                Entity.Accounting.cAccounts obj = new Entity.Accounting.cAccounts();
                obj = AccDAL.getAccount(Acc_ID);
                pnlCreditBalance.Visible = true;
                DAL.Accounting.cReports R = new DAL.Accounting.cReports();
                if(CustID==0)
                    AccountBalance = R.getBalance(obj, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year, ToDat);
                else
                    AccountBalance = R.getBalance(obj,CustID, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year, ToDat);
                // "c2" formats the balance as currency in the current culture with two decimals.
                txtCustBalance.Text = AccountBalance.ToString("c2");
            }
            else
            {
                AccountBalance = 0;
                txtCustBalance.Text = "";
            }
        }

        /// <summary>
        /// Opens the account list dialog, filtered by invoice type, and applies the chosen account
        /// to the form. The account discount is reset first, so it stays 0 when the dialog is
        /// cancelled or the account is rejected.
        /// </summary>
        private void List_Account()
        {
            Cr_ACC_DISC = 0;
            GUI.Accounts.frmListAccount Frm = new GUI.Accounts.frmListAccount();

            // Types 1 and 2 use filter 1; types 7, 20, 21 and 28 use filter 2; types 3, 4, 26 and
            // 27 use filter 3. Any other type leaves the dialog's default.
            if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2) Frm.Acc_Desc = 1;
            else if (Invoice_Type_ID == 7 || Invoice_Type_ID == 20 || Invoice_Type_ID == 21 || Invoice_Type_ID == 28) Frm.Acc_Desc = 2;
            else if (Invoice_Type_ID == 3 || Invoice_Type_ID == 4 || Invoice_Type_ID == 26 || Invoice_Type_ID == 27) Frm.Acc_Desc = 3;
            Frm.ShowDialog();
            if (Frm.SelectedAccount != null && Frm.SelectedAccount.Account_ID > 0)
            {
                // The account must pass Can_Select_Account for this invoice type, accounting
                // system and year; otherwise a toast is shown and nothing changes.
                if (DBL.InvoiceTools.Can_Select_Account(Frm.SelectedAccount, Invoice_Type_ID, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year))
                {
                    // Customer info is cleared before the new account is applied, so the balance
                    // lookup below sees the customer state left after clearing.
                    Clear_Customer_Info();
                    ActiveAccount = Frm.SelectedAccount;
                    txtACNo.Text = Frm.SelectedAccount.Account_Number.ToString();
                    txtACName.Text = Frm.SelectedAccount.Account_Name;
                    GeneralAccount = Frm.SelectedAccount.Account_ID;
                    ISSUPVAT = Frm.SelectedAccount.ISVAT;
                    Fill_Customer_Supplier(Frm.SelectedAccount);
                    // On purchase invoices the Add VAT box follows the account's VAT flag.
                    if(DBL.InvoiceTools.ISPURCHASEINVOICE(Invoice_Type_ID))
                    {
                        if (ISSUPVAT)
                        {
                            ckAddVAT.Checked = true;
                        }
                        else ckAddVAT.Checked = false;
                    }
                    // A positive account discount percentage is shown and selects discount type
                    // index 1. Otherwise the discount is zeroed and getDiscountType() picks the
                    // type.
                    if (Frm.SelectedAccount.DISCPER > 0)
                    {
                        Cr_ACC_DISC = Frm.SelectedAccount.DISCPER;
                        txtDiscount.Text = Frm.SelectedAccount.DISCPER.ToString();
                        cmbDiscType.SelectedIndex = 1;
                    }
                    else
                    {
                        txtDiscount.Text = "0";
                        getDiscountType();
                    }
                    ptrISVAT.Visible = ISSUPVAT;
                    Fill_General_Account();
                    // The balance is read for Cr_Ac_ID, not the selected account's ID.
                    getAccountBalance(Cr_Ac_ID,dtDate.getDateAsInt(),CustomerObj.Customer_ID);
                    // This runs last, so the VAT invoice type reflects the newly selected
                    // account's identification code and VAT number.
                    Auto_Change_VAT_Invoice_Type(Frm.SelectedAccount.IdentificationCode,Frm.SelectedAccount.VATNO);
                }
                else
                {
                    DBL.User_Message.Show("لا يمكن إستخدام الحساب راجع الحسابات", null, DBL.ToastV2.ToastType.ToastMessage);
                }
            } 
        }

        /// <summary>
        /// For invoice types 1 and 2 it builds a new SupplierObj from the account's name, VAT
        /// number and GLN and shows them. Types 7 and 20 take no action, and other types are
        /// ignored.
        /// </summary>
        private void Fill_Customer_Supplier(Entity.Accounting.cAccounts Acc)
        {
            if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2)
            {
                SupplierObj = new Entity.Supplier() {SupplierName = Acc.Account_Name,VATNO=Acc.VATNO,GLN=Acc.GLN };
                txtSupplierName.Text = Acc.Account_Name;
                txtVATNO.Text = Acc.VATNO;
            }
            else if ((Invoice_Type_ID == 7||Invoice_Type_ID == 20))
            {
                
            }


        }

        /// <summary>
        /// Uses the account search dialog instead of the list. The selected account is applied as
        /// in List_Account, except the account discount and the Add VAT box are left untouched. The
        /// balance is read for the selected account's own ID.
        /// </summary>
        private void Find_Account()
        {
            GUI.Accounts.frmAccountSearch Frm = new GUI.Accounts.frmAccountSearch(true);
            Frm.ShowDialog();
            if (Frm.SelectedAccount != null && Frm.SelectedAccount.Account_ID > 0)
            {
                if (DBL.InvoiceTools.Can_Select_Account(Frm.SelectedAccount, Invoice_Type_ID, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year))
                {
                    Clear_Customer_Info();
                    ActiveAccount = Frm.SelectedAccount;
                    txtACNo.Text = Frm.SelectedAccount.Account_Number.ToString();
                    txtACName.Text = Frm.SelectedAccount.Account_Name;
                    GeneralAccount = Frm.SelectedAccount.Account_ID;
                    ISSUPVAT = Frm.SelectedAccount.ISVAT;
                    ptrISVAT.Visible = ISSUPVAT;
                    Fill_General_Account();
                    Fill_Customer_Supplier(Frm.SelectedAccount);
                    getAccountBalance(ActiveAccount.Account_ID, dtDate.getDateAsInt(),CustomerObj.Customer_ID);
                    Auto_Change_VAT_Invoice_Type(ActiveAccount.IdentificationCode, ActiveAccount.VATNO);

                }
                else
                {
                    DBL.User_Message.Show("لا يمكن إستخدام الحساب راجع الحسابات", null, DBL.ToastV2.ToastType.ToastMessage);
                }
            }
           
        }

        /// <summary>
        /// Resolves the account number typed in txtACNo. A number of 0 or less does nothing here. A
        /// number with no matching account opens the search dialog. Any exception clears
        /// GeneralAccount. In every case focus goes back to txtACNo while GeneralAccount is 0.
        /// </summary>
        private void GetAccountID()
        {
            ZalveRix.DB.cAccounts Ac = new ZalveRix.DB.cAccounts();
            try
            {    
                int accno = 0;
                int.TryParse(txtACNo.Text, out accno);
                if (accno > 0)
                {
                    Entity.Accounting.cAccounts Acc = AccDAL.getAccount(accno,false);
                    if (Acc!=null && Acc.Account_ID > 0)
                    {
                        // The VAT invoice type is updated before the permission check, so it
                        // changes even when the account is then rejected.
                        Auto_Change_VAT_Invoice_Type(Acc.IdentificationCode, Acc.VATNO);
                        if (DBL.InvoiceTools.Can_Select_Account(Acc, Invoice_Type_ID, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year))
                        {
                            ActiveAccount = Acc;
                            GeneralAccount = Acc.Account_ID;
                            txtACName.Text = Acc.Account_Name;
                        }
                        else
                            DBL.User_Message.Show("لا يمكن إستخدام الحساب راجع الحسابات", null, DBL.ToastV2.ToastType.ToastMessage);
                    }
                    else
                    {
                        Find_Account();
                    }
                }

            }
            catch
            {
                GeneralAccount = 0;
                txtACNo.Focus();
            }
            if (GeneralAccount == 0)
                txtACNo.Focus();
        }

        /// <summary>
        /// Opens the prescription form for the current row's item description. Rows with no
        /// description are skipped.
        /// </summary>
        private void Print_Prescription()
        {
            int RIndex = this.dgTransactionDetails.CurrentCell.RowIndex;
            if (RIndex > -1)
            {
                if (dgTransactionDetails["Description", RIndex].Value != null)
                {
                    string Description = dgTransactionDetails["Description", RIndex].Value.ToString();
                    GUI.Items.frmPrescription frmP = new GUI.Items.frmPrescription();
                    frmP.Item_Name = Description;
                    frmP.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Commits a pending cell edit and then any BindingSource edit, so typed values reach the
        /// grid and its data source before they are read for saving.
        /// </summary>
        private void PrepareGridBeforeSave(DataGridView dgv)
        {
            if (dgv.IsCurrentCellInEditMode)
            {
                dgv.EndEdit();
            }

            var bs = dgv.DataSource as BindingSource;
            if (bs != null)
            {
                bs.EndEdit();
            }
        }

        /// <summary>
        /// Returns true only when VAT is enabled, the invoice type is a VAT transaction, and the
        /// party has a non-empty VAT number with identification code "TIN". The code is compared
        /// case-insensitively after trimming. A selected customer is checked first; without one,
        /// the account number in txtACNo is looked up.
        /// </summary>
        private bool ShouldBeVATInv()
        {
            bool Is_VAT_Invoice = false;
            if (!(DBL.VAT.VATOBJ.ISVAT) || !(DBL.VAT.ISVATTransaction(this.Invoice_Type_ID))) return false;
            if (CustomerObj!=null && CustomerObj.Customer_ID>0)
            {
                if (!string.IsNullOrEmpty(CustomerObj.VATNO) && string.Equals(CustomerObj.IdentificationCode?.Trim(), "TIN", StringComparison.OrdinalIgnoreCase))
                    Is_VAT_Invoice = true;
            }
            else
            {
                int AccNo = 0;
                int.TryParse(txtACNo.Text, out AccNo);
                if (AccNo > 0)
                {
                    var Cus = new Entity.Accounting.cAccounts() { Account_Number = AccNo };
                    var ac = new DAL.Accounting.Accounts().getAccount(Cus);
                    if (!string.IsNullOrEmpty(ac.VATNO) && string.Equals(ac.IdentificationCode?.Trim(), "TIN", StringComparison.OrdinalIgnoreCase))
                        Is_VAT_Invoice = true;
                }
            }

            return Is_VAT_Invoice;
        }

        /// <summary>
        /// EnforceVATInvoice is cleared on every call and set again only when the AutInvTyp setting
        /// is on and the account qualifies as "TIN" with a VAT number. In that case the type is
        /// forced to 'T', and the button's text is looked up in VATINVTYPE.
        /// </summary>
        private void Auto_Change_VAT_Invoice_Type(string IDCODE, string VATNO)
        {
            EnforceVATInvoice = false;
            if (!(DBL.VAT.VATOBJ.ISVAT) || !(DBL.VAT.ISVATTransaction(Invoice_Type_ID))) return;
            if(DBL.AppSetting.AutInvTyp)
            {
                if (!string.IsNullOrEmpty(VATNO) && string.Equals(IDCODE?.Trim(), "TIN", StringComparison.OrdinalIgnoreCase))
                {
                    btnVATINVTYPE.Tag = "T";
                    btnVATINVTYPE.Text = VATINVTYPE[char.Parse(btnVATINVTYPE.Tag.ToString())];
                    EnforceVATInvoice = true;
                }
            }
        }

       
        /// <summary>
        /// Keeps the previous car when the dialog returns no car or a non-positive ID; otherwise
        /// the button shows type and number joined by "-".
        /// </summary>
        private void btnCar_Click(object sender, EventArgs e)
        {
            GUI.frmCarDriverList Frm = new GUI.frmCarDriverList('C');
            Frm.ShowDialog();
            if(Frm.SelectedCar != null && Frm.SelectedCar.CarID>0)
            {
                _CarObj = Frm.SelectedCar;
                btnCar.Text = _CarObj.CarType + "-" + _CarObj.CarNumber;
            }
        }

        /// <summary>
        /// Keeps the previous driver unless the dialog returns one with a positive ID.
        /// </summary>
        private void btnDriver_Click(object sender, EventArgs e)
        {
            GUI.frmCarDriverList Frm = new GUI.frmCarDriverList('D');
            Frm.ShowDialog();
            if (Frm.SelectedDriver != null && Frm.SelectedDriver.DriverID > 0)
            {
                _DriverObj = Frm.SelectedDriver;
                btnDriver.Text = _DriverObj.DriverName;
            }
        }

        /// <summary>
        /// Records edited rows as 1-based positions, and only for rows already saved (TrID above
        /// 0). Duplicates are skipped; for example, row index 0 with TrID 15 adds 1 once.
        /// </summary>
        private void RegisterEdit(int rowIndex, int TrID)
        {
            if (TrID > 0 && !Stack4Edit.Contains(rowIndex + 1))
                Stack4Edit.Add(rowIndex + 1);
        }
        /// <summary>
        /// Dispatches an end-edit by column index: 1 item code, 4 quantity, 6 sales price, 21 or 28
        /// warehouse. _internalChange is set around the work so that the cell writes inside those
        /// handlers, which raise this event again, return at once. The finally block clears the
        /// flag even if a handler throws.
        /// </summary>
        private void dgTransactionDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
            if (_internalChange) return;

            if (e.RowIndex < 0) return;

            int TrID = GetTrID(e.RowIndex);

            try
            {
                _internalChange = true;

                switch (e.ColumnIndex)
                {
                    case 1: // Item Code
                        HandleItemChange(e.RowIndex, TrID);
                        break;

                    case 4: // Qty
                        ChangeItemQty(e.RowIndex);
                        break;

                    case 6: // Sales Price
                        ChangeSalesPrice(e.RowIndex);
                        break;

                    case 21:
                    case 28: // Warehouse
                        FindWhereHouse(e.RowIndex);
                        break;
                }

                // Any column, including ones with no handler, marks a saved row as edited.
                RegisterEdit(e.RowIndex, TrID);
            }
            finally
            {
                _internalChange = false;
            }
        }
        /// <summary>
        /// Returns 0 when the Tra_ID cell is empty or not a number, which marks an unsaved row.
        /// </summary>
        private int GetTrID(int rowIndex)
        {
            int TrID = 0;
            int.TryParse(dgTransactionDetails["Tra_ID", rowIndex].Value?.ToString(), out TrID);
            return TrID;
        }
        /// <summary>
        /// When the item of a saved row is replaced, the old detail ID is queued for deletion and
        /// Tra_ID is zeroed, so the row is saved as a new line. The row is then refilled from the
        /// item code, quantity 1 and the default warehouse.
        /// </summary>
        private void HandleItemChange(int rowIndex, int TrID)
        {
            if (TrID > 0)
            {
                Stack4Delete.Add(TrID);
                dgTransactionDetails["Tra_ID", rowIndex].Value = 0;
            }

            string code = dgTransactionDetails["Item_Code", rowIndex].Value?.ToString();
            Fill_ItemInfo(code, rowIndex, 1, DefWH);
        }
        /// <summary>
        /// While _internalChange is set, as it is throughout CellEndEdit handling, this call writes
        /// nothing. Otherwise it moves to the cell, sets the value and commits it through a
        /// begin/end edit.
        /// </summary>
        private void SetCellValue(int rowIndex, string columnName, object value)
        {
            if (_internalChange) return;

            _internalChange = true;
            try
            {
                dgTransactionDetails.CurrentCell =
                    dgTransactionDetails[columnName, rowIndex];

                dgTransactionDetails[columnName, rowIndex].Value = value;
                dgTransactionDetails.BeginEdit(true);
                dgTransactionDetails.EndEdit();
            }
            finally
            {
                _internalChange = false;
            }
        }

        /// <summary>
        /// Validates a price edit. A price that fails CheckSalesPrice is put back to OldPrice and
        /// the user is warned. The Item_ID test reads the current cell's row, not RIndex.
        /// </summary>
        private void ChangeSalesPrice(int RIndex)
        {
            if (RIndex < 0 || string.IsNullOrEmpty(this.dgTransactionDetails["Item_ID", this.dgTransactionDetails.CurrentCell.RowIndex].Value?.ToString()))
                return;
            if (!CheckSalesPrice(RIndex,0))
            {
                SetCellValueSafe(this.dgTransactionDetails, RIndex, "Price", OldPrice);// دائماً أكبر من سعر التكلفة
                PriceChange(this.dgTransactionDetails);
                DBL.User_Message.Show(stSalesPrice, null, DBL.ToastV2.ToastType.ToastMessage);
            }
            else
            {
                // When prices are entered including VAT (the SalesPriceIncVAT setting, VAT
                // enabled, and a VAT transaction or type 13) and no calculation is in progress,
                // the typed gross price is replaced by its pre-VAT value before totals are
                // recomputed.
                if (!_isCalSalesPrice && DBL.VAT.VATOBJ.ISVAT && ((DBL.VAT.ISVATTransaction(this.Invoice_Type_ID)) || this.Invoice_Type_ID == 13) && DBL.AppSetting.SalesPriceIncVAT)
                {
                    decimal iPrice = 0;
                    decimal iPrice2 = 0;
                    decimal.TryParse(this.dgTransactionDetails["Price", this.dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out iPrice);
                    iPrice2 = DBL.VAT.getPriceBeforeVAT(iPrice);
                    SetCellValueSafe(this.dgTransactionDetails, RIndex, "Price", iPrice2);
                }
                PriceChange(this.dgTransactionDetails);
            }
        }

        /// <summary>
        /// Returns false for a negative row. Otherwise it returns true unless this is a sales
        /// invoice, the user may not sell under cost, and the price is below the minimum sales
        /// price or the cost. Loaded invoices are never rejected.
        /// </summary>
        private bool CheckSalesPrice(int RIndex,decimal EnveredValue)
        {
            bool Can_Save_Sales = true;
            decimal MinSalesPrice = 0, IPrice = 0,Cost=0,VAT=0;
            if (RIndex < 0) return false;
            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
            {
                if (!cUserCookie.UserObj.CanSaleUnderCost)
                {
                    // An entered value of 0 means the price is read from the grid and, under
                    // VAT-inclusive pricing, reduced to its pre-VAT value first.
                    if (EnveredValue == 0)
                    {
                        decimal.TryParse(dgTransactionDetails["Price", RIndex].Value.ToString(), out IPrice);
                        if (!_isCalSalesPrice && DBL.VAT.VATOBJ.ISVAT && ( DBL.VAT.ISVATTransaction(this.Invoice_Type_ID) || this.Invoice_Type_ID == 13) && DBL.AppSetting.SalesPriceIncVAT)
                            IPrice = DBL.VAT.getPriceBeforeVAT(IPrice);

                    }
                    else
                        IPrice = EnveredValue;
                    decimal.TryParse(dgTransactionDetails["MinSalesPrice", RIndex].Value.ToString(), out MinSalesPrice);
                    // Cost is compared only when the ckbpric setting is on; otherwise it stays 0
                    // and only the minimum price applies. For example, a price of 90 with a
                    // minimum of 100 fails.
                    if (DBL.AppSetting.ckbpric)
                        decimal.TryParse(dgTransactionDetails["itmCost", RIndex].Value.ToString(), out Cost);
                    decimal.TryParse(dgTransactionDetails["VAT", RIndex].Value.ToString(), out VAT);
                    if (IPrice < MinSalesPrice || IPrice < Cost)
                    {
                        if(!isLoadedInvoice)
                        {
                            Can_Save_Sales = false;
                        }
                    }
                }
            }
            return Can_Save_Sales;
        }

        /// <summary>
        /// Builds detail lines from grid rows with a positive Item_ID. INVLN is the grid position
        /// plus one, so skipped rows leave gaps; items on rows 0 and 2 get 1 and 3. A row that
        /// throws is logged and left out, and the rest are still returned.
        /// </summary>
        private List<Entity.TransactionDT> getDGAsObject()
        {
            List<Entity.TransactionDT> l = new List<Entity.TransactionDT>();
            for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
                int Item_ID = DBL.TransactionGridHelper.GetInt(dgTransactionDetails, i, nameof(Item_ID));
                if (Item_ID > 0)
                {
                    try
                    {
                        TransactionDT D = new TransactionDT();
                        D.ID = DBL.TransactionGridHelper.GetInt(dgTransactionDetails, i, "Tra_ID");
                        D.INVLN = i + 1;
                        D.Item_ID = Item_ID;
                        D.Item_Code = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(Item_Code));
                        D.ItemDescription = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(Description));
                        D.UnitName = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(UnitName));
                        D.Item_qty = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(Qty));
                        D.Item_Price = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(Price));
                        D.Item_Min_Price = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(MinSalesPrice));
                        D.Unit_Qty = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(Units));
                        D.bonus = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(bonus));
                        D.Item_Cost = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(itmCost));
                        D.Item_Note = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(Note));
                        D.VAT = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(VAT));
                        D.Expired = DBL.TransactionGridHelper.GetInt(dgTransactionDetails, i, nameof(Expired));
                        D.WH_NO = DBL.TransactionGridHelper.GetInt(dgTransactionDetails, i, "WH_NO");
                        D.WH_DESC = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, "WH_DESC");
                        D.TAX1 = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(TAX1));
                        D.TAX1LIN = DBL.TransactionGridHelper.GetDecimal(dgTransactionDetails, i, nameof(TAX1LIN));
                        D.Item_SN = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(Item_SN));
                        D.Item_BN = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(Item_BN));
                        D.RegisterNO = DBL.TransactionGridHelper.GetString(dgTransactionDetails, i, nameof(RegisterNO));
                        l.Add(D);
                    }
                    catch (Exception ex)
                    {
                        DBL.ErrorLog.ErrLog(ex.ToString());
                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Like SetCellValue but without the _internalChange guard. It always moves the current
        /// cell, writes the value and commits it with a begin/end edit. Any CellEndEdit raised by
        /// that commit returns early while the caller still holds _internalChange.
        /// </summary>
        private void SetCellValueSafe(DataGridView grid,
                                     int rowIndex,
                                     string columnName,
                                     object value)
        {
            try
            {
                grid.CurrentCell = grid[columnName, rowIndex];
                grid[columnName, rowIndex].Value = value;
                grid.BeginEdit(true);
                grid.EndEdit();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose rather than a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
