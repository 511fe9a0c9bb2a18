/*
 * Runs a window for entering and browsing single notes under two operation codes: 5 gets the
 * receipt captions and a payment-method panel, and 6 gets the payment captions. The constructors
 * pick a book and a year, read the highest and lowest note numbers, and show a note through
 * FillTransactionInfo. The base class sends toolbar buttons and keys to FNew, FSave, FEdit,
 * FSearch, FCancel, FPrint and FClose. Form_Operation holds the current mode, and ButtonsState and
 * pnlContols turn that mode into enabled controls. Saving goes through setObject, which copies the
 * screen into hdObj before hdDAL.Save, and balance figures are kept only for receipts.
 */
using DAL.Accounting;
using DBL;
using DBL.Tools;
using Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppSetting = DBL.AppSetting;
using BL = Entity.PaymentMethods;
using Obj = Entity.Accounting.cAccounts;
namespace ZalveRix.Notes
{
    public partial class frmNotes : frmParent
    {
        /// <summary>
        /// Operation code set by the constructor. The code checks it against 5 and 6 to choose
        /// receipt or payment behaviour, and any other value gets neither caption nor balance.
        /// </summary>
        int Operation_ID;
        #region "Object"
        /// <summary>
        /// Number of the note being prepared. PreNewNote, txtTransactionNo_Leave and setObject set
        /// it, and ClearForm resets it to 0.
        /// </summary>
        int Transaction_No = 0;
        /// <summary>
        /// Database key of the note on screen. A value of 0 marks an unsaved note: FSave then logs
        /// an insert, setObject draws a fresh number and FPrint refuses to print.
        /// </summary>
        int Transaction_ID = 0;
        /// <summary>
        /// Account IDs of the credit and debit sides. Lookups, search dialogs, book defaults and
        /// loaded notes fill them, and setObject writes them into hdObj.
        /// </summary>
        int Cr_Ac_ID = 0;
        int Db_Ac_ID = 0;
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        /// <summary>
        /// Header record reused across loads. ClearForm replaces it, FillTransactionInfo writes
        /// only the shift fields into it, and setObject fills the rest just before saving.
        /// </summary>
        Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
        /// <summary>
        /// Selected salesman. It can be null after loading a note without one, and setObject checks
        /// for that.
        /// </summary>
        public SALESMAN SALESMANObj = new SALESMAN();
        private DAL.SALCODE SALESMAN = new DAL.SALCODE();
        DB.cNotes DbObj = new DB.cNotes();
        DB.cInvoices dbInv = new ZalveRix.DB.cInvoices();
        /// <summary>
        /// Highest and lowest note numbers for the current year, operation and book, refreshed by
        /// GetMaxMinTransactionNo. The arrow buttons stay inside this range, and both are 0 when
        /// nothing is found.
        /// </summary>
        Int32 TrMax = 0;
        Int32 TrMin = 0;
        /// <summary>
        /// Post flag chosen in the save dialog and copied into hdObj. The posting status shown on
        /// screen comes from hdDAL.getJLPosted instead.
        /// </summary>
        bool IsPosted = false;
        ZalveRix.DB.cComponyInfo compInfo = null;
        /// <summary>
        /// Current mode: ' ' idle, 'N' new, 'U' editing, 'E' searching by number. FCancel treats '
        /// ' as a request to close the form.
        /// </summary>
        Char Form_Operation = ' ';
        /// <summary>
        /// Note number passed to the second constructor and loaded in place of the latest note.
        /// </summary>
        int OpenNoteNo = 0;
        /// <summary>
        /// Language code read once from the user cookie when the form is built. Only 'A' and 'E'
        /// have layouts and captions.
        /// </summary>
        Char Lang = cUserCookie.Lang;

        /// <summary>
        /// Customer tied to the note. ClearForm and FillTransactionInfo set it to an empty object
        /// rather than null, so Customer.Customer_ID can be read.
        /// </summary>
        Entity.Customer Customer = null;
        /// <summary>
        /// Values a caller may set before the form is shown. Preset_Value applies them from
        /// frmNotes_Load.
        /// </summary>
        public int Preset_Account_Number { get; set; }
        public Entity.SALESMAN PresetSALMAN { get; set; }
        public decimal Preset_Amount { get; set; }
        public string Note_Desc { get; set; }
        /// <summary>
        /// Reference ID saved with the note. It comes from PassedRef_ID or from a loaded note, and
        /// ClearForm resets it to 0.
        /// </summary>
        int Ref_ID;
        public Entity.Customer PassedCustomer { get; set; }
        public int PassedRef_ID { get; set; }

        /// <summary>
        /// Book the notes belong to. FNew does nothing while it is 0.
        /// </summary>
        int Book_No = 0;
        int Branch_No = 0;
        DB.cBooks BookObj = new ZalveRix.DB.cBooks();
        private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        /// <summary>
        /// Year used for loading and for range queries. A value of 0 means cUserCookie.Year, which
        /// FillTransactionInfo and GetMaxMinTransactionNo apply.
        /// </summary>
        int ISSYEAR = 0;
        DB.cSettings dbSet = new DB.cSettings();

        //Payment
        List<BL.cPaymentMethods> lstPayMethods = null;
        string Msg1;
        string Msg2;

        // Messages
        string stPaymentNote;
        /// <summary>
        /// Caption and message strings filled by ChangeLangauge. They stay null until it runs, so
        /// ChangeLayout has to come before any code that uses them.
        /// </summary>
        string stReciptNote;
        string stPayment;
        string stRecipt;
        string stNPer;
        string stSelAccount;
        string stSelAmount;
        string stPrntErr;
        string stSorry;
        string PostString;
        string stBox;

        //Account Balance
        public char AccountState { get; set; }
        /// <summary>
        /// Balance and account state from the last getAccountBalance call, passed on to the
        /// printout. ClearForm resets them to 0 and ' '.
        /// </summary>
        public decimal AccountBalance { get; set; }

        string strCheckDate = "";
        #endregion
        public frmNotes(int OpID)
        {
            InitializeComponent();
            // FillTransactionInfo and Form_Header below need the caption strings, so the language
            // is applied first.
            ChangeLayout(Lang);
            compInfo = new ZalveRix.DB.cComponyInfo();
            // The combo must be bound before any call to ClearForm, because ClearForm selects
            // index 0.
            Fill_Payment_Method();
            // Check who is calling
            MOVMNT = OpID;
            // Display
            Operation_ID = OpID;
            // Picks the first book for this operation, then loads its number range and shows its
            // highest note. If the book has no notes, the fields stay blank.
            Select_First_Book();
            GetMaxMinTransactionNo();
            FillTransactionInfo(TrMax);
            // Form_Operation is still ' ' at this point, so the default button set applies.
            ButtonsState(Form_Operation);
            if (Operation_ID == 5)
                pnlPayment.Visible = true;
            else
                pnlPayment.Visible = false;
            // Runs last so the window title matches the operation. It also hides lblCr for
            // receipts.
            Form_Header();
        }
        /// <summary>
        /// Opens one given note. The year and book come from the caller instead of
        /// Select_First_Book, and OpenNoteNo is shown instead of TrMax.
        /// </summary>
        public frmNotes(int ISSYEAR, int OpID, int TrnNo, int Book_No)
        {
            OpenNoteNo = TrnNo;
            this.ISSYEAR = ISSYEAR;
            this.Book_No = Book_No;
            InitializeComponent();
            ChangeLayout(Lang);
            compInfo = new ZalveRix.DB.cComponyInfo();
            // Check who is calling
            Operation_ID = OpID;
            Fill_Payment_Method();
            // Display
            GetMaxMinTransactionNo();
            // If that number does not exist in the given book and year, FillTransactionInfo
            // returns false and the fields stay empty.
            FillTransactionInfo(OpenNoteNo);
            ButtonsState(Form_Operation);
            if (Operation_ID == 5)
                pnlPayment.Visible = true;
            else
                pnlPayment.Visible = false;
            Form_Header();
        }

        /// <summary>
        /// Binds the payment method list. Each item shows Method_Type and gives Method_ID as
        /// SelectedValue, which setObject and FillTransactionInfo rely on.
        /// </summary>
        private void Fill_Payment_Method()
        {
            var payDAL = new DAL.PaymentMethods.cPaymentMethos();
            lstPayMethods = payDAL.List();
            cmbMethods.DataSource = lstPayMethods;
            cmbMethods.DisplayMember = "Method_Type";
            cmbMethods.ValueMember = "Method_ID";
        }
        /// <summary>
        /// Prepares a blank note. It clears the form, asks hdDAL for the next number within this
        /// year, operation, book, machine and company, and then fills in the defaults.
        /// </summary>
        private void PreNewNote()
        {
            //  Clear Form Before open
            ClearForm();
            // Get New No
            Transaction_No = hdDAL.getNewTransactionNO(new TransactionsHD() { issyear = cUserCookie.Year, Operation_ID = Operation_ID, Book_ID = Book_No, MCNO = cUserCookie.MCNO, Company_No = cUserCookie.componyInfo.Company_No });
            // When the next number comes back as 1, the user types a starting number in
            // frmStartNumber and that number is shown instead.
            if(Transaction_No == 1)
            {
                Transactions.frmStartNumber frm = new Transactions.frmStartNumber();
                frm.ShowDialog();
                Transaction_No = frm.Start_Number;
            }
            txtTransactionNo.Text = Transaction_No.ToString();
            if (Operation_ID == 5)
            {
                // The description is the operation prefix followed by the number, for example the
                // receipt prefix and then 12.
                txtTranDesc.Text = stReciptNote + txtTransactionNo.Text;
            }
            if (Operation_ID == 6)
            {
                txtTranDesc.Text = stPaymentNote + txtTransactionNo.Text;
            }
            dtDate.CurrentDate();
            lblUsers.Text = cUserCookie.UserObj.Full_Name;
            lblMCNO.Text = cUserCookie.MCNO;
            // Loads the book's default accounts, which the user's box account may override.
            FormDisplay(Operation_ID);
        }

       
        /// <summary>
        /// Resets every input and all per-note state, including the passed customer and reference.
        /// Preset_Value therefore copies those values before it calls FNew.
        /// </summary>
        private void ClearForm()
        {
            hdObj = new TransactionsHD();
            SALESMANObj = new SALESMAN();
            txtSALESMAN.Text = "";
            Customer = new Entity.Customer();
            PassedCustomer = new Entity.Customer();
            PassedRef_ID = 0;
            txtCustomerName.Text = "";
            txtTransactionNo.Text = "";
            Transaction_No = 0;
            Transaction_ID = 0;
            txtCrAccountNo.Text = "";
            txtCrAccountName.Text = "";
            txtDbAccountNo.Text = "";
            txtDbAccountName.Text = "";
            txtNotes.Text = "";
            Cr_Ac_ID = 0;
            Db_Ac_ID = 0;
            txtAmount.Text = "";
            // Needs at least one loaded payment method, since index 0 has to exist.
            cmbMethods.SelectedIndex = 0;
            Ref_ID = 0;
            AccountState = ' ';
            AccountBalance = 0.000M;
            txtAccountBalance.Text = "";
            txtRef.Text = "";
            DisplayPostingStatus(false);
        }
        private void ClearPassedObject()
        {
        }

        /// <summary>
        /// Accepts numeric characters and control keys such as Backspace. char.IsNumber also lets
        /// through characters such as '½', which int.TryParse later reads as 0.
        /// </summary>
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Make Sure Text is a Decimal
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtAccountNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same numeric filter, used by the debit account box.
        /// </summary>
        private void txtAccount2No_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Make Sure Text is a Decimal
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Enter moves focus to the description box.
        /// </summary>
        private void txtAccount2No_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNotes.Focus();
            }
        }
        private void frmNotes_Load(object sender, EventArgs e)
        {
            // Inputs start locked, and FNew or FEdit unlock them.
            pnlContols(false);
            Verify_Permission();
            dtDate.CalenderType = DBL.AppSetting.CALENDER;
            // Preset_Value may start a new note through FNew, which checks canSave and btnNew, so
            // it runs after Verify_Permission.
            Preset_Value();
            // The customer box is shown only when the sub-customer or customer-balance setting is
            // on.
            if (AppSetting.SubCust || AppSetting.CRBLC)
                gbCustomer.Visible = true;
            else
                gbCustomer.Visible = false;
                    tsPostState.Visible = true;
            DBL.CurrancyTools.setCurrSymbole();
        }

        private void Preset_Value()
        {
            // PassedRef_ID and PassedCustomer are copied into locals first, because FNew below
            // runs ClearForm, which resets both properties.
            int RefID = PassedRef_ID;
            Customer Customer = PassedCustomer;
            // A new note starts when both a reference and an account are preset, or for payments
            // whenever an account is preset. Otherwise the preset values are written over the note
            // currently shown.
            if (((PassedRef_ID > 0 && Preset_Account_Number > 0) || ((Operation_ID == 6) && Preset_Account_Number > 0)))
            {
                FNew();
            }
            // A salesman is taken only when its SALCODE is positive.
            if (PresetSALMAN != null && PresetSALMAN.SALCODE > 0)
            {
                SALESMANObj = PresetSALMAN;
                txtSALESMAN.Text = SALESMANObj.SALNAME;
            }
            // Fill Account Info
            if (Preset_Account_Number > 0)
            {
                // Receipts put the preset account on the debit side and payments on the credit
                // side. Fill_Account_Info looks it up and opens the search dialog when no account
                // matches.
                if (Operation_ID == 5) // Recipt
                {
                    txtDbAccountNo.Text = Preset_Account_Number.ToString();
                    Fill_Account_Info(txtDbAccountNo);
                }
                else if (Operation_ID == 6) // Payment
                {
                    txtCrAccountNo.Text = Preset_Account_Number.ToString();
                    Fill_Account_Info(txtCrAccountNo);
                }
                // The format "0.#" keeps at most one decimal digit: 150 shows as 150, 12.5 as 12.5
                // and 12.34 as 12.3.
                txtAmount.Text = Preset_Amount.ToString("0.#");
            }
            // Fill Desc
            if (!string.IsNullOrEmpty(Note_Desc))
                txtNotes.Text = Note_Desc;
            // Fill Customer
            if (Customer != null)
            {
                // The balance is refreshed for this customer on the operation's side account.
                // getAccountBalance shows it only for receipts.
                txtCustomerName.Text = Customer.Customer_Name;
                this.Customer = Customer;
                if (Operation_ID == 5)
                    getAccountBalance(Db_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
                else
                    getAccountBalance(Cr_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
            }
            // Ref_ID
            if (RefID > 0)
                Ref_ID = RefID;
        }
        /// <summary>
        /// Sets the heading and the window title from the operation code. The credit label is shown
        /// only for payments.
        /// </summary>
        private void Form_Header()
        {
            switch (Operation_ID)
            {
                case 5:
                    lblNoteType.Text = stRecipt;
                    lblCr.Visible = false;
                    break;
                case 6:
                    lblNoteType.Text = stPayment;
                    lblCr.Visible = true;
                    break;
                default:
                    break;
            }
            Text = lblNoteType.Text;
        }
        /// <summary>
        /// Jumps to the lowest number and swaps which of the first and last buttons is enabled.
        /// Form_Operation is not changed, so it stays ' ' while the user browses.
        /// </summary>
        private void btnFirstRecord_Click(object sender, EventArgs e)
        {
            FillTransactionInfo(TrMin);
            pnlContols(false);
            // Mode 'S' enables New, Edit, Cancel and Print, and disables Save and Search.
            ButtonsState('S');
            btnFirstRecord.Enabled = false;
            btnLastRecord.Enabled = true;
        }
        /// <summary>
        /// Steps down one number from the number shown. If that number has no note, nothing is
        /// loaded and the fields keep the previous note.
        /// </summary>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing throws on an empty or non-numeric box, and the empty catch makes the
                // click do nothing in that case.
                int TrNo = Int32.Parse(txtTransactionNo.Text);
                if (TrNo > TrMin)
                {
                    TrNo = TrNo - 1;
                    FillTransactionInfo(TrNo);
                    pnlContols(false);
                    ButtonsState('S');
                    btnForward.Enabled = true;
                }
                else
                {
                    // At the lowest number, the button disables itself and enables Forward again.
                    btnBackward.Enabled = false;
                    btnForward.Enabled = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like btnBackward_Click, but moves up one number and is bounded by TrMax.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            try
            {
                int TrNo = Int32.Parse(txtTransactionNo.Text);
                if (TrNo < TrMax)
                {
                    TrNo = TrNo + 1;
                    FillTransactionInfo(TrNo);
                    pnlContols(false);
                    ButtonsState('S');
                    btnBackward.Enabled = true;
                }
                else
                {
                    btnForward.Enabled = false;
                    btnBackward.Enabled = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reloads the highest number and swaps which of the last and first buttons is enabled.
        /// </summary>
        private void btnLastRecord_Click(object sender, EventArgs e)
        {
            FillTransactionInfo(TrMax);
            btnLastRecord.Enabled = false;
            btnFirstRecord.Enabled = true;
            pnlContols(false);
            ButtonsState('S');
        }
        /// <summary>
        /// Loads one note by number within the current operation, book and year, and fills every
        /// field from the first row. It returns false when no row comes back and leaves the screen
        /// as it was.
        /// </summary>
        private bool FillTransactionInfo(int TransactionNo)
        {
            bool Pass = false;
            System.Data.DataTable Infomation = new System.Data.DataTable();
            // An ISSYEAR of 0 is replaced by the login year and kept for later calls.
            if (ISSYEAR == 0)
                ISSYEAR = cUserCookie.Year;
            Infomation = DbObj.GetTransactionInfo(TransactionNo, Operation_ID, Book_No, ISSYEAR);
            int Transaction_Date = 0;
            if (Infomation != null)
            {
                if (Infomation.Rows.Count > 0)
                {
                    // Get Transaction_Date
                    try
                    {
                        // Date and time are optional. A bad value is skipped, and Transaction_Date
                        // then stays 0 for the balance call below.
                        Transaction_Date = int.Parse(Infomation.Rows[0]["Transaction_Dates"].ToString());
                        dtDate.setDateAdInt(Transaction_Date);
                        dtDate.setTime(Infomation.Rows[0]["Tim"].ToString());
                    }
                    catch
                    {
                    }
                    // These columns are cast directly to int, so the query has to return them as
                    // non-null integers.
                    Transaction_ID = (int)Infomation.Rows[0]["Transaction_ID"];
                    txtTransactionNo.Text = Infomation.Rows[0]["Transaction_No"].ToString();
                    IsPosted = bool.Parse(Infomation.Rows[0]["IsPosted"].ToString());
                    this.Text = Operation_ID == 6 ? stPayment : stRecipt;
                    txtTranDesc.Text = (Operation_ID == 6 ? stPaymentNote : stReciptNote) + txtTransactionNo.Text;

                    Db_Ac_ID = (int)Infomation.Rows[0]["Dt_Account_ID"];
                    txtDbAccountNo.Text = Infomation.Rows[0]["Db_AC_No"].ToString();
                    txtDbAccountName.Text = Infomation.Rows[0]["Dt_Ac_Name"].ToString();
                    txtNotes.Text = Infomation.Rows[0]["Transaction_Title"].ToString();
                    decimal Amount = 0;
                    decimal.TryParse(Infomation.Rows[0]["Transaction_Amount"].ToString(), out Amount);
                    // The amount is shown through DisplyNetTotal. FPrint and setObject later read
                    // this same text back with decimal.Parse.
                    txtAmount.Text = InvoiceTools.DisplyNetTotal(Amount);
                    Cr_Ac_ID = (int)Infomation.Rows[0]["Cr_Account_ID"];
                    txtCrAccountNo.Text = Infomation.Rows[0]["Cr_Ac_No"].ToString();
                    txtCrAccountName.Text = Infomation.Rows[0]["Cr_Ac_Name"].ToString();

                    // A database null becomes an empty string through ToString, so an empty
                    // SALCODE means no salesman, and SALESMANObj becomes null.
                    if(Infomation.Rows[0]["SALCODE"].ToString() != null && Infomation.Rows[0]["SALCODE"].ToString() != "")
                    {
                        int SalCode = int.Parse(Infomation.Rows[0]["SALCODE"].ToString());
                        string SalName = Infomation.Rows[0]["SALNAME"].ToString();
                        SALESMANObj = new SALESMAN() { SALCODE = SalCode, SALNAME = SalName };
                        txtSALESMAN.Text = SALESMANObj.SALNAME;
                    }
                    else
                    {
                        SALESMANObj = null;
                        txtSALESMAN.Text = "";
                    }
                    // A note without a customer stores an empty Customer object, so later
                    // Customer.Customer_ID reads do not meet null.
                    if (Infomation.Rows[0]["Customer_ID"].ToString() != null && Infomation.Rows[0]["Customer_ID"].ToString() != "")
                    {
                        int Cust = int.Parse(Infomation.Rows[0]["Customer_ID"].ToString());
                        string Cust_Name = Infomation.Rows[0]["Customer_Name"].ToString();
                        Customer = new Customer() { Customer_ID = Cust, Customer_Name = Cust_Name };
                        txtCustomerName.Text = Cust_Name;
                    }
                    else
                    {
                        Customer = new Customer();
                        txtCustomerName.Text = "";
                    }
                    // A missing or non-numeric Ref_ID gives 0.
                    int Ref_ID = 0;
                    int.TryParse(Infomation.Rows[0]["Ref_ID"].ToString(), out Ref_ID);
                    this.Ref_ID = Ref_ID;

                    txtBook.Text = Infomation.Rows[0]["Book_ID"].ToString();
                    lblUsers.Text = Infomation.Rows[0]["User_Full_Name"].ToString();
                    lblMCNO.Text = Infomation.Rows[0]["MCNO"].ToString();
                    // For receipts, the payment method comes from the card amount first, then the
                    // cash amount, then the stored Method_ID. For example, card 20 with cash 30
                    // selects value 2.
                    if (Operation_ID == 5)
                    {
                        decimal CashAcmount = 0.00M;
                        decimal CardAmount = 0.00M;
                        decimal.TryParse(Infomation.Rows[0]["Cash_Amount"].ToString(), out CashAcmount);
                        decimal.TryParse(Infomation.Rows[0]["Card_Amount"].ToString(), out CardAmount);
                        if (CardAmount > 0)
                            cmbMethods.SelectedValue = 2;
                        else if (CashAcmount > 0)
                            cmbMethods.SelectedValue = 1;
                        else
                        {
                            int MTID = 0;
                            int.TryParse(Infomation.Rows[0]["Method_ID"].ToString(), out MTID);
                            cmbMethods.SelectedValue = MTID;
                        }
                    }
                    // Get Account Account
                    if (Operation_ID == 5)
                    {
                        // The balance call passes the note's own date as ToDat, not today's date.
                        getAccountBalance(Db_Ac_ID, Transaction_Date, Customer.Customer_ID);
                    }

                    int shiftDay = 0;
                    int shift = 0;
                    int.TryParse(Infomation.Rows[0]["ShiftDay"].ToString(), out shiftDay);
                    int.TryParse(Infomation.Rows[0]["shift"].ToString(), out shift);
                    // The shift values are kept in hdObj. setObject fills them from the cookie
                    // only when shiftDAY is 0, so an edited note keeps its loaded shift.
                    hdObj.shiftDAY = shiftDay;
                    hdObj.shift = shift;
                    txtRef.Text = Infomation.Rows[0]["yorref"].ToString();
                    // The posting status shown comes from hdDAL.getJLPosted, not from the IsPosted
                    // column read above.
                    bool Posted = hdDAL.getJLPosted(Transaction_ID);
                    DisplayPostingStatus(Posted);
                    Pass = true;
                }
                else
                    Pass = false;
            }
            else
       Pass = false;
            return Pass;
        }
        /// <summary>
        /// Reads the number range for the year, operation, book, machine and company. Only the
        /// field reads are inside the try, so a null result sets both values to 0.
        /// </summary>
        private void GetMaxMinTransactionNo()
        {
            Entity.MaxMin minmax = hdDAL.getMaxMin(ISSYEAR == 0 ? cUserCookie.Year : ISSYEAR, Operation_ID, Book_No, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
            try
            {
                TrMax = minmax.Max;
                TrMin = minmax.Min;
            }
            catch
            {
                TrMax = 0;
                TrMin = 0;
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            FNew();
        }
        /// <summary>
        /// Turns a mode letter into toolbar state. 'N' and 'U' allow only Save and Cancel, 'S' and
        /// 'E' allow New, Edit, Cancel and Print and differ only in Search, and 'C' changes
        /// nothing. Any other letter enables every button except Save and Cancel. Exit is never
        /// touched.
        /// </summary>
        private void ButtonsState(Char frmOperation)
        {
            switch (frmOperation)
            {
                case 'N':
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = false;
                    break;
                case 'U':
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = false;
                    break;
                case 'C':
                    break;
                case 'S':
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = true;
                    break;
                case 'E':
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    break;
                default:
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnCancel.Enabled = false;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    break;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FSearch();
        }
        /// <summary>
        /// Allows decimal digits and control keys only.
        /// </summary>
        private void txtTransactionNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Make Sure Text is a Number
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Loads the typed number when focus leaves the box. If the note is found, the box locks
        /// and the mode 'E' buttons show; if not, the box stays open with Cancel enabled. A parse
        /// error on empty text is swallowed.
        /// </summary>
        private void txtTransactionNo_Leave(object sender, EventArgs e)
        {
            try
            {
                Transaction_No = Int32.Parse(txtTransactionNo.Text);
                if (FillTransactionInfo(Transaction_No))
                {
                    txtTransactionNo.Enabled = false;
                    ButtonsState('E');
                }
                else
                {
                    txtTransactionNo.Enabled = true;
                    ButtonsState(' ');
                    btnCancel.Enabled = true;
                }
            }
            catch { }
        }
        private void txtTransactionNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to Cancel, which fires Leave on this box and so runs the lookup.
            if (e.KeyCode == Keys.Return)
            {
                btnCancel.Focus();
            }
        }
        /// <summary>
        /// Adds up the result of each check and passes only when the sum is 0. The account name
        /// boxes are checked rather than the numbers, because names are filled only by lookups,
        /// dialogs, book defaults or loaded notes.
        /// </summary>
        private bool ValidateForm()
        {
            int ValidateValue = 0;
            ValidateValue += TooObj.Validate_Control(txtCrAccountName);
            ValidateValue += TooObj.Validate_Control(txtDbAccountName);
            ValidateValue += TooObj.Validate_Control_Decemal(txtAmount);
            // The payment method is checked only when its panel is visible, and the constructors
            // show that panel only for receipts.
            if (pnlPayment.Visible)
                ValidateValue += TooObj.Validate_Control(cmbMethods);
            ValidateValue += dtDate.Validate();
            // The base class's year check adds its own count to the sum.
            ValidateValue += CheckTransactionYear(dtDate);
            if (ValidateValue == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// The base class's OnlyMoney filters the keys typed into the amount box.
        /// </summary>
        private void txtAmount_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            OnlyMoney(sender, e);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            FPrint();
        }

        /// <summary>
        /// Fills both sides from the book's account pair for this operation and company. If there
        /// is no row, both sides stay as ClearForm left them.
        /// </summary>
        private void FormDisplay(int Operation_ID)
        {
            System.Data.DataTable Data = BookObj.Get_Books_Accounts(Operation_ID, Book_No, DBL.MCSetting.Company_NO);
            if (Data.Rows.Count > 0)
            {
                Cr_Ac_ID = int.Parse(Data.Rows[0]["Cr_ID"].ToString());
                txtCrAccountName.Text = Data.Rows[0]["Cr_Acc_Name"].ToString();
                txtCrAccountNo.Text = Data.Rows[0]["Cr_Acc_No"].ToString();
                Db_Ac_ID = int.Parse(Data.Rows[0]["Db_ID"].ToString());
                txtDbAccountName.Text = Data.Rows[0]["Db_Acc_Name"].ToString();
                txtDbAccountNo.Text = Data.Rows[0]["Db_Acc_No"].ToString();
                // User Box Account
                if (cUserCookie.UserObj.Box_Acc_ID > 0)
                {

                    Obj acc = AccDAL.getAccount(cUserCookie.UserObj.Box_Acc_ID);
                    switch (Operation_ID)
                    {
                        case 5:
                            Cr_Ac_ID = acc.Account_ID;
                            txtCrAccountName.Text = acc.Account_Name;
                            txtCrAccountNo.Text = acc.Account_Number.ToString();
                            break;
                        case 6:
                            Db_Ac_ID = acc.Account_ID;
                            txtDbAccountName.Text = acc.Account_Name;
                            txtDbAccountNo.Text = acc.Account_Number.ToString();
                            break;
                        default:
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Sets the captions first, then mirrors the form for 'A' and restores left-to-right for
        /// 'E'. Other codes keep the designer layout.
        /// </summary>
        private void ChangeLayout(char lng)
        {
            ChangeLangauge(lng);
            switch (lng)
            {
                case 'A':
                    this.RightToLeft = RightToLeft.Yes;
                    RightToLeftLayout = true;
                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Chooses captions by cUserCookie.Lang. Any code other than 'A' or 'E' leaves every string
        /// null.
        /// </summary>
        private void ChangeLangauge(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    lblNoteNo.Text = "مستند";
                    lblDate.Text = "التاريخ";
                    lblAccount.Text = "الحساب";
                    lblAmount.Text = "المبلغ";
                    lblNoteNo.Text = "مستند";
                    lblDesc.Text = "البيان";
                    stPaymentNote = "إ . ص رقم";
                    stReciptNote = "إ . ق رقم";
                    stPayment = "سند صرف";
                    stRecipt = "سند قبض";
                    //Msgs
                    stNPer = "عفوا لا تملك الصلاحية الكافية";
                    stSelAccount = "يجب تحديد حساب";
                    stSelAmount = "يجب تحديد مبلغ";
                    stPrntErr = "لا يمكن إتمام الطباعة حتى يتم تحديد سند";
                    stBox = "الصندوق";
                    stSorry = "عفوا";
                    Msg1 = "سوف تقوم بترحيل هذا السند";
                    Msg2 = "هل انت متأكد";
                    PostString = "مرحلة";
                    lblCr.Text = "مدين";
                    strCheckDate = "الرجاء التأكد من التاريخ";
                    break;
                case 'E':
                    strCheckDate = "please Check the Date ..";
                    lblNoteNo.Text = "Decument";
                    lblDate.Text = "Date";
                    lblAccount.Text = "Account";
                    lblAmount.Text = "Amount";
                    lblNoteNo.Text = "Note";
                    lblDesc.Text = "Account";
                    stPaymentNote = "P . N No";
                    stReciptNote = "R . N No";
                    stPayment = "Payment Note";
                    stRecipt = "Recipt Note";
                    //Msgs
                    stNPer = "Sorry You dont have Permission";
                    stSelAccount = "you should select Account";
                    stSelAmount = "you Should select Amount";
                    stPrntErr = "You should select Note to print ";
                    stBox = "Box";
                    stSorry = "Sorry";
                    lblCr.Text = "Credit";
                    Msg1 = "you are going to post this note";
                    Msg2 = "are you sure";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enables or disables every input of the note body at once. txtTransactionNo is handled
        /// separately by search and cancel.
        /// </summary>
        private void pnlContols(bool State)
        {
            txtDbAccountName.Enabled = State;
            txtDbAccountNo.Enabled = State;
            txtCrAccountName.Enabled = State;
            txtCrAccountNo.Enabled = State;
            txtAmount.Enabled = State;
            btnCrSearch.Enabled = State;
            btnDbSearch.Enabled = State;
            pnlSalesMan.Enabled = State;
            gbCustomer.Enabled = State;
            pnlPayment.Enabled = State;
            txtRef.Enabled = State;
            // When date changes are restricted and the user lacks CanChangeDate, the date stays
            // locked even in edit mode.
            if (AppSetting.ChgePerDt && !cUserCookie.UserObj.CanChangeDate)
                dtDate.Enabled = false;
            else
                dtDate.Enabled = State;
            txtNotes.Enabled = State;
        }

        private void lblAmount_Click(object sender, EventArgs e)
        {
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. The base handler runs
        /// before the Alt shortcuts: Alt+F1 opens the book list and Alt+F11 opens the book account
        /// pairs.
        /// </summary>
        private void frmNotes_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
            if ((e.Modifiers == Keys.Alt) && e.KeyCode == Keys.F1)
            {
                Open_Books();
            }
            if ((e.Modifiers == Keys.Alt) && e.KeyCode == Keys.F11)
            {
                Display_Books_Accounts();
            }
        }

        /// <summary>
        /// Starts a new note only when New is enabled and canSave holds. A failed year check or a
        /// book number of 0 returns without a message. The mode is set to 'N' and the inputs
        /// unlocked before PreNewNote fills them.
        /// </summary>
        public override void FNew()
        {
            if (btnNew.Enabled && canSave)
            {
                if (CheckTransactionYear())
                    if (Book_No > 0)
                    {
                        Form_Operation = 'N';
                        pnlContols(true);
                        ButtonsState(Form_Operation);
                        PreNewNote();
                    }
            }
            else
                MessageBox.Show(stNPer);
        }
        /// <summary>
        /// Saves after validation and a confirmation dialog that returns a save choice and a post
        /// choice. Either choice lets the save go ahead.
        /// </summary>
        public override void FSave()
        {
            if (btnSave.Enabled && ValidateForm())
            {
                frmSaveInvoice frm = new frmSaveInvoice();
                frm.ShowDialog();
                // The post flag is stored before the permission checks, and setObject puts it into
                // hdObj.
                if (frm.Post_State)
                    IsPosted = true;
                else
                    IsPosted = false;
                
                if (frm.Post_State || frm.Save_State)
                {
                    if (canSave)
                    {
                        // Changing an existing note also needs canEdit.
                        if((Transaction_ID > 0) && (!canEdit))
                        {
                            User_Message.Show("عفواً، لا تملك الصلاحية الكافية", null, DBL.ToastV2.ToastType.Error);
                            return;
                        }
                        setObject();
                        // Action code 2 is logged for a new note and 3 for an update.
                        int Operation = 2;
                        if (Transaction_ID == 0)
                            Operation = 2;
                        else
                            Operation = 3;
                        // A UUID is generated only when hdObj does not already have one.
                        if (string.IsNullOrEmpty(hdObj.UUID))
                            hdObj.UUID = Guid.NewGuid().ToString();
                        // Save returns the note's ID. It becomes the current ID, so later saves
                        // and prints treat the note as existing.
                        Transaction_ID = hdDAL.Save(hdObj);
                        // The range is read again so the arrow buttons can reach the new number.
                        GetMaxMinTransactionNo();
                        if (Operation_ID == 5)
                            getAccountBalance(hdObj.Dt_Account_ID, hdObj.Transaction_Dates, Customer.Customer_ID);
                        DBL.UserLog.Create(new UserLogs
                        {
                            UserID = cUserCookie.UserObj.ID,
                            MCNO = cUserCookie.MCNO,
                            Action_ID = Operation,
                            Form_Title = Text,
                            LogNote = hdObj.Transaction_No.ToString(),
                        });
                        Form_Operation = ' ';
                        pnlContols(false);
                        ButtonsState(Form_Operation);
                        // A local IsPosted hides the field here. The screen shows the journal
                        // posting state.
                        bool IsPosted = hdDAL.getJLPosted(Transaction_ID);
                        DisplayPostingStatus(IsPosted);
                    }
                    else
                        User_Message.Show("عفواً، لا تملك الصلاحية الكافية", null, DBL.ToastV2.ToastType.Error);
                }
            }
        }

        /// <summary>
        /// Unlocks the loaded note when Edit is enabled, canEdit holds and
        /// TransactionsTool.Can_Edit allows it for the login year. Otherwise a toast explains the
        /// refusal.
        /// </summary>
        public override void FEdit()
        {
            if (btnEdit.Enabled && canEdit)
            {
                if (TransactionsTool.Can_Edit(cUserCookie.Year, Transaction_ID))
                {
                    Form_Operation = 'U';
                    pnlContols(true);
                    ButtonsState(Form_Operation);
                }
                else
                    User_Message.Show("يجب فك ترحيل الحسابات قبل التعديل", null, DBL.ToastV2.ToastType.Error);
            }
            else
                User_Message.Show("عفواً، لا تملك الصلاحية الكافية", null, DBL.ToastV2.ToastType.Error);
        }
        /// <summary>
        /// Opens the number box for typing. The lookup itself happens in txtTransactionNo_Leave.
        /// </summary>
        public override void FSearch()
        {
            if (canSearch)
            {
                Form_Operation = 'E';
                txtTransactionNo.Enabled = true;
                txtTransactionNo.Focus();
                ButtonsState(Form_Operation);
            }
            else
                User_Message.Show("عفواً، لا تملك الصلاحية الكافية", null, DBL.ToastV2.ToastType.Error);
        }
        /// <summary>
        /// In any mode other than ' ', locks the form and returns to the highest note. In mode ' ',
        /// which includes browsing with the arrow buttons, it closes the form.
        /// </summary>
        public override void FCancel()
        {
            if (btnCancel.Enabled && (Form_Operation != ' '))
            {
                txtTransactionNo.Enabled = false;
                pnlContols(false);
                Form_Operation = ' ';
                ButtonsState(Form_Operation);
                FillTransactionInfo(TrMax);
            }
            else
                this.Close();
        }
        /// <summary>
        /// Prints only a saved note. Load_Printing_Setting has to run first because it creates
        /// notePrint. The number, book and amount are parsed back from their text boxes.
        /// </summary>
        public override void FPrint()
        {
            if (Transaction_ID > 0)
            {
                Load_Printing_Setting();
                notePrint.MOVMNT = Operation_ID;
                notePrint.TTitle = lblNoteType.Text;
                notePrint.INVNO = Int32.Parse(txtTransactionNo.Text);
                notePrint.BOOKNO = Int32.Parse(txtBook.Text);
                notePrint.CrAccNo = txtCrAccountNo.Text;
                notePrint.CrAccName = txtCrAccountName.Text;
                notePrint.DATE = dtDate.getDateAsInt();
                notePrint.DbAccNo = txtDbAccountNo.Text;
                notePrint.DbAccName = txtDbAccountName.Text;
                notePrint.Amount = decimal.Parse(txtAmount.Text);
                notePrint.Note = txtNotes.Text;
                if (Customer != null)
                    notePrint.Customer = Customer;
                notePrint.AccountState = AccountState;
                notePrint.Account_Balance = AccountBalance;
                notePrint.UserFullName = lblUsers.Text;
                notePrint.PaymentMethod = cmbMethods.Text;
                notePrint.Print();
            }
            else
                MessageBox.Show(stPrntErr, stSorry);
        }
        /// <summary>
        /// Closes the form, then disposes it.
        /// </summary>
        public override void FClose()
        {
            this.Close();
            Dispose();
        }
        private void btnBook_Click(object sender, EventArgs e)
        {
            Open_Books();
        }
        /// <summary>
        /// After a book is chosen, a new note is prepared for it, and then that book's highest note
        /// is loaded over it. If the book has no notes, FillTransactionInfo returns false and the
        /// prepared new note stays on screen.
        /// </summary>
        private void Open_Books()
        {
            ZalveRix.GUI.Books.frmlstBook Books = new ZalveRix.GUI.Books.frmlstBook();
            Books.MOVMNT = Operation_ID;
            Books.ShowDialog();
            if (Books.BOOKNO > 0)
            {
                Book_No = Books.BOOKNO;
                txtBook.Text = Book_No.ToString();
                PreNewNote();
                GetMaxMinTransactionNo();
                FillTransactionInfo(TrMax);
                ButtonsState(Form_Operation);
            }
        }

        private void Display_Books_Accounts()
        {
            ZalveRix.Books.frmBooksAccounts frm = new ZalveRix.Books.frmBooksAccounts(Operation_ID, Book_No);
            frm.ShowDialog();
        }
        /// <summary>
        /// Takes the ID from the first book row. An ID that cannot be parsed leaves Book_No at 0,
        /// which blocks FNew.
        /// </summary>
        private void Select_First_Book()
        {
            System.Data.DataTable dtBook = BookObj.Get_First_Books(Operation_ID);
            if (dtBook != null)
                if (dtBook.Rows.Count > 0)
                {
                    int.TryParse(dtBook.Rows[0]["ID"].ToString(), out Book_No);
                    txtBook.Text = Book_No.ToString();
                }
        }

        /// <summary>
        /// Fills the credit side from the cMessenger that the search dialog receives by reference.
        /// The values are read without checking whether an account was chosen.
        /// </summary>
        private void btnCrSearch_Click(object sender, EventArgs e)
        {
            // Find Account
            ZalveRix.Accounts.cMessenger accMsg = new ZalveRix.Accounts.cMessenger();
            ZalveRix.Accounts.frmAccountSearch frm = new ZalveRix.Accounts.frmAccountSearch(ref accMsg);
            frm.ShowDialog();
            // Get Selected Account
            Cr_Ac_ID = accMsg.Account_ID; //# Credit1 ID
            txtCrAccountNo.Text = accMsg.Account_Number.ToString();
            txtCrAccountName.Text = accMsg.Account_Name;
        }
        /// <summary>
        /// Same as btnCrSearch_Click, but fills the debit side.
        /// </summary>
        private void btnDbSearch_Click(object sender, EventArgs e)
        {
            // Find Account
            ZalveRix.Accounts.cMessenger accMsg = new ZalveRix.Accounts.cMessenger();
            ZalveRix.Accounts.frmAccountSearch frm = new ZalveRix.Accounts.frmAccountSearch(ref accMsg);
            frm.ShowDialog();
            // Get Selected Account
            Db_Ac_ID = accMsg.Account_ID; // # Debit1 ID
            txtDbAccountNo.Text = accMsg.Account_Number.ToString();
            txtDbAccountName.Text = accMsg.Account_Name;
        }

        /// <summary>
        /// A salesman is kept only when the list returns one with a positive SALCODE.
        /// </summary>
        private void btnSalesManList_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.SALESMAN.frmList frm = new ZalveRix.GUI.SALESMAN.frmList();
            frm.ShowDialog();
            if (frm.SALSMANOBJ != null && frm.SALSMANOBJ.SALCODE > 0)
            {
                
                SALESMANObj = frm.SALSMANOBJ;
                txtSALESMAN.Text = SALESMANObj.SALNAME;
            }
        }

        /// <summary>
        /// Shared by both account boxes. Enter moves to the description, and F5 opens the search
        /// for the side named by the box Tag, "C" or "D".
        /// </summary>
        private void KeyDownHand(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtNotes.Focus();
            else if (e.KeyCode == Keys.F5)
            {

                TextBox AccTextBox = (TextBox)sender;
                Find_Account(AccTextBox.Tag.ToString().Trim());
            }
        }
        /// <summary>
        /// Takes the customer created in the dialog only when its ID is positive.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            ZalveRix.Customers.frmCustomers frm = new ZalveRix.Customers.frmCustomers();
            frm.ShowDialog();
            if (frm.CustomerObj?.Customer_ID > 0)
            {
                Customer = frm.CustomerObj;
                if (Customer?.Customer_ID > 0)
                    txtCustomerName.Text = Customer.Customer_Name;
            }
        }
        /// <summary>
        /// After a customer is picked, the balance is worked out again for the receipt debit
        /// account or the payment credit account.
        /// </summary>
        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            ZalveRix.Customers.frmSearch frm = new ZalveRix.Customers.frmSearch();
            frm.ShowDialog();
            if (frm.Customer?.Customer_ID > 0)
            {
                Customer = frm.Customer;
                if (Customer?.Customer_ID > 0)
                {
                    txtCustomerName.Text = Customer.Customer_Name;
                    if (Operation_ID == 5)
                        getAccountBalance(Db_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
                    else
                        getAccountBalance(Cr_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
                }
            }
        }
        /// <summary>
        /// All seven toolbar buttons share this handler and pass themselves to the base
        /// Form_Operation. Each button carries a Tag such as "Save", set in the designer.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            base.Form_Operation(sender, e);
        }
        /// <summary>
        /// Rewrites the amount in words on every change. Text that cannot be parsed counts as 0,
        /// and the words always come from ConvertToArabic with the current currency.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            decimal Amnt = 0;
            decimal.TryParse(txtAmount.Text, out Amnt);
            DBL.Tools.ToWord toWord = new DBL.Tools.ToWord(Amnt, cTools.getCurrency());
            lblAmountByLetters.Text = toWord.ConvertToArabic();

        }
        /// <summary>
        /// Drops the customer by storing an empty object. The balance on screen is left as it is.
        /// </summary>
        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            txtCustomerName.Text = "";
            Customer = new Customer();
        }

        #region "Accounts"

        /// <summary>
        /// Same numeric filter as the account boxes.
        /// </summary>
        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            // Make Sure Text is a Decimal
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Opens the account search and stores the chosen account on the credit side for "C" or the
        /// debit side for "D". A cancelled or empty choice changes nothing. For receipts, the debit
        /// balance is then refreshed.
        /// </summary>
        private void Find_Account(string Type)
        {
            // Find Account
            ZalveRix.GUI.Accounts.frmAccountSearch frm = new GUI.Accounts.frmAccountSearch(true);
            frm.ShowDialog();

            if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID > 0)
            {
                if (Type == "C")
                {
                    txtCrAccountNo.Text = frm.SelectedAccount.Account_Number.ToString();
                    txtCrAccountName.Text = frm.SelectedAccount.Account_Name;
                    Cr_Ac_ID = frm.SelectedAccount.Account_ID; //# Cr_Ac_No1 ID
                }
                else if (Type == "D")
                {
                    txtDbAccountNo.Text = frm.SelectedAccount.Account_Number.ToString();
                    txtDbAccountName.Text = frm.SelectedAccount.Account_Name;
                    Db_Ac_ID = frm.SelectedAccount.Account_ID;
                }
                if (Operation_ID == 5)
                    getAccountBalance(Db_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
            }
        }
        /// <summary>
        /// Looks up the number in txtCrAccountNo, whatever Type is, and writes the account to the
        /// side named by Type. When no account matches, the search dialog opens.
        /// </summary>
        private void Fill_Account_Info(string Type)
        {
            DB.cAccounts accDB = new DB.cAccounts();
            Obj acc = null;
            if (txtCrAccountNo.Text.Trim() != "")
            {
                int Account_No = 0;
                int.TryParse(txtCrAccountNo.Text, out Account_No);
                if (Account_No > 0)
                {
                    acc = AccDAL.getAccount(Account_No,false);
                }
            }
            if (acc != null && acc.Account_ID > 0)
            {
                switch (Type)
                {
                    case "C":
                        Cr_Ac_ID = acc.Account_ID;
                        txtCrAccountNo.Text = acc.Account_Number.ToString();
                        txtCrAccountName.Text = acc.Account_Name;
                        break;
                    case "D":
                        Db_Ac_ID = acc.Account_ID;
                        txtDbAccountNo.Text = acc.Account_Number.ToString();
                        txtDbAccountName.Text = acc.Account_Name;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                Find_Account(Type);
            }

        }
        /// <summary>
        /// Click handler for both search buttons. The button Tag names the side.
        /// </summary>
        private void Find_Accounts(object sender, EventArgs e)
        {
            Button AccBtn = (Button)sender;
            Find_Account(AccBtn.Tag.ToString().Trim());

        }
        /// <summary>
        /// Leave handler for both account boxes.
        /// </summary>
        private void Fill_Account_Info_Event(object sender, EventArgs e)
        {
            TextBox AccTextBox = (TextBox)sender;
            Fill_Account_Info(AccTextBox);


        }
        /// <summary>
        /// Turns the number typed in a box into an account, rewrites the number and name with the
        /// stored values, and sets that side's ID by the box Tag. For blank or non-numeric text no
        /// lookup runs, so acc keeps the fresh cAccounts object and its Account_ID decides the
        /// branch.
        /// </summary>
        private void Fill_Account_Info(TextBox txt)
        {
            DB.cAccounts accDB = new DB.cAccounts();
            Obj acc = new Obj();
            if (txt.Text.Trim() != "")
            {
                int Account_No = 0;
                int.TryParse(txt.Text, out Account_No);
                if (Account_No > 0)
                {
                    acc = AccDAL.getAccount(Account_No, false);
                }
            }
            if (acc != null && acc.Account_ID > 0)
            {
                switch (txt.Tag.ToString().Trim())
                {
                    case "C":
                        Cr_Ac_ID = acc.Account_ID;
                        txtCrAccountNo.Text = acc.Account_Number.ToString();
                        txtCrAccountName.Text = acc.Account_Name;
                        break;
                    case "D":
                        Db_Ac_ID = acc.Account_ID;
                        txtDbAccountNo.Text = acc.Account_Number.ToString();
                        txtDbAccountName.Text = acc.Account_Name;
                        break;
                    default:
                        break;
                }

                // The balance follows the side used by the operation, and getAccountBalance
                // ignores payments.
                if (Operation_ID == 5)
                    getAccountBalance(Db_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);
                else
                    getAccountBalance(Cr_Ac_ID, dtDate.getDateAsInt(), Customer.Customer_ID);

            }
            else
            {
                Find_Account(txt.Tag.ToString().Trim());
            }

        }
        #endregion
        

        /// <summary>
        /// Copies the screen and the form state into hdObj for hdDAL.Save.
        /// </summary>
        public void setObject()
        {
            hdObj.Transaction_ID = Transaction_ID;
            // A new note draws its number again at save time, so the saved number can differ from
            // the one shown when the note was opened.
            if (Transaction_ID == 0)
            {
                Transaction_No = hdDAL.getNewTransactionNO(new TransactionsHD() { Operation_ID = Operation_ID, issyear = cUserCookie.Year, Book_ID = Book_No, Company_No = cUserCookie.componyInfo.Company_No, MCNO = cUserCookie.MCNO });
                txtTransactionNo.Text = Transaction_No.ToString();
            }
            hdObj.Transaction_No = Int32.Parse(txtTransactionNo.Text);
            hdObj.Transaction_Title = txtNotes.Text;
            // Total and amount both take the amount text, which ValidateForm has already checked
            // as a decimal.
            hdObj.Transaction_Total = decimal.Parse(txtAmount.Text);
            hdObj.Transaction_Amount = decimal.Parse(txtAmount.Text);
            hdObj.Tr_Note = "";
            hdObj.Transaction_Dates = dtDate.getDateAsInt();
            hdObj.User_ID = cUserCookie.UserObj.ID;
            hdObj.Tim = dtDate.getTimeByFormat(AppSetting.TimFT);
            hdObj.Operation_ID = Operation_ID;
            hdObj.issyear = cUserCookie.Year;
            hdObj.Book_ID = Book_No;
            hdObj.Cr_Account_ID = Cr_Ac_ID;
            hdObj.Dt_Account_ID = Db_Ac_ID;
            hdObj.Ref_ID = Ref_ID; //# If Recipt-Payment or Cash Invoice will carry Customer ID
            hdObj.IsPosted = IsPosted;
            hdObj.MCNO = cUserCookie.MCNO;
            hdObj.Company_No = cUserCookie.componyInfo.Company_No;
            hdObj.Br_ID = AppSetting.BR_ID; 


            // SalesMan
            if (SALESMANObj != null && SALESMANObj.SALCODE > 0)
            {
                hdObj.SALNAME = SALESMANObj.SALNAME;
                hdObj.SALCODE = SALESMANObj.SALCODE;
            }
            // Customer
            if (Customer != null && Customer.Customer_ID > 0)
            {
                hdObj.Customer_ID = Customer.Customer_ID;
                hdObj.Customer_Name = Customer.Customer_Name;
            }
            int MtID = 0;
            // SelectedValue has to be set, so the combo needs a selected method even for payments,
            // where its panel is hidden. TryParse turns a non-numeric value into 0.
            int.TryParse(cmbMethods.SelectedValue.ToString(), out MtID);
            hdObj.Method_ID = MtID;
            // Receipts hand the header, with its Method_ID, to
            // NotesTool.Fill_Amount_ByPaymentType.
            if (hdObj.Operation_ID == 5)
                DBL.NotesTool.Fill_Amount_ByPaymentType(hdObj);
            // This later assignment replaces the cookie company number set above.
            hdObj.Company_No = DBL.MCSetting.Company_NO;
            // The shift comes from the cookie only for notes without one. Edited notes keep the
            // shift loaded by FillTransactionInfo.
            if(hdObj.shiftDAY == 0)
            {
                hdObj.shiftDAY = cUserCookie.shiftDAY;
                hdObj.shift = cUserCookie.Shift;
            }
            hdObj.yorref = txtRef.Text;
            
        }

        /// <summary>
        /// Printer object, null until Load_Printing_Setting runs.
        /// </summary>
        private DBL.Printing.Notice.cNoticePrinting notePrint;
        /// <summary>
        /// Builds printer settings for this PC and operation, including the second-layout checkbox,
        /// and casts the result to the note printer. PrinterName is read back from pSett after the
        /// fill call.
        /// </summary>
        private void Load_Printing_Setting()
        {
            Entity.Printing.cPrinterSettings pSett = new Entity.Printing.cPrinterSettings();
            DBL.Printing.cPrinterSettings objPrinter = new DBL.Printing.cPrinterSettings();
            pSett.PrDcTyID = 4;
            pSett.MOVMNT = Operation_ID;
            pSett.PCID = cUserCookie.PCID;
            pSett.otherOption = ckOption2Printing.Checked;
            objPrinter.SettObj = pSett;
            notePrint =(DBL.Printing.Notice.cNoticePrinting) objPrinter.Fill_Printer_Settngs();
            notePrint.PrinterName = pSett.PrinterName;
        }

        /// <summary>
        /// Shows the balance panel only for receipts with a positive account ID; otherwise it
        /// zeroes AccountBalance and hides the panel. CustID 0 uses the account-wide overload, and
        /// any other value uses the per-customer one, both up to the date ToDat.
        /// </summary>
        private void getAccountBalance(int Acc_ID, int ToDat, int CustID)
        {
            if ((Acc_ID > 0) && (Operation_ID == 5))
            {
                Entity.Accounting.cAccounts acc = AccDAL.getAccount(Acc_ID);
                pnlAccountBalance.Visible = true;
                cReports Report = new cReports();
                if (CustID == 0)
                    AccountBalance = Report.getBalance(acc, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year, ToDat);
                else
                    AccountBalance = Report.getBalance(acc, CustID, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year, ToDat);

                // Account_State has to be a one-character string, or char.Parse throws.
                AccountState = char.Parse(acc.Account_State);
                DBL.CurrancyTools.setCurrSymbole();
                txtAccountBalance.Text = DBL.InvoiceTools.DisplyNetTotal(AccountBalance);
            }
            else
            {
                AccountBalance = decimal.Zero;
                txtAccountBalance.Text = "";
                pnlAccountBalance.Visible = false;
            }
        }
    }
}
