/*
 * Edits one single-account voucher at a time for the movement type given to the constructor.
 * Movement 5 shows the salesman and payment-method panels and an account balance, movement 6 hides
 * them, and any other value keeps the designer title. Button and key events go to the base-class
 * Form_Operation and Form_KeyDown, and the FNew, FSave, FEdit, FSearch and FPrint overrides below
 * do the work. They share hdObj (the header on screen), AccObj, SALESMANObj and the MaxMin number
 * range. Loading a header goes FClear, then getHD, then getObject, and saving goes FValidate, then
 * setObject, then hdDAL.Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts
{
    public partial class frmSimpleNotes : ZalveRix.frmParent
    {
        #region Variables
        /// <summary>
        /// Account picked in frmListAccount or rebuilt from a loaded header. setObject hands it to
        /// NotesTool, which decides the header's account fields.
        /// </summary>
        Entity.Accounting.cAccounts AccObj;
        /// <summary>
        /// Created in Load from the printer settings for document type 4 and this movement, then
        /// filled field by field in FPrint.
        /// </summary>
        DBL.Printing.Notice.cNoticePrinting notePrint;
        /// <summary>
        /// A Transaction_ID of 0 marks an unsaved header, as FClear creates. FEdit and FPrint act
        /// only when it is greater than 0.
        /// </summary>
        Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        /// <summary>
        /// Lowest and highest transaction numbers for this year, movement, book, MCNO and company.
        /// Fill_Transaction ignores numbers outside it, so it must be refreshed after a save.
        /// </summary>
        Entity.MaxMin MaxMin = new Entity.MaxMin();
        /// <summary>
        /// Every lookup, number request and save uses book 1.
        /// </summary>
        int BOOKNO = 1;
        /// <summary>
        /// Set from frmAccountDesc in FNew and passed to frmListAccount as Acc_Desc.
        /// </summary>
        int ACC_DESC;
        /// <summary>
        /// Filled by getAccountBalance and reset by FClear. Both this and AccountState go to the
        /// printed voucher.
        /// </summary>
        decimal AccountBalance = 0;
        char AccountState= ' ';
        DBL.Tools.cTools tooObj = new DBL.Tools.cTools();
        ZalveRix.DB.cInvoices dbInv = new ZalveRix.DB.cInvoices();
        #endregion

        #region FormEvent

        List<Entity.PaymentMethods.cPaymentMethods> lstPayMethods;
        Entity.SALESMAN SALESMANObj;
        /// <summary>
        /// Only 5 and 6 change behaviour in this class.
        /// </summary>
        public int MOVMNT
        {
            get;
            set;
        }
        Entity.Printing.cPrinterSettings printingSetting = new Entity.Printing.cPrinterSettings();
        DBL.Printing.cPrinterSettings printingDBL = new DBL.Printing.cPrinterSettings();
        public frmSimpleNotes(int MOVMNT)
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
        }
        /// <summary>
        /// Order matters here. Payment methods are bound first because FClear sets SelectedIndex to
        /// 0 and getObject sets SelectedValue. MaxMin is read before Fill_Transaction because it
        /// checks the range. Inputs are then locked so the newest voucher is only viewed.
        /// </summary>
        private void frmSimpleNotes_Load(object sender, EventArgs e)
        {
            dt.changeControlColor(this.BackColor);
            dt.CalenderType = DBL.AppSetting.CALENDER;
            Fill_Payment_Method();
            UpdateMaxMin();
            Fill_Transaction(MaxMin.Max);
            FControl(false);
            if (MOVMNT == 5)
            {
                lblTitle.Text = "سند قبض";
                pnlSalesMan.Visible = true;
                this.pnlPayment.Visible = true;
            }
            else if (MOVMNT == 6)
            {
                lblTitle.Text = "سند صرف";
                pnlSalesMan.Visible = false;
                this.pnlPayment.Visible = false;
            }

            this.Text = lblTitle.Text;

            // The printer configuration is looked up by document type 4, this movement and the PC
            // id. The result is cast to the notice printer type.
            printingSetting.PrDcTyID = 4;
            printingSetting.MOVMNT = MOVMNT;
            printingSetting.PCID = cUserCookie.PCID;
            printingDBL.SettObj = printingSetting;
            notePrint = (DBL.Printing.Notice.cNoticePrinting) printingDBL.Fill_Printer_Settngs();

            Verify_Permission();
            this.tsPostState.Visible = true;
        }
        private void Do(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }
        private void frmSimpleNotes_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }
        #endregion

        #region Function
        /// <summary>
        /// A search dialog opened for this movement returns INVNO. A value of 0 or less, or a
        /// number outside MaxMin, loads nothing.
        /// </summary>
        public override void FSearch()
        {
            ZalveRix.Transactions.frmTransactionSearch frm = new ZalveRix.Transactions.frmTransactionSearch();
            frm.MOVMNT = this.MOVMNT;
            frm.ShowDialog();
            if (frm.INVNO > 0)
            {
                Fill_Transaction(frm.INVNO);
            }
        }
        /// <summary>
        /// The returned ID is written back into hdObj, so a later save of the same header has a
        /// non-zero ID. Posting status is queried even when the ID is 0 or less. Only on success is
        /// the balance refreshed, the form locked and MaxMin widened so navigation reaches the new
        /// number.
        /// </summary>
        public override void FSave()
        {
            if (FValidate())
            {
                setObject();
                hdObj.Transaction_ID = hdDAL.Save(hdObj);

                //Display Posting Status
                bool jlPosted = hdDAL.getJLPosted(hdObj.Transaction_ID);
                DisplayPostingStatus(jlPosted);

                if (hdObj.Transaction_ID > 0)
                {
                   
                    getAccountBalance(hdObj);
                    FControl(false);
                    UpdateMaxMin();
                    DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Success);
                }
                else DBL.User_Message.Show("الرجاء التحقق من البيانات", null, DBL.ToastV2.ToastType.Error);
            }
        }
        /// <summary>
        /// Proceeds only if the year check passes. It asks for an account description, clears the
        /// form and proposes the next number. When the DAL returns 1, it uses the start number
        /// typed in frmStartNumber instead. For example, a return of 37 shows 37.
        /// </summary>
        public override void FNew()
        {
            if (CheckTransactionYear())
            {
                ZalveRix.Transactions.frmAccountDesc frm = new ZalveRix.Transactions.frmAccountDesc();
                frm.ShowDialog();
                this.ACC_DESC = frm.ACC_DESC;

                FClear();

                int TransactionNo = hdDAL.getNewTransactionNO(new Entity.TransactionsHD()
                {
                    issyear = cUserCookie.Year,
                    Operation_ID = MOVMNT,
                    Book_ID = BOOKNO,
                    Company_No = cUserCookie.componyInfo.Company_No,
                    MCNO = cUserCookie.MCNO
                });
                if (TransactionNo == 1)
                {
                    ZalveRix.Transactions.frmStartNumber frmS = new ZalveRix.Transactions.frmStartNumber();
                    frmS.ShowDialog();
                    txtTransactionNo.Text = frmS.Start_Number.ToString();
                }
                else
                {
                    txtTransactionNo.Text = TransactionNo.ToString();
                }

                dt.CurrentDate();
                FControl(true);
            }
        }
        /// <summary>
        /// Needs a saved header, canEdit, and a Can_Edit check on the transaction's day. Otherwise
        /// the day must be unposted first.
        /// </summary>
        public override void FEdit()
        {
            if (hdObj.Transaction_ID > 0 && canEdit)
            {
                if (DBL.TransactionsTool.Can_Edit(cUserCookie.Year, hdObj.Operation_ID, hdObj.Book_ID, hdObj.Transaction_No))
                {
                    this.FControl(true);
                }
                else DBL.User_Message.Show("يجب فك ترحيل اليوم", null, DBL.ToastV2.ToastType.Error);
            }
        }
        /// <summary>
        /// Replacing hdObj resets Transaction_ID to 0, so the next save creates a record. The
        /// amount starts as "0" so decimal.Parse has a number.
        /// </summary>
        public void FClear()
        {
            this.hdObj = new Entity.TransactionsHD();
            txtAccountName.Text = "";
            txtAccount_Number.Text = "";
            txtAmount.Text = "0";
            txtTitle.Text = "";

            this.txtSALESMAN.Text = "";
            this.cmbMethods.SelectedIndex = 0;

            SALESMANObj = new Entity.SALESMAN();
            this.AccountBalance = 0;
            this.AccountState = ' ';
            DisplayPostingStatus(false);

        }
        /// <summary>
        /// Copies hdObj into the controls. Movement 5 shows the debit-side account and movement 6
        /// the credit side.
        /// </summary>
        public void getObject()
        {
            txtTransactionNo.Text = hdObj.Transaction_No.ToString();
            txtAmount.Text = hdObj.Transaction_Amount.ToString("n");
            txtTitle.Text = hdObj.Transaction_Title;

            dt.setDateAdInt(hdObj.Transaction_Dates);
            dt.setTime(hdObj.Tim);
            AccObj = new Entity.Accounting.cAccounts();
            if (MOVMNT == 5)
            {
                 AccObj.Account_ID =  hdObj.Dt_Account_ID;
                 AccObj.Account_Name = hdObj.Dt_Account_Name;
                 AccObj.Account_Number= hdObj.Dt_Account_NO;

                // Without a stored Method_ID, the method comes from the first positive amount,
                // checked in the order card, cash, transfer. For example, Card 0 and Cash 100 give
                // value 1.
                if (hdObj.Method_ID > 0) this.cmbMethods.SelectedValue = hdObj.Method_ID;
                else
                {
                    if (hdObj.Card_Amount > 0) this.cmbMethods.SelectedValue = 2;
                    else if (hdObj.Cash_Amount > 0) this.cmbMethods.SelectedValue = 1;
                    else if (hdObj.Transfare_Amount > 0) this.cmbMethods.SelectedValue = 4;
                }
                getAccountBalance(hdObj);
            }
            else if (MOVMNT == 6)
            {
                AccObj.Account_ID = hdObj.Cr_Account_ID;
                AccObj.Account_Name =hdObj.Cr_Account_Name;
                AccObj.Account_Number = hdObj.Cr_Account_NO;
            }
            if (hdObj.SALCODE > 0)
            {
                SALESMANObj = new Entity.SALESMAN() { SALNAME = hdObj.SALNAME, SALCODE = hdObj.SALCODE };
                txtSALESMAN.Text = SALESMANObj.SALNAME;
            }

            DisplayAccount();

            //Display Posting Status
            bool jlPosted = hdDAL.getJLPosted(hdObj.Transaction_ID);
            DisplayPostingStatus(jlPosted);
        }
        private void DisplayAccount()
        {
            txtAccountName.Text = AccObj.Account_Name;
            txtAccount_Number.Text = AccObj.Account_Number.ToString();
        }
        /// <summary>
        /// Copies the controls into hdObj for saving. For an unsaved header the next number is
        /// requested again just before saving, so a number taken meanwhile moves on. A return of 1
        /// keeps the number already in the box.
        /// </summary>
        public void setObject()
        {
            if (hdObj.Transaction_ID == 0)
            {
                int TransactionNo = hdDAL.getNewTransactionNO(new Entity.TransactionsHD()
                {
                    issyear = cUserCookie.Year,
                    Operation_ID = MOVMNT,
                    Book_ID = 1,
                    Company_No = cUserCookie.componyInfo.Company_No,
                    MCNO = cUserCookie.MCNO
                });
                if (TransactionNo != 1) txtTransactionNo.Text = TransactionNo.ToString();
            }
            hdObj.Transaction_No = int.Parse(txtTransactionNo.Text);
            hdObj.Transaction_Title = txtTitle.Text;

            // The amount may have been shown with the "n" format, such as "1,250.00".
            // decimal.Parse accepts group separators, so it parses back.
            hdObj.Transaction_Total = decimal.Parse(txtAmount.Text);
            hdObj.Transaction_Amount = decimal.Parse(txtAmount.Text);
            hdObj.Tr_Note = "";

            // The date is stored as an integer, so DatFT must produce only digits.
            hdObj.Transaction_Dates = int.Parse(dt.GetDate().ToString(DBL.AppSetting.DatFT));
            hdObj.User_ID = cUserCookie.UserObj.ID;

            hdObj.Tim = dt.GetDate().ToString(DBL.AppSetting.TimFT);

            hdObj.Operation_ID = MOVMNT;
            hdObj.issyear = cUserCookie.Year;
            hdObj.Book_ID = BOOKNO;

            // These static NotesTool settings are set before Set_Account_PaymentMethod, which
            // receives only the header and the method. The method is found by combo position,
            // which matches lstPayMethods because that list is the combo's data source.
            DBL.NotesTool.Selectable_Account = AccObj;
            DBL.NotesTool.Default_User_BOX = cUserCookie.UserObj.Box_Acc_ID;
            DBL.NotesTool.IS_Simple_Form = true;
            DBL.NotesTool.Set_Account_PaymentMethod(hdObj, lstPayMethods[cmbMethods.SelectedIndex]);
            if (SALESMANObj != null && SALESMANObj.SALCODE > 0)
            {
                hdObj.SALNAME = SALESMANObj.SALNAME;
                hdObj.SALCODE = SALESMANObj.SALCODE;
            }
            hdObj.Br_ID = DBL.AppSetting.BR_ID;
            hdObj.Company_No = cUserCookie.componyInfo.Company_No;

            //posinfo
            hdObj.MCNO = cUserCookie.MCNO;
            // The shift is filled only when it is still empty, so editing a saved voucher keeps
            // its original shift day.
            if (hdObj.shiftDAY == 0)
            {
                hdObj.shiftDAY = cUserCookie.shiftDAY;
                hdObj.shift = cUserCookie.Shift;
            }

            hdObj.IsPosted = true;
        }
        private void UpdateMaxMin()
        {
            MaxMin = hdDAL.getMaxMin(cUserCookie.Year, MOVMNT, BOOKNO, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
        }
        /// <summary>
        /// Numbers of 0 or less, or outside MaxMin, are ignored. For example, with Min 1 and Max
        /// 10, "+" on number 10 asks for 11 and nothing changes.
        /// </summary>
        private void Fill_Transaction(int TrNO)
        {
            if (TrNO > 0)
            {
                if (TrNO >= MaxMin.Min && TrNO <= MaxMin.Max)
                {
                    FClear();
                    hdObj = hdDAL.getHD(cUserCookie.Year, MOVMNT, BOOKNO, TrNO);
                    getObject();
                }
            }
        }
        private void Select_Account()
        {
            frmListAccount frm = new frmListAccount();
            frm.Acc_Desc = ACC_DESC;
            frm.ShowDialog();
            if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID > 0)
            {
                AccObj = frm.SelectedAccount;
                this.txtAccountName.Text = AccObj.Account_Name;
                txtAccount_Number.Text = AccObj.Account_Number.ToString();
                this.txtAmount.Focus();
            }
        }
        /// <summary>
        /// The transaction number and balance boxes are not touched, so they stay as the designer
        /// set them.
        /// </summary>
        public  void FControl(bool status)
        {
            btnListAccount.Enabled = status;
            txtAccountName.Enabled = status;
            txtAccount_Number.Enabled = status;
            txtAmount.Enabled = status;
            txtTitle.Enabled = status;
            dt.Enabled = status;
            this.pnlPayment.Enabled = status;
            pnlSalesMan.Enabled = status;
        }
        #endregion

        #region Control
        private void btnListAccount_Click(object sender, EventArgs e)
        {
            Select_Account();
        }
        /// <summary>
        /// Adds up error counts from each check, and any non-zero total fails. The payment combo is
        /// checked only while its panel is visible, that is for movement 5.
        /// </summary>
        private bool FValidate()
        {
            int err = 0;

            err = err + tooObj.Validate_Control(txtAccountName);
            err = err + tooObj.Validate_Control_Decemal(txtAccount_Number);
            if (pnlPayment.Visible) err = err + tooObj.Validate_Control(cmbMethods);
            err = err + dt.Validate();
            err = err + CheckTransactionYear(dt);
            if (err == 0) return true;
            else return false;
        }

        /// <summary>
        /// Tags come from the four designer buttons. "+" and "-" move one number from the current
        /// header, and "++" and "--" jump to MaxMin.Max and MaxMin.Min.
        /// </summary>
        private void NoteNaviate(object sender, EventArgs e)
        {
            int index = hdObj.Transaction_No;
            Button b = (Button)sender;
            switch (b.Tag.ToString())
            {
                case "+":
                    Fill_Transaction(index + 1);
                    break;
                case "-":
                    Fill_Transaction(index - 1);
                    break;
                case "++":
                    Fill_Transaction(MaxMin.Max);
                    break;
                case "--":
                    Fill_Transaction(MaxMin.Min);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Account numbers and names are re-read from the saved header for both sides. Number,
        /// amount and note come from the on-screen controls.
        /// </summary>
        public  override void FPrint()
        {
            if (hdObj.Transaction_ID > 0)
            {
                Entity.Printing.cPrinterSettings MySetting = new Entity.Printing.cPrinterSettings();
                notePrint.MOVMNT = hdObj.Operation_ID;
                notePrint.TTitle = lblTitle.Text;
                notePrint.INVNO = int.Parse(txtTransactionNo.Text);
                notePrint.BOOKNO = BOOKNO;
                notePrint.DATE = hdObj.Transaction_Dates;
                Entity.TransactionsHD saved = hdDAL.getHD(hdObj.issyear, MOVMNT, BOOKNO, hdObj.Transaction_No);
                notePrint.CrAccNo = saved.Cr_Account_NO.ToString();
                notePrint.CrAccName = saved.Cr_Account_Name;
                notePrint.DbAccNo = saved.Dt_Account_NO.ToString();
                notePrint.DbAccName = saved.Dt_Account_Name;
                notePrint.Amount = decimal.Parse(this.txtAmount.Text);
                notePrint.Note = txtTitle.Text;
                notePrint.AccountState = this.AccountState;
                notePrint.Account_Balance = this.AccountBalance;
                notePrint.Print();
            }
        }

        #endregion

        /// <summary>
        /// The salesman is kept only when the list returns one with SALCODE above 0, so cancelling
        /// leaves the previous choice.
        /// </summary>
        private void btnSalesManList_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.SALESMAN.frmList frm = new SALESMAN.frmList();
            frm.ShowDialog();
            if (frm.SALSMANOBJ != null && frm.SALSMANOBJ.SALCODE > 0)
            {
                SALESMANObj = frm.SALSMANOBJ;
                txtSALESMAN.Text = SALESMANObj.SALNAME;
              
            }
        }

        /// <summary>
        /// Items show Method_Type and carry Method_ID as value, which getObject matches with
        /// SelectedValue.
        /// </summary>
        private void Fill_Payment_Method()
        {
            DAL.PaymentMethods.cPaymentMethos dbPayMethos = new DAL.PaymentMethods.cPaymentMethos();
            lstPayMethods = dbPayMethos.List();
            cmbMethods.DataSource = lstPayMethods;
            cmbMethods.DisplayMember = "Method_Type";
            cmbMethods.ValueMember = "Method_ID";
        }

        private void AllowOnlyMoney(object sender, KeyPressEventArgs e)
        {
            OnlyMoney(sender, e);
        }

        /// <summary>
        /// Only movement 5 shows a balance. It is the debit account's balance up to the voucher
        /// date, from the accounting-system setting and year. Account_State must be exactly one
        /// character for char.Parse. The currency symbol is set before "c2" formats the value, for
        /// example 1500 with two decimals.
        /// </summary>
        private void getAccountBalance(Entity.TransactionsHD HdObj)
        {
            if (MOVMNT == 5)
            {
                DAL.Accounting.Accounts dbAccounts = new DAL.Accounting.Accounts();
                var dbTmp = dbAccounts.getAccount(HdObj.Dt_Account_ID);
                pnlAccountBalance.Visible = true;
              

                DAL.Accounting.cReports dbRep = new DAL.Accounting.cReports();
                AccountBalance = dbRep.getBalance(dbTmp,DBL.AppSetting.ACCSYSTEM,cUserCookie.Year,hdObj.Transaction_Dates);
                if (dbTmp.Account_State != null) AccountState = char.Parse(dbTmp.Account_State);
                DBL.CurrancyTools.setCurrSymbole();
                txtAccountBalance.Text =  AccountBalance.ToString("c2");

            }
            else
            {
                AccountBalance = 0;
                txtAccountBalance.Text = "";
                pnlAccountBalance.Visible = false;
            }
        }
    }
}
