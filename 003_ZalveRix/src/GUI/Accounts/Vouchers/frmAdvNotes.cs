/*
 * Lets the user build, browse, edit, save and print a balanced accounting voucher for one
 * operation type (MOVMNT) in book 1. Lines are kept in memory in TrList, whose entries are filled
 * from the entry group box by Add_Trns, edited in place through Select_Row, and removed by
 * Delete_Row. Removed saved lines and edited line numbers are recorded in Stack4Delete and
 * Stack4Edit. FSave checks that the debit and credit totals match, deletes the queued records,
 * then writes every line as a header record and reloads TrList from the saved result. Navigation
 * and new vouchers depend on MaxMin, the range of existing voucher numbers, which must be
 * refreshed before a new number is proposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;
using DAL;
using DBL;
using Entity;
using Entity.Accounting;
using ZalveRix.CustomControl;
using ZalveRix.GUI.Accounts.CostCenter;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.GUI.Accounts.Vouchers
{
    public partial class frmAdvNotes : frmParent
    {
        #region Object's Variables

        private DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        private DAL.Accounting.CostCenters CostCenterDAL = new DAL.Accounting.CostCenters();
        private DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        private List<Entity.AccVoucher> TrList = new List<Entity.AccVoucher>();
        private int MOVMNT;
        /// <summary>
        /// Book number used for every query and every new line; Load_Vouchers from the form's Load
        /// handler passes a literal 1, which matches this value.
        /// </summary>
        private int BOOKNO = 1;
        private DBL.AccVoucher dbl = new DBL.AccVoucher();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Smallest and largest voucher numbers for the current year, operation, book, MC and
        /// company; refreshed only by UpdateMaxMin, which runs on load and in Clear_Forms.
        /// </summary>
        private MaxMin MaxMin = new MaxMin();
        /// <summary>
        /// Null while a new line is being typed; while a grid row is being edited it points at that
        /// row's entry in TrList, so Add_Trns updates it in place instead of appending.
        /// </summary>
        private Entity.AccVoucher Active_Line = null;
        private Entity.operations MOVMNTOBJ;
        private Entity.Accounting.cAccounts Selected_Account = null;
        private Entity.Accounting.CostCenters Selected_CostCenter = null;
        private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        private DBL.Printing.Vouchers.VoucherStruct voucherPrint;

        #endregion Object's Variables

        #region Constructor

        public frmAdvNotes(int MOVMNT)
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
        }

        #endregion Constructor

        #region Form's Loading and closing events

        /// <summary>
        /// Replaces TrList with the lines of one stored voucher and copies the header fields from
        /// the first line. Callers must rebind the grid afterwards, because this method does not
        /// touch dgVouchers. When no lines come back, the date, number and totals still show the
        /// previous voucher.
        /// </summary>
        private void Load_Vouchers(int ISSYEAR, int MOVMNT, int BOOK, int TRNO)
        {
            TrList = dbl.ConvertToVoucher(hdDAL.getHDList(ISSYEAR, MOVMNT, BOOK, TRNO));
            if (TrList != null && TrList.Count > 0)
            {
                dt.setDateAdInt(TrList[0].ISSDAT);
                // A blank stored time is replaced by the current time in the application's time
                // format.
                if (TrList[0].TIM.Trim() != "") dt.setTime(TrList[0].TIM);
                else dt.setTime(DateTime.Now.ToString(AppSetting.TimFT));
                txtTransactionNo.Text = TrList[0].TRNO.ToString();
                FControl(false);
                Calcolate_Totals();
                bool IsPosted = hdDAL.getJLPosted(ISSYEAR, MOVMNT, BOOK, TRNO);
                DisplayPostingStatus(IsPosted);
            }
        }

        private void UpdateMaxMin()
        {
            MaxMin = hdDAL.getMaxMin(cUserCookie.Year, MOVMNT, BOOKNO, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
        }

        #endregion Form's Loading and closing events

        #region Save Voucher

        /// <summary>
        /// Saving runs through FSave; this handler has no body.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        #endregion Save Voucher

        #region Transaction Operation

        /// <summary>
        /// Commits the entry fields as a voucher line. It reuses Active_Line when a grid row was
        /// selected and creates a new line otherwise. The grid is rebound and the entry fields are
        /// cleared afterwards.
        /// </summary>
        private void Add_Trns()
        {
            if (Validate_Transactions())
            {
                Entity.AccVoucher Trns = null;
                if (Active_Line == null) Trns = new Entity.AccVoucher();
                else Trns = Active_Line;
                Trns.BOOK = BOOKNO;
                Trns.ISSYEAR = cUserCookie.Year;
                Trns.ISSDAT = dt.getDateAsInt();
                Trns.TIM = dt.getTimeByFormat(AppSetting.TimFT);
                Trns.USRID = cUserCookie.UserObj.ID;
                int trNO = 0;
                // A blank or non-numeric voucher number gives 0.
                int.TryParse(txtTransactionNo.Text, out trNO);
                Trns.TRNO = trNO;
                Trns.MOVMNT = MOVMNT;
                // txtAccountName is read-only and is filled only together with Selected_Account,
                // in Account_Search, Find_Account and Select_Row.
                Trns.Account_ID = Selected_Account.Account_ID;
                Trns.Account_Name = Selected_Account.Account_Name;
                Trns.Account_Numbber = Selected_Account.Account_Number;
                decimal Cr, Db;
                Cr = 0;
                Db = 0;
                // Empty or unparsable amounts stay 0; the Leave handler CheckAmountValue normally
                // turns them into "0" already.
                decimal.TryParse(txtCredit.Text, out Cr);
                decimal.TryParse(txtDebit.Text, out Db);
                Trns.Credit = Cr;
                Trns.Debit = Db;
                Trns.Transaction_Desc = txtDesc.Text;
                Trns.REF = txtyorref.Text;
                Trns.Company_No = cUserCookie.componyInfo.Company_No;
                Trns.MCNO = int.Parse(cUserCookie.MCNO);

                // The cost center comes from the text boxes, not from Selected_CostCenter; any
                // value of 0 or less, or a non-number, is stored as no cost center with an empty
                // description.
                int CostCenterNo = 0;
                int.TryParse(txtCenterCostNo.Text, out CostCenterNo);
                if (CostCenterNo > 0)
                {
                    Trns.CostCenterNo = CostCenterNo;
                    Trns.CostCenterDsc = txtCenterCostDesc.Text.Trim();

                }
                else
                {
                    Trns.CostCenterNo = 0;
                    Trns.CostCenterDsc = "";
                }


                // An edited line already belongs to TrList, so only new lines are appended;
                // appending Active_Line again would duplicate it.
                if (Active_Line == null)
                {
                    TrList.Add(Trns);
                }
                // Each line number is recorded at most once.
                if (!Stack4Edit.Contains(Trns.INVLN)) Stack4Edit.Add(Trns.INVLN);
                Calcolate_Totals();
                // A fresh BindingSource is created because a plain List does not raise change
                // notifications, so the grid would not show the added row otherwise.
                bs = new BindingSource();
                bs.DataSource = TrList;
                dgVouchers.DataSource = bs;
                Clear_Transactions();
            }
        }

        
        /// <summary>
        /// Resets the line entry fields and leaves edit mode. txtDesc is not cleared, so the
        /// description carries over to the next line. Focus goes back to txtCredit, the first field
        /// in tab order.
        /// </summary>
        private void Clear_Transactions()
        {
            txtCredit.Text = "";
            txtDebit.Text = "";
            txtAccountName.Text = "";
            txtAccountNumber.Text = "";
            txtyorref.Text = "";
            txtCenterCostDesc.Text = "";
            txtCenterCostNo.Text = "";
            Selected_Account = null;
            Selected_CostCenter = null;
            Active_Line = null;
            btnSDelete.Visible = false;
            txtCredit.Focus();
            DisplayPostingStatus(false);
        }

        /// <summary>
        /// Sums credit and debit over every line in TrList and shows both totals in "n" format, for
        /// example 1250 becomes "1,250.00" under an en-US culture. Validate_Vouchers parses these
        /// texts back.
        /// </summary>
        public void Calcolate_Totals()
        {
            decimal SCr = 0;
            decimal SDb = 0;
            foreach (Entity.AccVoucher Voucher in TrList)
            {
                SCr += Voucher.Credit;
                SDb += Voucher.Debit;
            }
            txtTCr.Text = SCr.ToString("n");
            txtTDb.Text = SDb.ToString("n");
        }

        /// <summary>
        /// Builds a violation count. The two amount checks add into Valid, and only when their sum
        /// reaches 2 does this count as one violation. The account name check adds its own result,
        /// and the line is accepted only when the total is 0.
        /// </summary>
        private bool Validate_Transactions()
        {
            int Violations = 0;
            int Valid = 0;
            Valid += TooObj.Validate_Control_Decemal(txtCredit);
            Valid += TooObj.Validate_Control_Decemal(txtDebit);
            if (Valid >= 2) Violations++;
            Violations += TooObj.Validate_Control(txtAccountName);
            if (Violations == 0) return true;
            else return false;

        }

        #endregion Transaction Operation

        #region Account Lookup

        /// <summary>
        /// Opens the account picker dialog; a result is used only when it carries an Account_ID
        /// greater than 0. The TAB then moves focus to the next field.
        /// </summary>
        private void Account_Search()
        {
            frmAccountSearch frm = new frmAccountSearch(true);
            frm.ShowDialog();
            if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID > 0)
            {
                Selected_Account = frm.SelectedAccount;
                txtAccountNumber.Text = frm.SelectedAccount.Account_Number.ToString();
                txtAccountName.Text = frm.SelectedAccount.Account_Name;
                SendKeys.Send("{TAB}");
            }

        }

        /// <summary>
        /// Looks up the typed account number on Enter. A blank entry, a value of 0 or less, or no
        /// match leaves Selected_Account and the fields unchanged.
        /// </summary>
        private void Find_Account()
        {
            if (txtAccountNumber.Text.Trim() != "")
            {
                int AccountNumber = 0;
                int.TryParse(txtAccountNumber.Text, out AccountNumber);
                if (AccountNumber > 0)
                {
                    Entity.Accounting.cAccounts Account = AccDAL.getAccount(AccountNumber, false);
                    if (Account != null && Account.Account_ID > 0)
                    {
                        Selected_Account = Account;
                        txtAccountName.Text = Account.Account_Name;
                        txtAccountNumber.Text = Account.Account_Number.ToString();
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        #endregion Account Lookup

        #region Cost Center Lookup

        /// <summary>
        /// Opens the cost center picker; any non-null selection fills the number and the Arabic
        /// description.
        /// </summary>
        private void CostCenter_Search()
        {
            frmSearch frm = new frmSearch();
            frm.ShowDialog();
            if (frm.SelectedObject != null)
            {
                Selected_CostCenter = frm.SelectedObject;
                txtCenterCostNo.Text = frm.SelectedObject.cs_no.ToString();
                txtCenterCostDesc.Text = frm.SelectedObject.cs_Desc_Ar.ToString();
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Looks up the typed cost center number; a found record is accepted only when its cs_level
        /// is greater than 0.
        /// </summary>
        private void Find_CostCenter()
        {
            if (txtCenterCostNo.Text.Trim() != "")
            {
                int CCn = 0;
                int.TryParse(txtCenterCostNo.Text, out CCn);
                if (CCn > 0)
                {
                    Entity.Accounting.CostCenters costCenter = CostCenterDAL.Find(CCn);
                    if (costCenter != null && costCenter.cs_level > 0)
                    {
                        Selected_CostCenter = costCenter;
                        txtCenterCostDesc.Text = costCenter.cs_Desc_Ar;
                        txtCenterCostNo.Text = costCenter.cs_no.ToString();
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        #endregion Cost Center Lookup

        #region Keydown Operation

        /// <summary>
        /// Shared KeyDown handler for the amount, description and reference boxes: Enter moves to
        /// the next control, and Down arrow commits the current line.
        /// </summary>
        private void MoveToNext(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            else if (e.KeyCode == Keys.Down) Add_Trns();
        }

        #endregion Keydown Operation

        #region Load Form'sData and setting Controls

        /// <summary>
        /// Resolves the operation title, loads the latest voucher if one exists, binds the grid and
        /// leaves the entry controls disabled. Format_DG must run after the DataSource is set,
        /// because the grid columns are generated from the AccVoucher properties when binding.
        /// </summary>
        private void frmAdvNotes_Load(object sender, EventArgs e)
        {
            DAL.operations op = new DAL.operations();
            MOVMNTOBJ = op.getDetails(MOVMNT);
            lblTitle.Text = MOVMNTOBJ.Operation_Ar_Name;
            UpdateMaxMin();
            dt.changeControlColor(this.BackColor);
            dt.CalenderType = AppSetting.CALENDER;
            TrList = new List<Entity.AccVoucher>();
            if (MaxMin.Max > 0) Load_Vouchers(cUserCookie.Year, MOVMNT, 1, MaxMin.Max);
            bs = new BindingSource();
            bs.DataSource = TrList;
            dgVouchers.DataSource = bs;
            FControl(false);
            Format_DG();
            tsPostState.Visible = true;
        }

        /// <summary>
        /// F5 opens the account picker, and Enter looks up the typed account number.
        /// </summary>
        private void txtAccountNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) Account_Search();
            else if (e.KeyCode == Keys.Return) Find_Account();
        }

        private void btnAddSourc_Click(object sender, EventArgs e)
        {
            Add_Trns();
        }

        private void Format_DG()
        {
            if (TrList != null)
            {
                DBL.CurrancyTools.setCurrSymbole();
                dgVouchers.Columns["Credit"].HeaderText = "مدين";
                dgVouchers.Columns["Credit"].Width = 85;
                dgVouchers.Columns["Credit"].DefaultCellStyle.Format = "n";

                dgVouchers.Columns["Debit"].HeaderText = "دائن";
                dgVouchers.Columns["Debit"].Width = 85;
                dgVouchers.Columns["Debit"].DefaultCellStyle.Format = "n";

                dgVouchers.Columns["Account_Numbber"].HeaderText = "الرقم";
                dgVouchers.Columns["Account_Numbber"].Width = 100;

                dgVouchers.Columns["Account_Name"].HeaderText = "الحساب";
                dgVouchers.Columns["Account_Name"].Width = 200;

                dgVouchers.Columns["Transaction_Desc"].HeaderText = "البيان";
                dgVouchers.Columns["Transaction_Desc"].Width = 300;

                dgVouchers.Columns["REF"].HeaderText = "المرجع";
                dgVouchers.Columns["REF"].Width = 100;

                dgVouchers.Columns["CostCenterNo"].HeaderText = "رقم م.ت";
                dgVouchers.Columns["CostCenterNo"].Width = 85;

                dgVouchers.Columns["CostCenterDsc"].HeaderText = "مركز التكلفة";
                dgVouchers.Columns["CostCenterDsc"].Width = 110;
            }
        }

        /// <summary>
        /// Enables or disables line entry and the date control together; Select_Row and FSave use
        /// gbTrans.Enabled as the sign that the voucher is in edit mode.
        /// </summary>
        private void FControl(bool Status)
        {
            gbTrans.Enabled = Status;
            dt.Enabled = Status;
        }

        /// <summary>
        /// Starts a new voucher only when the transaction year check passes and
        /// Check_Edit_Delete_Stack allows discarding the pending changes.
        /// </summary>
        public override void FNew()
        {

            if (CheckTransactionYear())
            {
                if (Check_Edit_Delete_Stack())
                {

                    Clear_Forms();
                    FControl(true);
                }
            }
        }

        /// <summary>
        /// UpdateMaxMin must run first so the proposed number is current, for example Max 41 gives
        /// 42 and Max 0 gives 1. The pending delete and edit lists are reset so nothing from the
        /// previous voucher is applied on the next save.
        /// </summary>
        private void Clear_Forms()
        {
            UpdateMaxMin();
            dt.CurrentDate();
            txtTransactionNo.Text = (MaxMin.Max + 1).ToString();
            Clear_Transactions();
            TrList = new List<Entity.AccVoucher>();
            bs.DataSource = TrList;
            dgVouchers.DataSource = TrList;
            Stack4Delete = new List<int>();
            Stack4Edit = new List<int>();
            DisplayPostingStatus(false);
        }

        /// <summary>
        /// Every toolbar button routes here, and Form_Operation dispatches on the button.
        /// </summary>
        private void Do_Operation(object sender, EventArgs e)
        {
            this.Form_Operation(sender, e);
        }

        /// <summary>
        /// KeyDown for the cost center box: F5 opens the picker, Enter looks up the number, and
        /// Down arrow commits the line.
        /// </summary>
        private void FindCostCenter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) CostCenter_Search();
            else if (e.KeyCode == Keys.Return) Find_CostCenter();
            else if (e.KeyCode == Keys.Down) Add_Trns();
        }

        private void dgVouchers_DoubleClick(object sender, EventArgs e)
        {
            Select_Row();
        }

        /// <summary>
        /// Loads the clicked grid row into the entry fields for editing, but only in edit mode. The
        /// row index is used directly as an index into TrList, so this relies on the grid showing
        /// TrList in list order. The account and cost center objects are rebuilt from the line's
        /// stored fields rather than read again from the database.
        /// </summary>
        private void Select_Row()
        {
            if (gbTrans.Enabled && TrList != null && TrList.Count > 0)
            {
                Active_Line = TrList[dgVouchers.CurrentCell.RowIndex];
                txtCredit.Text = Active_Line.Credit.ToString("n");
                txtDebit.Text = Active_Line.Debit.ToString("n");
                Selected_Account = new Entity.Accounting.cAccounts();
                Selected_Account.Account_ID = Active_Line.Account_ID;
                Selected_Account.Account_Name = Active_Line.Account_Name;
                Selected_Account.Account_Number = Active_Line.Account_Numbber;
                txtAccountNumber.Text = Active_Line.Account_Numbber.ToString();
                txtAccountName.Text = Active_Line.Account_Name;
                if (Active_Line.CostCenterNo > 0)
                {
                    Selected_CostCenter = new Entity.Accounting.CostCenters();
                    Selected_CostCenter.cs_no = Active_Line.CostCenterNo;
                    Selected_CostCenter.cs_Desc_Ar = Active_Line.CostCenterDsc;
                    txtCenterCostNo.Text = Active_Line.CostCenterNo.ToString();
                    txtCenterCostDesc.Text = Active_Line.CostCenterDsc;

                }
                else
                {
                    Selected_CostCenter = null;
                    txtCenterCostNo.Text = "";
                    txtCenterCostDesc.Text = "";
                }
                txtDesc.Text = Active_Line.Transaction_Desc;
                txtyorref.Text = Active_Line.REF;
                btnSDelete.Visible = true;
            }
            else btnSDelete.Visible = false;
        }

        private void btnSDelete_Click(object sender, EventArgs e)
        {
            if (Active_Line != null) Delete_Row(Active_Line);
        }

        /// <summary>
        /// After confirmation, a line that already has a database id (TRID &gt; 0) is queued in
        /// Stack4Delete for deletion on save. An unsaved line is only removed from the list.
        /// </summary>
        private void Delete_Row(Entity.AccVoucher obj)
        {
            if (TooObj.Ask_Dialog("سوف تقوم بحذف هذا السطر"))
            {
                if (obj.TRID > 0) Stack4Delete.Add(obj.TRID);
                TrList.Remove(obj);
                bs = new BindingSource();
                bs.DataSource = TrList;
                dgVouchers.DataSource = bs;
                Clear_Transactions();
                Calcolate_Totals();
            }
        }

        /// <summary>
        /// On leaving an amount box, empty, unparsable or zero text becomes "0", so "" or "abc"
        /// both end as "0".
        /// </summary>
        private void CheckAmountValue(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            decimal BB = 0;
            decimal.TryParse(tb.Text, out BB);
            if (BB == 0) tb.Text = "0";
        }

        /// <summary>
        /// Saves only in edit mode and only a balanced voucher. Choosing 'C' in frmSaveTrans
        /// cancels the save. The order matters: dates are updated first, queued records are
        /// deleted, and then each line is saved with the chosen posting flag. Each line keeps the
        /// id that Save returns.
        /// </summary>
        public override void FSave()
        {
            if (gbTrans.Enabled)
            {
                if (Validate_Vouchers())
                {
                    frmSaveTrans frm = new frmSaveTrans();
                    frm.ShowDialog();
                    if (frm.SelectedOption != 'C')
                    {
                        UpdateNoteDate();
                        foreach (int TRID in Stack4Delete)
                            hdDAL.Delete(TRID);
                        Stack4Delete = new List<int>();
                        Stack4Edit = new List<int>();
                        // Lines are converted to header records for saving, then converted back so
                        // TrList holds the new ids; a later Delete_Row needs those ids to queue
                        // deletions.
                        List<Entity.TransactionsHD> TRs = dbl.ConvertToTrHD(TrList);
                        foreach (Entity.TransactionsHD IvTrn in TRs)
                        {
                            IvTrn.IsPosted = frm.POST;
                            IvTrn.Transaction_ID = hdDAL.Save(IvTrn);

                        }
                        TrList = dbl.ConvertToVoucher(TRs);
                        if (TRs != null && TRs.Count > 0)
                        {
                            // The posting status shown is read for the first saved record's
                            // voucher key.
                            bool IsPosted = hdDAL.getJLPosted(TRs[0].issyear, TRs[0].Operation_ID, TRs[0].Book_ID, TRs[0].Transaction_No);
                            DisplayPostingStatus(IsPosted);
                        }
                        User_Message.Show("تمت عملية الحفظ", type: DBL.ToastV2.ToastType.success);
                        FControl(false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current date onto every line, since the date may change after lines were
        /// added; the time stored per line is left as it was.
        /// </summary>
        private void UpdateNoteDate()
        {
            foreach (Entity.AccVoucher item in TrList)
                item.ISSDAT = dt.getDateAsInt();
        }

        /// <summary>
        /// Rejects the voucher when either total is 0 or when the totals differ. With credit 500
        /// and debit 500 it passes; with credit 500 and debit 0 it gets two violations. The result
        /// of CheckTransactionYear(dt) is added to the count as well.
        /// </summary>
        private bool Validate_Vouchers()
        {
            Calcolate_Totals();
            int Violations = 0;
            decimal TCr = 0; decimal TDb = 0;
            decimal.TryParse(txtTCr.Text, out TCr);
            decimal.TryParse(txtTDb.Text, out TDb);
            if (TCr == 0 || TDb == 0) Violations++;
            if (TCr != TDb) { Violations++; User_Message.Show("القيد غير متزن", type: DBL.ToastV2.ToastType.error); }
            Violations += CheckTransactionYear(dt);
            if (Violations == 0) return true;
            else return false;
        }



        /// <summary>
        /// The clicked button's Tag gives the direction, "+", "-", "++" or "--", and navigation
        /// only happens when Check_Edit_Delete_Stack allows it.
        /// </summary>
        private void Navigate(object sender, EventArgs e)
        {
            if (Check_Edit_Delete_Stack())
            {
                Button b = (Button)sender;
                Browse_Vouchers(b.Tag.ToString());
            }
        }
        /// <summary>
        /// Works out the target number from the current one and MaxMin, and loads it only when it
        /// differs. With number 5 and Max 5, "+" computes 6, which is beyond Max, so nothing loads.
        /// With an empty box, "+" goes to 1. The pending lists are cleared after loading.
        /// </summary>
        private void Browse_Vouchers(string Direction)
        {
            int Trno = 0;
            int Cr_Trno = 0;
            int No = 0;
            int.TryParse(txtTransactionNo.Text, out No);
            Trno = No;
            Cr_Trno = No;
            switch (Direction)
            {
                case "+": No++; if (!(No > MaxMin.Max)) Trno = No; break;
                case "-": No--; if (!(No < MaxMin.Min)) Trno = No; break;
                case "++": Trno = MaxMin.Max; break;
                case "--": Trno = MaxMin.Min; break;
            }
            if (Trno != Cr_Trno)
            {
                Load_Vouchers(cUserCookie.Year, MOVMNT, BOOKNO, Trno);
                bs = new BindingSource();
                bs.DataSource = TrList;
                dgVouchers.DataSource = bs;
                Stack4Edit = new List<int>();
                Stack4Delete = new List<int>();
            }
        }

        /// <summary>
        /// Only a voucher already saved (first line has TRID &gt; 0) can be edited, and Can_Edit
        /// must allow it for that voucher's key; otherwise an error message is shown.
        /// </summary>
        public override void FEdit()
        {
            if (TrList != null && TrList.Count > 0 && TrList[0].TRID > 0)
            {
                if (DBL.TransactionsTool.Can_Edit(cUserCookie.Year, TrList[0].MOVMNT, TrList[0].BOOK, TrList[0].TRNO)) { FControl(true); }
                else User_Message.Show("يجب فك الترحيل من الحسابات أولاً", type: DBL.ToastV2.ToastType.error);
            }
        }

        /// <summary>
        /// Reads the printer settings for this operation and PC, and casts the result to A4Voucher.
        /// </summary>
        private void Load_PritingSetting()
        {
            DBL.Printing.cPrinterSettings obj = new DBL.Printing.cPrinterSettings();
            Entity.Printing.cPrinterSettings cs = new Entity.Printing.cPrinterSettings();
            cs.PrDcTyID = 5;
            cs.MOVMNT = MOVMNT;
            cs.PCID = cUserCookie.PCID;
            obj.SettObj = cs;
            voucherPrint = (DBL.Printing.Vouchers.A4Voucher)obj.Fill_Printer_Settngs();
        }

        /// <summary>
        /// Falls back to a default A4Voucher when no settings were found. The grid is printed as
        /// the table, with one summary line that takes the two total texts as shown on screen.
        /// </summary>
        public override void FPrint()
        {
            Load_PritingSetting();
            if (voucherPrint == null) voucherPrint = new DBL.Printing.Vouchers.A4Voucher();
            ((DBL.Printing.PrintTable)voucherPrint).Raping_Column_INX = 4;
            voucherPrint.ISSDAT = dt.getDateAsInt();
            voucherPrint.MOVMNT = MOVMNTOBJ.Operation_Ar_Name;
            voucherPrint.TRNO = txtTransactionNo.Text;
            ((DBL.Printing.PrintTable)voucherPrint).dg = dgVouchers;
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            List<DBL.Printing.TablePrinting.SummaryLine> lines = new List<DBL.Printing.TablePrinting.SummaryLine>();

            DBL.Printing.TablePrinting.SummaryLine la1 = new DBL.Printing.TablePrinting.SummaryLine();
            la1.Line = "المدين : " + txtTCr.Text + "     الدائن : " + txtTDb.Text;
            la1.fnt = fnt;
            la1.Location = new System.Drawing.Point(0, 0);
            la1.Alignment = StringAlignment.Far;
            lines.Add(la1);

            voucherPrint.SummaryBox = true;
            voucherPrint.SummaryLines = lines;
            voucherPrint.Print();
        }

        /// <summary>
        /// KeyPress filter for the amount boxes, delegating to OnlyMoney.
        /// </summary>
        private void AllowOnlyMoney(object sender, KeyPressEventArgs e)
        {
            OnlyMoney(sender, e);
        }

        /// <summary>
        /// KeyPress filter for the account number and cost center number boxes, delegating to
        /// OnlyNumber.
        /// </summary>
        private void AllowOnlyNumber(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(sender, e);
        }

        #endregion Load Form'sData and setting Controls
    }
}
