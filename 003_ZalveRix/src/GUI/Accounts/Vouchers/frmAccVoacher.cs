/*
 * Shows one accounting voucher at a time as a list of debit/credit lines: the user types a line
 * into the entry group, the line is added to an in-memory list, and the grid and totals are
 * rebuilt from that list. Vouchers are read and written through the transaction-header data layer
 * and keyed by year, movement, book and transaction number. Lines removed from a saved voucher are
 * queued in Stack4Delete and removed from the store only when FSave runs. The inherited toolbar
 * handlers (FNew, FEdit, FSave, FPrint) switch the form between read-only browsing and editing by
 * enabling or disabling the entry group and the date control.
 */
using DAL;
using DBL;
using DBL.Printing;
using DBL.Printing.TablePrinting;
using DBL.Printing.Vouchers;
using DBL.Tools;
using Entity;
using Entity.Accounting;
using Entity.Printing;
using AppSetting = DBL.AppSetting;
using ZalveRix.Customers;
using ZalveRix.Transactions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts.Vouchers
{
    public partial class frmAccVoacher : frmParent
    {
        /// <summary>
        /// Working copy of the voucher's lines; the grid shows it through a BindingSource that is
        /// replaced after every change.
        /// </summary>
        List<Entity.AccVoucher> lst;
        BindingSource bs;
        /// <summary>
        /// Account chosen for the line being entered, set by the account search, by loading a grid
        /// row, or by the file import; Add_Rows reads it after validation.
        /// </summary>
        cAccounts Selected_Account;
        VoucherStruct VoacherDoc;
        Customer CustomerObj;

        // Initialize Classes

        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        DBL.AccVoucher dbl = new DBL.AccVoucher();
        cTools TooObj = new cTools();
        /// <summary>
        /// Book number used in every query and on every new line; it is never changed in this form.
        /// </summary>
        int BOOKNO = 1;
        MaxMin MaxMin = new MaxMin();
        int MOVMNT = 0;
        /// <summary>
        /// Customer ID to use when CustomerObj has no positive ID; only the file import sets it to
        /// anything other than 0.
        /// </summary>
        int Cust_ID = 0;
        cTools ToolObj = new cTools();
        /// <summary>
        /// Line currently loaded into the entry fields for editing, or null when the next Add_Rows
        /// should create a new line.
        /// </summary>
        Entity.AccVoucher Active_Line = null;

        /// <summary>
        /// MOVMNT selects the movement type that every lookup, save and new line in this form uses.
        /// </summary>
        public frmAccVoacher(int MOVMNT)
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
        }

        /// <summary>
        /// Reads the range of existing voucher numbers and, if any vouchers exist, opens the
        /// highest-numbered one before binding the grid, so the form starts on the latest voucher
        /// in read-only mode.
        /// </summary>
        private void frmAccVoacher_Load(object sender, EventArgs e)
        {
            UpdateMaxMin();
            dt.changeControlColor(this.BackColor);
            dt.CalenderType = AppSetting.CALENDER;
            lst = new List<Entity.AccVoucher>();

            if (MaxMin.Max > 0)
                Load_Vouchers(cUserCookie.Year, MOVMNT, 1, MaxMin.Max);

            bs = new BindingSource();
            bs.DataSource = lst;
            dgVouchers.DataSource = bs;

            Format_DG();
            FControl(false);
        }

        /// <summary>
        /// Column names refer to AccVoucher properties, so the grid must already be bound; the "n"
        /// format shows values with group separators and the culture's decimal digits.
        /// </summary>
        private void Format_DG()
        {
            if (lst != null)
            {
                CurrancyTools.setCurrSymbole();

                dgVouchers.Columns["CostCenterNo"].Visible = false;
                dgVouchers.Columns["CostCenterDsc"].Visible = false;

                dgVouchers.Columns["Credit"].HeaderText = "مدين";
                dgVouchers.Columns["Credit"].Width = 85;
                dgVouchers.Columns["Credit"].DefaultCellStyle.Format = "n";
                dgVouchers.Columns["Debit"].HeaderText = "دائن";
                dgVouchers.Columns["Debit"].Width = 85;
                dgVouchers.Columns["Debit"].DefaultCellStyle.Format = "n";
                dgVouchers.Columns["Account_Numbber"].HeaderText = "الرقم";
                dgVouchers.Columns["Account_Numbber"].Width = 110;
                dgVouchers.Columns["Account_Name"].HeaderText = "الحساب";
                dgVouchers.Columns["Account_Name"].Width = 200;
                dgVouchers.Columns["Transaction_Desc"].HeaderText = "البيان";
                dgVouchers.Columns["Transaction_Desc"].Width = 400;
            }
        }

        /// <summary>
        /// Commits the entry fields as a line. When Active_Line is set, that object, which is
        /// already an element of lst, is overwritten in place instead of a new line being appended.
        /// Unparsable amounts become 0, and int.Parse on MCNO throws if that value is not numeric.
        /// Rebinding with a new BindingSource makes the grid show in-place edits as well as
        /// additions.
        /// </summary>
        private void Add_Rows()
        {
            if (Validate_Transactions())
            {
                Entity.AccVoucher obj = null;

                if (Active_Line == null)
                    obj = new Entity.AccVoucher();
                else
                    obj = Active_Line;

                obj.BOOK = BOOKNO;
                obj.ISSYEAR = cUserCookie.Year;
                obj.ISSDAT = dt.getDateAsInt();
                obj.TIM = dt.getTimeByFormat(AppSetting.TimFT);
                obj.USRID = cUserCookie.UserObj.ID;
                int TRNO = 0;
                int.TryParse(txtTransactionNo.Text, out TRNO);
                obj.TRNO = TRNO;
                obj.MOVMNT = MOVMNT;

                decimal Cr = 0;
                decimal Db = 0;

                decimal.TryParse(txtCredit.Text, out Cr);
                decimal.TryParse(txtDebit.Text, out Db);
                obj.Credit = Cr;
                obj.Debit = Db;
                obj.Account_ID = Selected_Account.Account_ID;
                obj.Account_Numbber = Selected_Account.Account_Number;
                obj.Account_Name = Selected_Account.Account_Name;
                obj.Transaction_Desc = txtDesc.Text;

                // A customer picked through the customer buttons takes priority over Cust_ID from
                // a file import.
                if(CustomerObj != null && CustomerObj.Customer_ID > 0)
                    obj.Customer_ID = CustomerObj.Customer_ID;
                else
                    obj.Customer_ID = Cust_ID;

                obj.Company_No = cUserCookie.componyInfo.Company_No;
                obj.MCNO = int.Parse(cUserCookie.MCNO);

                if (Active_Line == null)
                {
                    lst.Add(obj);
                }

                // INVLN values go into Stack4Edit only once, so editing the same line twice leaves
                // one entry.
                if (!Stack4Edit.Contains(obj.INVLN))
                    Stack4Edit.Add(obj.INVLN);

                Calcolate_Totals();
                bs = new BindingSource();
                bs.DataSource = lst;
                dgVouchers.DataSource = bs;
                Clear_Transactions();
            }
        }

        /// <summary>
        /// Sums every line's Credit and Debit, e.g. lines of 100 and 50 credit show 150.00 in a
        /// culture with two decimals; Validate_Vouchers later parses these text boxes back.
        /// </summary>
        private void Calcolate_Totals()
        {
            decimal TCr = 0;
            decimal TDb = 0;

            foreach (Entity.AccVoucher obj in lst)
            {
                TCr += obj.Credit;
                TDb += obj.Debit;
            }

            txtTCr.Text = TCr.ToString("n");
            txtTDb.Text = TDb.ToString("n");
        }

        /// <summary>
        /// Resets the entry fields after a line is added or deleted; CustomerObj becomes a new
        /// object instead of null, and focus returns to txtCredit, the first field in tab order.
        /// </summary>
        private void Clear_Transactions()
        {
            txtAccountName.Text = "";
            txtAccountNumber.Text = "";
            txtCredit.Text = "0";
            txtDebit.Text = "0";
            txtDesc.Text = "";
            Cust_ID = 0;
            txtMobile.Text = "";
            txtCustomerName.Text = "";
            CustomerObj = new Customer();
            Selected_Account = null;
            Active_Line = null;
            btnSDelete.Visible = false;
            txtCredit.Focus();
        }

        /// <summary>
        /// Runs only when Check_Edit_Delete_Stack returns true. It then clears the pending edit and
        /// delete lists and proposes the next number, e.g. Max 12 gives 13. The grid is bound
        /// straight to the new list here, not through bs.
        /// </summary>
        private void Clear_Forms()
        {
            if (Check_Edit_Delete_Stack())
            {
                Stack4Delete = new List<int>();
                Stack4Edit = new List<int>();
                UpdateMaxMin();
                dt.CurrentDate();
                txtTransactionNo.Text = (MaxMin.Max + 1).ToString();
                Clear_Transactions();
                DisplayPostingStatus(false);

                lst = new List<Entity.AccVoucher>();
                bs.DataSource = lst;
                dgVouchers.DataSource = lst;
            }
        }

        /// <summary>
        /// Uses the grid's current cell, so a cell must be selected.
        /// </summary>
        private void Select_Row()
        {
            Select_Row(dgVouchers.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Loads a line into the entry fields only in edit mode; the grid row index is used
        /// directly as an index into lst, which holds because the grid is bound to lst in order.
        /// </summary>
        private void Select_Row(int RowIndex)
        {
            if (gbTrans.Enabled && lst != null && lst.Count > 0)
            {
                Active_Line = lst[RowIndex];
                txtCredit.Text = Active_Line.Credit.ToString("n");
                txtDebit.Text = Active_Line.Debit.ToString("n");

                Selected_Account = new cAccounts();

                Selected_Account.Account_ID = Active_Line.Account_ID;
                Selected_Account.Account_Name = Active_Line.Account_Name;
                Selected_Account.Account_Number = Active_Line.Account_Numbber;
                txtAccountNumber.Text = Active_Line.Account_Numbber.ToString();
                txtAccountName.Text = Active_Line.Account_Name;
                txtDesc.Text = Active_Line.Transaction_Desc;

                // Customer details are fetched from the customer store because the line keeps only
                // the ID.
                if(Active_Line.Customer_ID > 0)
                {
                    cCuostomer DAL = new cCuostomer();
                    CustomerObj = DAL.Find(new Customer() { Customer_ID = Active_Line.Customer_ID });
                    txtMobile.Text = CustomerObj.Customer_Mobile;
                    txtCustomerName.Text = CustomerObj.Customer_Name;
                }
                else
                {
                    CustomerObj = new Customer();
                    txtMobile.Text = "";
                    txtCustomerName.Text = "";
                }

                btnSDelete.Visible = true;
            }
            else
                btnSDelete.Visible = false;
        }

        /// <summary>
        /// txtAccountNumber is read-only, so F5 and the search dialog are the only way to set an
        /// account; Enter moves focus on.
        /// </summary>
        private void txtAccountNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Find_Account();
            else if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// The selection is taken only when the dialog returns an account with a positive ID; the
        /// sent Tab moves focus to the description.
        /// </summary>
        private void Find_Account()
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

        private void btnAddSourc_Click(object sender, EventArgs e)
        {
            Add_Rows();
        }

        /// <summary>
        /// Every toolbar button uses this handler and passes its click to the inherited
        /// Form_Operation.
        /// </summary>
        private void Do_Operation(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }

        /// <summary>
        /// Shared by the credit and debit boxes so that Enter moves through the entry fields like
        /// Tab.
        /// </summary>
        private void txtCredit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Enter in the description, the last field, commits the line, giving the keyboard flow
        /// credit, debit, account, description, Enter.
        /// </summary>
        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add_Rows();
            }
        }

        /// <summary>
        /// The two decimal checks are summed, and only a sum of 2 or more counts as one error; the
        /// account name must also pass Validate_Control, which requires an account to have been
        /// chosen.
        /// </summary>
        private bool Validate_Transactions()
        {
            int inx = 0;
            int inx2 = 0;
            inx2 += TooObj.Validate_Control_Decemal(txtCredit);
            inx2 += TooObj.Validate_Control_Decemal(txtDebit);

            if (inx2 >= 2)
                inx += 1;

            inx += TooObj.Validate_Control(txtAccountName);

            if (inx == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// With checkBox1 unchecked, the voucher is rejected when either total is zero or when the
        /// totals differ. Only the second case shows a message. The totals are parsed from the
        /// formatted text boxes, e.g. "1,500.00" against "1,200.00" fails. Checking checkBox1 skips
        /// both tests, leaving only the year check.
        /// </summary>
        private bool Validate_Vouchers()
        {
            int inx = 0;

            if (!checkBox1.Checked)
            {
                decimal Cr = 0;
                decimal Db = 0;
                decimal.TryParse(txtTCr.Text, out Cr);
                decimal.TryParse(txtTDb.Text, out Db);

                if (Cr == 0 || Db == 0)
                    inx++;

                if (Cr != Db)
                {
                    inx++;
                    User_Message.Show("القيد غير متزن", null, ToastV2.ToastType.Error);
                }
            }

            inx += CheckTransactionYear(dt);

            if (inx == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// MaxMin holds the lowest and highest transaction numbers for this year, movement, book,
        /// machine and company; navigation and numbering rely on it.
        /// </summary>
        private void UpdateMaxMin()
        {
            MaxMin = hdDAL.getMaxMin(cUserCookie.Year, MOVMNT, BOOKNO, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
        }

        /// <summary>
        /// Replaces lst, so callers must rebind the grid afterwards. Date, time, number and posting
        /// status come from the first line; a blank stored time is shown as the current time. When
        /// no lines come back, the header fields keep their old values.
        /// </summary>
        private void Load_Vouchers(int ISSYEAR, int MOVMNT, int BOOK, int TRNO)
        {
            lst = dbl.ConvertToVoucher(hdDAL.getHDList(ISSYEAR, MOVMNT, BOOK, TRNO));

            if (lst != null && lst.Count > 0)
            {
                dt.setDateAdInt(lst[0].ISSDAT);

                if (lst[0].TIM.Trim() != "")
                    dt.setTime(lst[0].TIM);
                else
                    dt.setTime(DateTime.Now.ToString(AppSetting.TimFT));
                txtTransactionNo.Text = lst[0].TRNO.ToString();

                DisplayPostingStatus(lst[0].ISPOSTED);
                FControl(false);
            }
        }

        /// <summary>
        /// Saving needs edit mode, a passing Validate_Vouchers, and a dialog choice other than 'C'.
        /// Queued deletions are applied first, then every line is stamped with the form's date and
        /// saved with the posting flag from the dialog. Each returned ID is stored back on its
        /// header object, so lst is rebuilt from those saved objects.
        /// </summary>
        public override void FSave()
        {
            if (gbTrans.Enabled && Validate_Vouchers())
            {
                frmSaveTrans frm = new frmSaveTrans();
                frm.ShowDialog();
                if (frm.SelectedOption != 'C')
                {
                    foreach (int INVLN in Stack4Delete)
                        hdDAL.Delete(INVLN);

                    Stack4Delete = new List<int>();
                    Stack4Edit = new List<int>();

                    UpdateNoteDate();

                    List<Entity.TransactionsHD> lstobj = dbl.ConvertToTrHD(lst);

                    foreach (Entity.TransactionsHD obj in lstobj)
                    {
                        obj.IsPosted = frm.POST;
                        obj.Transaction_ID = hdDAL.Save(obj);
                    }

                    // The journal's posted state is read back from the store using the first
                    // line's keys rather than being taken from the dialog.
                    bool JPosted = hdDAL.getJLPosted(cUserCookie.Year, lst[0].MOVMNT, lst[0].BOOK, lst[0].TRNO);
                    DisplayPostingStatus(JPosted);

                    lst = dbl.ConvertToVoucher(lstobj);
                    User_Message.Show("تمت العملية بنجاح", null, ToastV2.ToastType.Success);
                    FControl(false);
                }
            }
        }

        /// <summary>
        /// Every line takes the date shown on the form, so changing the voucher date before saving
        /// applies to all of its lines.
        /// </summary>
        private void UpdateNoteDate()
        {
            foreach (Entity.AccVoucher obj in lst)
                obj.ISSDAT = dt.getDateAsInt();
        }

        /// <summary>
        /// Editing is offered only for a voucher whose first line has been saved (TRID above 0) and
        /// that Can_Edit allows; otherwise the user is told to unpost it first.
        /// </summary>
        public override void FEdit()
        {
            if (lst != null && lst.Count > 0 && lst[0].TRID > 0)
            {
                if(TransactionsTool.Can_Edit(cUserCookie.Year,lst[0].MOVMNT, lst[0].BOOK, lst[0].TRNO))
                {
                    FControl(true);
                }
                else
                    User_Message.Show("يجب فك ترحيل الحسابات أولاً", null, ToastV2.ToastType.Error);
            }
        }

        /// <summary>
        /// The grid stays read-only in both modes; Select_Row checks gbTrans.Enabled to decide
        /// whether a row can be loaded.
        /// </summary>
        private void FControl(bool Status)
        {
            gbTrans.Enabled = Status;
            dt.Enabled = Status;
        }

        /// <summary>
        /// A new voucher starts only when CheckTransactionYear passes, and Clear_Forms may still
        /// decline when pending edits or deletions exist.
        /// </summary>
        public override void FNew()
        {
            if(CheckTransactionYear())
            {
                Clear_Forms();
                FControl(true);
            }
        }
         
        /// <summary>
        /// Totals are recomputed whenever binding changes the row count, including each rebind
        /// after Add_Rows or Delete_Row.
        /// </summary>
        private void dgVouchers_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Calcolate_Totals();
        }

        private void dgVouchers_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Calcolate_Totals();
        }

        private void dgVouchers_DoubleClick(object sender, EventArgs e)
        {
            Select_Row();
        }

        private void dgVouchers_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            Select_Row(e.RowIndex);
        }

        /// <summary>
        /// The clicked button's Tag holds the direction: "+", "-", "--" or "++".
        /// </summary>
        private void Navigate(object sender, EventArgs e)
        {
            if (Check_Edit_Delete_Stack())
            {
                Button b = (Button)sender;
                string Direction = b.Tag.ToString();
                Browse_Vouchers(Direction);
            }
        }

        /// <summary>
        /// Lines that were already saved (TRID above 0) are queued for deletion at the next save;
        /// unsaved lines are just dropped from lst.
        /// </summary>
        private void Delete_Row(Entity.AccVoucher obj)
        {
            if (TooObj.Ask_Dialog("سوف تقوم بحذف هذا السطر"))
            {
                if (obj.TRID > 0)
                    Stack4Delete.Add(obj.TRID);

                lst.Remove(obj);
                bs = new BindingSource();
                bs.DataSource = lst;
                dgVouchers.DataSource = bs;

                Clear_Transactions();
            }
        }

        /// <summary>
        /// Moves relative to the number in txtTransactionNo, clamped by MaxMin. For example, with 5
        /// shown and Max 8, "+" loads 6, while with 8 shown "+" gives 9 and nothing reloads. The
        /// voucher is reloaded only when the target differs from the current number, and the
        /// pending edit and delete lists are then discarded.
        /// </summary>
        private void Browse_Vouchers(string Direction)
        {
            int TRNO = 0;
            int tmpTRNO = 0;
            int TmpActive_Line = 0;
            int.TryParse(txtTransactionNo.Text, out TRNO);
            TmpActive_Line = TRNO;
            tmpTRNO = TRNO;
            switch (Direction)
            {
                case "+":
                    TRNO = TRNO + 1;

                    if (TRNO <= MaxMin.Max)
                        TmpActive_Line = TRNO;
                    break;
                case "-":
                    TRNO = TRNO - 1;

                    if (TRNO >= MaxMin.Min)
                        TmpActive_Line = TRNO;
                    break;
                case "--":
                    TmpActive_Line = MaxMin.Min;
                    break;
                case "++":
                    TmpActive_Line = MaxMin.Max;
                    break;
                default:
                    break;
            }

            if (TmpActive_Line != tmpTRNO)
            {
                Load_Vouchers(cUserCookie.Year, MOVMNT, BOOKNO, TmpActive_Line);
                bs = new BindingSource();
                bs.DataSource = lst;
                dgVouchers.DataSource = bs;

                Stack4Edit = new List<int>();
                Stack4Delete = new List<int>();
            }
        }

        /// <summary>
        /// Printer settings are looked up by a document type ID of 5, this form's movement and the
        /// current PC; the result is cast to VoucherStruct, which throws InvalidCastException for
        /// any other type.
        /// </summary>
        private void Load_Printer_Setting()
        {
            DBL.Printing.cPrinterSettings Obj = new DBL.Printing.cPrinterSettings();
            Entity.Printing.cPrinterSettings Settobj = new Entity.Printing.cPrinterSettings();
            Settobj.PrDcTyID = 5;
            Settobj.MOVMNT = MOVMNT;
            Settobj.PCID = cUserCookie.PCID;
            Obj.SettObj = Settobj;
            VoacherDoc = (VoucherStruct)Obj.Fill_Printer_Settngs();
        }

        /// <summary>
        /// Settings are reloaded on every print. The grid itself is handed to the printer as the
        /// table source, and one summary line shows both totals.
        /// </summary>
        public override void FPrint()
        {
            Load_Printer_Setting();
            ((PrintTable)VoacherDoc).Raping_Column_INX = 4;
            VoacherDoc.ISSDAT = dt.getDateAsInt();
            VoacherDoc.MOVMNT = "القيد الإفتتاحي";
            VoacherDoc.TRNO = txtTransactionNo.Text;
            ((PrintTable)VoacherDoc).dg = dgVouchers;
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);

            // This local list hides the lst field, so the voucher lines are not touched here.
            List<SummaryLine> lst = new List<SummaryLine>();
            lst.Add(new SummaryLine()
            {
                Line = "المدين : " + txtTCr.Text + "     الدائن : " + txtTDb.Text,
                fnt = fnt,
                Location = new Point(0, 0),
                Alignment = System.Drawing.StringAlignment.Far
            });
            VoacherDoc.SummaryBox = true;
            VoacherDoc.SummaryLines = lst;

            VoacherDoc.Print();
        }

        /// <summary>
        /// The delete button is visible only while a line is loaded, but Active_Line is still
        /// checked here.
        /// </summary>
        private void btnSDelete_Click(object sender, EventArgs e)
        {
            if (Active_Line != null)
                Delete_Row(Active_Line);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Import_Invoice();
        }

        /// <summary>
        /// Each row of the selected file is copied into the entry fields and committed through
        /// Add_Rows, so imported rows face the same validation as typed lines, and rows that fail
        /// are skipped without a message. TryParse turns unreadable values into 0. The local
        /// DataTable hides the date control field dt only inside this method; Add_Rows still reads
        /// the form's date control.
        /// </summary>
        private void Import_Invoice()
        {
            ZalveRix.Transactions.frmSelectFile frm = new ZalveRix.Transactions.frmSelectFile();
            frm.ShowDialog();

            if (frm.FilePath != "")
            {
                DataTable dt = ToolObj.ReadVoacherFile(frm.FilePath);
                decimal Cr = 0;
                decimal Db = 0;
                int AcNo = 0;
                int CUID = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    decimal.TryParse(dt.Rows[i]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dt.Rows[i]["Db"].ToString(), out Db);
                    int.TryParse(dt.Rows[i]["AccNo"].ToString(), out AcNo);
                    int.TryParse(dt.Rows[i]["CustID"].ToString(), out CUID);
                    DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
                    Entity.Accounting.cAccounts Acc = AccDAL.getAccount(AcNo, false);
                    Selected_Account = Acc;

                    txtCredit.Text = Cr.ToString();
                    txtDebit.Text = Db.ToString();
                    txtAccountNumber.Text = Acc.Account_Number.ToString();
                    txtAccountName.Text = Acc.Account_Name;
                    txtDesc.Text = dt.Rows[i]["Desc"].ToString();
                    Cust_ID = CUID;

                    Add_Rows();
                }
                Calcolate_Totals();
            }
        }

        /// <summary>
        /// A customer is taken only when the dialog returns one with a positive ID; a null result
        /// makes the comparison false.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            frmCustomers frm = new frmCustomers();
            frm.ShowDialog();

            if(frm.CustomerObj?.Customer_ID > 0)
            {
                CustomerObj = frm.CustomerObj;
                Fill_Customer_Info();
            }
        }

        /// <summary>
        /// Leaves the customer boxes unchanged when no customer with a positive ID is set.
        /// </summary>
        private void Fill_Customer_Info()
        {
            if(CustomerObj?.Customer_ID > 0)
            {
                txtCustomerName.Text = CustomerObj.Customer_Name;
                txtMobile.Text = CustomerObj.Customer_Mobile;
            }
        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            ZalveRix.Customers.frmSearch frm = new ZalveRix.Customers.frmSearch();
            frm.ShowDialog();

            if (frm.Customer?.Customer_ID > 0)
            {
                CustomerObj = frm.Customer;
                Fill_Customer_Info();
            }
        }

        /// <summary>
        /// Key filtering for the amount boxes is delegated to the inherited OnlyMoney.
        /// </summary>
        private void AllowOnlyMoney(object sender, KeyPressEventArgs e)
        {
            OnlyMoney(sender, e);
        }

        private void alowOnlyNumber(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(sender, e);
        }
    }
}
