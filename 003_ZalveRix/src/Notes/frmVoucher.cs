/*
 * Windows Forms screen for entering, browsing, posting and printing multi-line accounting
 * vouchers. Each grid line books one amount to the credit or the debit side of an account, under
 * an operation, a book and a year. The constructors build a DataTable bound to the grid, pick a
 * book and load its highest transaction number through FillTransactionInfo; the navigation
 * buttons, the number box and Open_Books reload through that same method. FNew reserves a new
 * number, and FSave runs Validate_Vochers, asks whether to save or post, then calls
 * SaveObjectList, which first deletes line IDs queued by F11 and then writes each account line
 * through hdDAL. The AutoFill flag keeps CellValueChanged from queuing programmatic loads in the
 * inherited Stack4Edit list, and two Control_State overloads split toolbar state (char) from grid
 * editability (bool).
 */
using System;
using System.Collections.Generic;
using System.Linq;




using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DBL.Tools;
using ZalveRix.Theme;
namespace ZalveRix.Notes
{
    /// <summary>
    /// Takes toolbar dispatch, permission flags, the edit/delete queues and the year check from
    /// frmParent, and overrides the toolbar actions FNew, FSave, FEdit, FSearch, FCancel, FPrint,
    /// FClose and FSearch_Items.
    /// </summary>
    public class frmVoucher : frmParent
    {
        /// <summary>
        /// Grid data source; FClear swaps in a fresh table each time it runs, so a reference to the
        /// old table held elsewhere goes stale.
        /// </summary>
        System.Data.DataTable dtVocher;
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        private string strCr;
        private string strDb;
        private string strDesc;
        private string strAccountName;

        private string strAccountNumber;
        private string strSure;
        private string strPost;
        private string strPosted;
        private string strNotPosted;
        private string strRemove;

        private string strSaveData;
        private string strCostCentreNo;
        private string strCostCenterDesc;
        private string strRefrance;
        char Lang = cUserCookie.Lang;
        private DBL.Printing.Vouchers.VoucherStruct VoucherPrint;
        /// <summary>
        /// Transaction number of the voucher being created or last typed in; FNew sets it from the
        /// data layer and txtTransactionNo_Leave from the text box.
        /// </summary>
        int Trn_No = 0;
        private TextBox txtTCr;
        private TextBox txtTDb;
        private TextBox txtTransactionNo;
        private Label lblTitle;
        private FlowLayoutPanel pn1;
        private Button btnBackward;
        private Button btnFirstRecord;
        private FlowLayoutPanel pn2;
        private Button btnLastRecord;
        private Button btnForward;
        private FlowLayoutPanel pnlControl;
        private Button btnNew;
        private Button btnSave;
        private Button btnEdit;
        private Button btnCancel;
        private Button btnSearch;
        private Button btnPrint;
        private Button btnExit;
        ZalveRix.DB.cAccounts dbAcObj = new ZalveRix.DB.cAccounts();
        private Button btnBook;
        private TextBox txtBook;
        private ZalveRix.DB.cInvoices dbInvObj = new ZalveRix.DB.cInvoices();
        private ZalveRix.DB.cBooks BookObj = new ZalveRix.DB.cBooks();

        /// <summary>
        /// Kind of voucher; Change_Language uses 11 and 12 to pick the title, and it is passed
        /// alongside Book_No to every data, book and print lookup.
        /// </summary>
        int Operation_ID = 0;
        /// <summary>
        /// Highest and lowest transaction numbers for the current operation and book, refreshed by
        /// GetMaxMinTransactionNo; FillTransactionInfo ignores numbers above TrMax and Navigate
        /// keeps single steps inside this range.
        /// </summary>
        int TrMax = 0;
        int TrMin = 0;
        ZalveRix.DB.cComponyInfo compInfo = null;

      
        /// <summary>
        /// Posted flag of the shown voucher: loaded from the first stored line, set from the save
        /// dialog, written into every saved line, and required to be true before FPrint prints.
        /// </summary>
        bool Post_State = false;
        ZalveRix.DB.cInvoices DbObj = new ZalveRix.DB.cInvoices();
        /// <summary>
        /// Current book; zero means none is selected, which blocks FNew and FSearch.
        /// </summary>
        int Book_No = 0;
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        Label lblDelete;
        ZalveRix.CustomControl.CustomDataGrid dgVochers;
        private ZalveRix.CustomControl.DateTimeControl dtDate;
        /// <summary>
        /// True while FillTransactionInfo writes loaded values into cells, so CellValueChanged does
        /// not queue those rows as user edits.
        /// </summary>
        bool AutoFill = false;
        /// <summary>
        /// Fiscal year used for loading; zero until set, in which case FillTransactionInfo takes
        /// the user's current year.
        /// </summary>
        int ISSYEAR = 0;
      
        cPageDesgin stObj = new cPageDesgin();
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Parameterless constructor: binds an empty table without rows and loads no book or
        /// transaction.
        /// </summary>
        public frmVoucher()
        {
            InitializeComponent();
            dtVocher = Create_Vocher_Talbe();
            dgVochers.DataSource = dtVocher;

            Change_Language();
            Format_DataGrid();
        }
        /// <summary>
        /// Opens the form for one operation with 50 blank lines, the first book of that operation
        /// and its latest transaction (TrMax); Operation_ID is set before Change_Language so the
        /// title matches the operation.
        /// </summary>
        public frmVoucher(int OpID)
        {
          
            Operation_ID = OpID;
            InitializeComponent();
         
            dtVocher = Create_Vocher_Talbe();
            dgVochers.DataSource = dtVocher;
            // Blank bound rows give the user lines to type into before any voucher is loaded.
            for (int i = 0; i < 50; i++)
            {
                DataRow row = dtVocher.NewRow();
                dtVocher.Rows.Add(row);
            }
            Change_Language();

            compInfo = new DB.cComponyInfo();
            Select_First_Book();
            GetMaxMinTransactionNo();
            FillTransactionInfo(TrMax);
            Format_DataGrid();

        }
        /// <summary>
        /// Opens a specific voucher for a given year, operation, number and book; the 8 blank lines
        /// are replaced by a freshly sized table when the number is inside 1..TrMax.
        /// </summary>
        public frmVoucher(int ISSYEAR,int OpID, int Inv_No, int Book_No)
        {
            InitializeComponent();
            Change_Language();
            this.Book_No = Book_No;
            this.ISSYEAR = ISSYEAR;
            dtVocher = Create_Vocher_Talbe();
            dgVochers.DataSource = dtVocher;
            for (int i = 0; i < 8; i++)
            {
                DataRow row = dtVocher.NewRow();
                dtVocher.Rows.Add(row);
            }
            compInfo = new DB.cComponyInfo();
            Operation_ID = OpID;
            Select_First_Book();
            GetMaxMinTransactionNo();
            FillTransactionInfo(Inv_No);
            Format_DataGrid();
        }
        /// <summary>
        /// Builds the grid's schema. CellValueChanged and FSearch_Items address columns by
        /// position, so the order Acc_ID(0), Cr(1), Db(2), Account_Number(3) … CostCenterNo(7) must
        /// stay as it is.
        /// </summary>
        private DataTable Create_Vocher_Talbe()
        {
            System.Data.DataTable dr = new System.Data.DataTable();
            System.Data.DataColumn dtAcNo = new System.Data.DataColumn("Acc_ID", System.Type.GetType("System.Int32"));
            dr.Columns.Add(dtAcNo);

            System.Data.DataColumn dtCr = new System.Data.DataColumn("Cr", System.Type.GetType("System.Decimal"));
            dr.Columns.Add(dtCr);

            System.Data.DataColumn dtDb = new System.Data.DataColumn("Db", System.Type.GetType("System.Decimal"));
            dr.Columns.Add(dtDb);




            System.Data.DataColumn dtAccount_Number = new System.Data.DataColumn("Account_Number", System.Type.GetType("System.String"));
            dr.Columns.Add(dtAccount_Number);


            System.Data.DataColumn dtAccount_Name = new System.Data.DataColumn("Account_Name", System.Type.GetType("System.String"));
            dr.Columns.Add(dtAccount_Name);



            System.Data.DataColumn dtDescriptions = new System.Data.DataColumn("Descriptions", System.Type.GetType("System.String"));
            dr.Columns.Add(dtDescriptions);


            System.Data.DataColumn dtyorref = new System.Data.DataColumn("yorref", System.Type.GetType("System.String"));
            dr.Columns.Add(dtyorref);
            System.Data.DataColumn dtCostCenterNo = new System.Data.DataColumn("CostCenterNo", System.Type.GetType("System.Int32"));
            dr.Columns.Add(dtCostCenterNo);

            System.Data.DataColumn dtCostCenterDsc = new System.Data.DataColumn("CostCenterDsc", System.Type.GetType("System.String"));
            dr.Columns.Add(dtCostCenterDsc);

            // ID holds the stored line's key; empty or zero marks a line not yet saved, which F11
            // removes without queuing a delete.
            System.Data.DataColumn dtID = new System.Data.DataColumn("ID", System.Type.GetType("System.Int32"));
            dr.Columns.Add(dtID);

            return dr;
        }
        /// <summary>
        /// Starts in idle toolbar state, then applies permissions, date styling, the configured
        /// calendar and the print settings.
        /// </summary>
        private void frmVoucher_Load(object sender, EventArgs e)
        {
            Control_State(' ');
            Verify_Permission();
            dtDate.changeControlColor(this.BackColor);
            dtDate.CalenderType = DBL.AppSetting.CALENDER;
            Load_Printing_Setting();
            tsPostState.Visible = true;
        }
        /// <summary>
        /// Applies headers, widths and formats. Every FClear and every F11 delete rebinds the
        /// DataSource, so this must run again after each rebind to keep the localized headers and
        /// hidden columns.
        /// </summary>
        private void Format_DataGrid()
        {
          
            // ID and Acc_ID are keys the user never types; the account lookup fills Acc_ID.
            dgVochers.Columns["ID"].Visible = false;
            dgVochers.Columns["Acc_ID"].Visible = false;
            dgVochers.Columns["Cr"].HeaderText = strCr;
            dgVochers.Columns["Cr"].Width = 100;
            // Format "n" shows amounts with group separators and the culture's default decimals.
            dgVochers.Columns["Cr"].DefaultCellStyle.Format = "n";
            dgVochers.Columns["Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgVochers.Columns["Db"].HeaderText = strDb;
            dgVochers.Columns["Db"].Width = 100;
            dgVochers.Columns["Db"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgVochers.Columns["Db"].DefaultCellStyle.Format = "n";

            dgVochers.Columns["Account_Number"].HeaderText = strAccountNumber;
            dgVochers.Columns["Account_Number"].Width = 95;
            dgVochers.Columns["Account_Number"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgVochers.Columns["Account_Name"].HeaderText = strAccountName;
            dgVochers.Columns["Account_Name"].Width = 200;
            dgVochers.Columns["Account_Name"].ReadOnly = true;
            dgVochers.Columns["Account_Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgVochers.Columns["Descriptions"].HeaderText = strDesc;
            dgVochers.Columns["Descriptions"].Width = 300;
            dgVochers.Columns["Descriptions"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgVochers.Columns["yorref"].HeaderText = strRefrance;
            dgVochers.Columns["yorref"].Width = 100;
            dgVochers.Columns["yorref"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Cost centre columns show only when the encscntr setting is on, but they exist and
            // are saved either way.
            dgVochers.Columns["CostCenterNo"].Visible = DBL.AppSetting.encscntr;
            dgVochers.Columns["CostCenterNo"].HeaderText = strCostCentreNo;
            dgVochers.Columns["CostCenterNo"].Width = 55;
            dgVochers.Columns["CostCenterNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgVochers.Columns["CostCenterDsc"].Visible = DBL.AppSetting.encscntr;
            dgVochers.Columns["CostCenterDsc"].HeaderText = strCostCenterDesc;
            dgVochers.Columns["CostCenterDsc"].Width = 120;
            dgVochers.Columns["CostCenterDsc"].ReadOnly = true;
            dgVochers.Columns["CostCenterDsc"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        /// <summary>
        /// Sets layout direction and all user-facing strings from the user's language: 'A' is
        /// right-to-left and 'E' left-to-right. Any other code leaves the strings null. It must run
        /// before Format_DataGrid, which uses these strings as headers.
        /// </summary>
        private void Change_Language()
        {
           

            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeft =  RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    strCr = "مدين";
                    strDb = "دائن";
                    strDesc = "البيـــان";
                    strAccountName = "اسم الحساب";
                    strAccountNumber = "رقم الحساب";
                    strSaveData = "سوف تقوم بحفظ هذه البيانات";
                    strSure = "هل انت متأكد";
                    strPost ="سوف تقوم بترحيل هذا المستند";
                    strPosted = "مرحل";
                    strRemove = "سوف تقوم بحذف هذا السطر";
                    strNotPosted = "غير مرحل";
                    strCostCentreNo = "رقم م.ت";
                    strCostCenterDesc = "مركز التكلفة";
                    strRefrance = "المرجع";
                    if (Operation_ID == 11)
                    {
                        this.Text = "إشعار";
                        lblTitle.Text = "إشعار";
                    }
                    else if (Operation_ID == 12)
                    {
                        this.Text = "قيد يومي";
                        this.lblTitle.Text = "قيد يومي";
                    }
                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    this.RightToLeftLayout = false;
                    strRemove = "You are going to Remove this line";
                    strCr = "Credit";
                    strDb = "Debit";
                    strDesc = "Description";
                    strAccountName = "Account Name";
                    strAccountNumber = "Acc Number";
                    strSaveData = "You are going to Save this Data ..";
                    strSure = "Are you Sure ";
                    strPost = "You are going to Post this Note";
                    strPosted = "Posted";
                    strNotPosted = "Not Posted";
                    strRefrance = "Refrance";
                    strCostCentreNo = "C Center";
                    strCostCenterDesc = "C Center";
                    if (Operation_ID == 11)
                    {
                        this.Text = "Notes";
                        this.lblTitle.Text = "Notes";
                    }
                    else if (Operation_ID == 12)
                    {
                        this.Text = "Daily Records";
                        this.lblTitle.Text = "Daily Records";
                    }
                    break;

            }
        }
        #region Track Form Events
        /// <summary>
        /// Reacts to edits by column position. Cr or Db recompute both totals, Account_Number
        /// resolves the account, and CostCenterNo resolves the centre. Any of these marks the row
        /// as edited unless AutoFill is set.
        /// </summary>
        private void dgVochers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int AccNo = 0;
            int mCostCentreNo = 0;
            bool Changed = false;
            // Headers report RowIndex -1, so only real cells are processed.
            if (e.RowIndex > -1 && (e.ColumnIndex == 1 || e.ColumnIndex == 2))
            {
                decimal totalCr = 0;
                decimal totalDb = 0;
                for (int i = 0; i < this.dgVochers.Rows.Count; i++)
                {
                    // Sums every row on each change; for example, Cr cells of 100 and 50 with the
                    // rest empty give txtTCr "150".
                    if (dgVochers["Cr", i].Value != null && dgVochers["Cr", i].Value.ToString() != "")
                    {
                        try
                        {
                            totalCr += decimal.Parse(dgVochers["Cr", i].Value.ToString());
                        }
                        catch
                        {
                            // An unparsable amount is replaced by 0; that write raises this
                            // handler again, which then sums cleanly.
                            dgVochers["Cr", i].Value = 0;
                        }
                        Changed = true;
                    }
                    if (dgVochers["Db", i].Value != null && dgVochers["Db", i].Value.ToString() != "")
                    {
                        try
                        {
                            totalDb += decimal.Parse(dgVochers["Db", i].Value.ToString());
                        }
                        catch
                        {
                            dgVochers["Db", i].Value = 0;
                        }
                        Changed = true;
                    }
                }
                // These totals use plain ToString while the loaders use "n"; Validate_Vochers
                // parses both forms.
                this.txtTCr.Text = totalCr.ToString();
                this.txtTDb.Text = totalDb.ToString();
            }
            // The user types the account number, and this branch resolves it to Acc_ID and the
            // name; Acc_ID is the value SaveObjectList stores.
            if (e.RowIndex > -1 && e.ColumnIndex == 3)
            {
                if (dgVochers[3, e.RowIndex].Value != null && dgVochers[3, e.RowIndex].Value.ToString() != "")
                {
                    try
                    {
                        AccNo = int.Parse(dgVochers[3, e.RowIndex].Value.ToString());
                    }
                    catch
                    {
                        AccNo = 0;
                    }
                    if (AccNo > 0)
                    {
                        // A number that matches no account leaves the row's previous Acc_ID and
                        // name in place and shows an error toast.
                        Entity.Accounting.cAccounts accObj = AccDAL.getAccount(AccNo, false);
                        if (accObj != null && accObj.Account_ID > 0)
                        {
                            dgVochers["Acc_ID", e.RowIndex].Value = accObj.Account_ID;
                            dgVochers["Account_Name", e.RowIndex].Value = accObj.Account_Name;
                        }
                        else
                        {
                            DBL.User_Message.Show("الرجاء التأكد من الحساب",null,DBL.ToastV2.ToastType.Error);
                        }
                     
                    }
                    Changed = true;
                }
                // Runs on every Account_Number change, even an empty one, so the row above's
                // description can be copied in when that setting is on.
                DoublicateDesc(e);
            }
            // A found centre fills CostCenterDsc with its cs_Desc_Ar text; an unknown number
            // leaves the description unchanged.
            if (e.RowIndex > -1 && e.ColumnIndex == 7)
            {
                if (dgVochers["CostCenterNo", e.RowIndex].Value != null && dgVochers["CostCenterNo", e.RowIndex].Value.ToString() != "")
                {
                    DAL.Accounting.CostCenters dal = new DAL.Accounting.CostCenters();
                    // Non-numeric text leaves mCostCentreNo at 0, so no lookup is made.
                    int.TryParse(dgVochers["CostCenterNo", e.RowIndex].Value.ToString(), out mCostCentreNo);
                    if (mCostCentreNo > 0)
                    {
                        Entity.Accounting.CostCenters mCCenter = dal.Find(mCostCentreNo);
                        if (mCCenter != null)
                        {
                            dgVochers["CostCenterDsc", e.RowIndex].Value = mCCenter.cs_Desc_Ar;
                        }
                    }
                    Changed = true;
                }
            }

            int dtvoucher_id = 0;
            // DBNull is not null, so rows that were never saved pass this test too. The ID column
            // itself is excluded, so SaveObjectList writing back new keys does not mark rows.
            if (e.RowIndex > -1 && dgVochers["ID", e.RowIndex].Value != null && Changed && !AutoFill)
            {
                if (e.ColumnIndex != dgVochers.Columns["ID"].Index)
                {
                    int.TryParse(dgVochers["ID", e.RowIndex].Value.ToString(), out dtvoucher_id);
                    // Stack4Edit stores 1-based row numbers without duplicates; editing row 0
                    // twice adds 1 once.
                    if (!Stack4Edit.Contains(e.RowIndex + 1)) Stack4Edit.Add(e.RowIndex + 1);
                }
            }
        }
        /// <summary>
        /// While the grid is editable, sends TAB whenever a read-only column (Account_Name,
        /// CostCenterDsc) is entered, so keyboard movement never stops on them.
        /// </summary>
        private void dgVochers_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.dgVochers.ReadOnly && dgVochers.Columns[e.ColumnIndex].ReadOnly)
                SendKeys.Send("{TAB}");
        }
        #endregion Track Form Events

        #region Functions
        /// <summary>
        /// Loads one voucher into the grid and leaves it read-only. Numbers outside 1..TrMax are
        /// ignored and the current display stays.
        /// </summary>
        private bool FillTransactionInfo(int TransactionNo)
        {
            if (TransactionNo > 0 && TransactionNo <= TrMax)
            {
                // Set before any cell write so the handler does not queue loaded rows as edits;
                // every return path below resets it.
                AutoFill = true;
                if (ISSYEAR == 0)
                    ISSYEAR = cUserCookie.Year;
                DataTable dt = DbObj.GetTransactionInfo(TransactionNo, this.Operation_ID, Book_No, ISSYEAR);
                // Sizes the table for the loaded lines plus 5 blank ones. The loop below adds one
                // more blank row per line, so 3 lines give 8 + 3 = 11 rows, with rows 0 to 2
                // filled.
                FClear(dt.Rows.Count + 5);
                // A number with no stored lines leaves the cleared grid but still shows the
                // number.
                if (dt.Rows.Count == 0)
                {
                    this.txtTransactionNo.Text = TransactionNo.ToString();
                    AutoFill = false;
                    return false;
                }
                // Transaction_Dates holds the date as an integer and goes through int.Parse, so a
                // non-numeric value throws here.
                int d = int.Parse(dt.Rows[0]["Transaction_Dates"].ToString());
                this.dtDate.setDateAdInt(d);
                dtDate.setTime(dt.Rows[0]["tim"].ToString());
                this.txtTransactionNo.Text = dt.Rows[0]["Transaction_NO"].ToString();
                // Post_State comes from the first line only.
                Post_State = bool.Parse(dt.Rows[0]["IsPosted"].ToString());
                decimal TotalCr = 0;
                decimal TotalDt = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgVochers["ID", i].Value = dt.Rows[i]["Transaction_ID"].ToString();
                    int Cr = 0;
                    int Db = 0;
                    int.TryParse(dt.Rows[i]["Cr_Account_ID"].ToString(), out Cr);
                    int.TryParse(dt.Rows[i]["Dt_Account_ID"].ToString(), out Db);
                    // A line is a credit when Cr_Account_ID is positive, otherwise a debit when
                    // Dt_Account_ID is positive; a line with neither gets no amount or account.
                    if (Cr > 0)
                    {
                        decimal Amt = 0;
                        decimal.TryParse(dt.Rows[i]["Transaction_Amount"].ToString(), out Amt);
                        TotalCr += Amt;
                        dgVochers["Cr", i].Value = Amt;
                        dgVochers["Db", i].Value = 0;
                        dgVochers["Acc_ID", i].Value = dt.Rows[i]["Cr_Account_ID"].ToString();
                        // Writing Account_Number also runs the handler's account lookup;
                        // Account_Name is written afterwards, so the stored name wins.
                        dgVochers["Account_Number", i].Value = dt.Rows[i]["Cr_Ac_No"].ToString();
                        dgVochers["Account_Name", i].Value = dt.Rows[i]["Cr_Ac_Name"].ToString();
                    }
                    else if (Db > 0)
                    {
                        decimal Amt = 0;
                        decimal.TryParse(dt.Rows[i]["Transaction_Amount"].ToString(), out Amt);
                        TotalDt += Amt;
                        dgVochers["Cr", i].Value = 0;
                        dgVochers["Db", i].Value = Amt;
                        dgVochers["Acc_ID", i].Value = dt.Rows[i]["Dt_Account_ID"].ToString();
                        dgVochers["Account_Number", i].Value = dt.Rows[i]["Db_Ac_No"].ToString();
                        dgVochers["Account_Name", i].Value = dt.Rows[i]["Dt_Ac_Name"].ToString();
                    }
                    // Written after the account columns, so any description that DoublicateDesc
                    // copied in is replaced by the stored title.
                    dgVochers["Descriptions", i].Value = dt.Rows[i]["Transaction_Title"].ToString();
                    dgVochers["yorref", i].Value = dt.Rows[i]["yorref"].ToString();
                    string CostCenterNo = dt.Rows[i]["CostCenterNo"].ToString();
                    if (CostCenterNo != null && CostCenterNo != "")
                    {
                        dgVochers["CostCenterNo", i].Value = dt.Rows[i]["CostCenterNo"].ToString();
                        dgVochers["CostCenterDsc", i].Value = dt.Rows[i]["CostCenterDsc"].ToString();
                    }
                    else
                    {
                        // Lines without a centre show "0", which SaveObjectList saves back as
                        // centre 0 with an empty description.
                        dgVochers["CostCenterNo", i].Value = "0";
                        dgVochers["CostCenterDsc", i].Value = "";
                    }
                    DataRow drow = dtVocher.NewRow();
                    dtVocher.Rows.Add(drow);
                }
                // Cleared only after every cell is written; the handler's plain totals are then
                // replaced by the "n"-formatted sums.
                AutoFill = false;
                this.txtTCr.Text = TotalCr.ToString("n");
                this.txtTDb.Text = TotalDt.ToString("n");
                Control_State(false);
                Format_DataGrid();
                dgVochers.FirstDisplayedScrollingRowIndex = 0;
                // The posting label follows the header flag from getJLPosted, not Post_State.
                bool IsPosted = hdDAL.getJLPosted(ISSYEAR, Operation_ID, Book_No, TransactionNo);
                DisplayPostingStatus(IsPosted);

                // Fresh queues, so a just-loaded voucher starts with no pending edits or
                // deletions.
                Stack4Edit = new List<int>();
                Stack4Delete = new List<int>();
            }
            return false;
        }
        /// <summary>
        /// Reads the max and min numbers for the user's current year, operation, book, machine and
        /// company. A failed read, such as a null result, leaves both at 0, and FillTransactionInfo
        /// then loads nothing.
        /// </summary>
        private void GetMaxMinTransactionNo()
        {
            Entity.MaxMin bj = hdDAL.getMaxMin(cUserCookie.Year, Operation_ID, Book_No, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
            try
            {
                this.TrMax = bj.Max;
                this.TrMin = bj.Min;
            }
            catch
            {
                this.TrMax = 0;
                this.TrMin = 0;
            }
        }
        /// <summary>
        /// Switches the grid between editable (true) and read-only (false); Account_Name and
        /// CostCenterDsc stay read-only either way.
        /// </summary>
        private void Control_State(bool State)
        {
            dgVochers.ReadOnly = !State;
            dgVochers.Columns["Account_Name"].ReadOnly = true;
            dgVochers.Columns["CostCenterDsc"].ReadOnly = true;
            // With ChgePerDt off, the date follows State; with it on, only users with
            // CanChangeDate can edit the date.
            if (!DBL.AppSetting.ChgePerDt)
                dtDate.Enabled = State;
                else
            {
                if (cUserCookie.UserObj.CanChangeDate)
                    dtDate.Enabled = State;
                else
                    dtDate.Enabled = false;
            }
         
        }
        /// <summary>
        /// Delete is swallowed so that key never removes rows. F11 removes a line after
        /// confirmation, and Right arrow calls the grid's MoveBack.
        /// </summary>
        private void dgVochers_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F11 && !this.dgVochers.ReadOnly)
            {
                if (MessageBox.Show(strRemove, strSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int tr_id = 0;
                    int RowNo = dgVochers.CurrentCell.RowIndex;
                    // DBNull or empty IDs parse to 0.
                    int.TryParse(dgVochers["ID", RowNo].Value.ToString(), out tr_id);
                    // A line that was never saved is only removed from the table; a saved line's
                    // ID is also queued in Stack4Delete so SaveObjectList deletes it from storage.
                    if (tr_id == 0)
                    {
                        DataTable dt = (DataTable)dgVochers.DataSource;
                        // Rows in this table are added and never accepted, so Delete removes them
                        // outright and Cal_Total_CrDb never meets a deleted row.
                        dt.Rows[RowNo].Delete();
                        dgVochers.DataSource = dt;
                        Format_DataGrid();
                    }
                    else
                    {
                        Stack4Delete.Add(tr_id);
                        DataTable dt = (DataTable)dgVochers.DataSource;
                        dt.Rows[RowNo].Delete();
                        dgVochers.DataSource = dt;
                        Format_DataGrid();

                    }
                    // Totals are recomputed from the table after the removal.
                    Cal_Total_CrDb();
                }

            }
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                dgVochers.MoveBack();
            }
        }
        /// <summary>
        /// Search for the current cell: column 3 opens the account search and column 7 the
        /// cost-centre search. Nothing happens while the grid is read-only.
        /// </summary>
        public override void FSearch_Items()
        {
            
               
              
           
            if (!this.dgVochers.ReadOnly)
            {
                int RowNo = dgVochers.CurrentCell.RowIndex;
                int cColumn = dgVochers.CurrentCell.ColumnIndex;
                if (cColumn == 3)
                {
                    Find_Account(RowNo);
                }
                if (cColumn == 7)
                {
                    Find_Cost_Center(RowNo);
                    
                }
             
            }

        }
        /// <summary>
        /// Only centres with cs_level above 0 are accepted.
        /// </summary>
        private void Find_Cost_Center(int CROW)
        {
            ZalveRix.GUI.Accounts.CostCenter.frmSearch frm = new GUI.Accounts.CostCenter.frmSearch();
            frm.ShowDialog();
            if (frm.SelectedObject != null && frm.SelectedObject.cs_level > 0)
            {
                // Commits the open editor first so its pending text does not overwrite the values
                // set next; TAB then moves off the cell.
                dgVochers.EndEdit();
                dgVochers["CostCenterNo", CROW].Value = frm.SelectedObject.cs_no;
                dgVochers["CostCenterDsc", CROW].Value = frm.SelectedObject.cs_Desc_Ar;
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Recomputes both totals from the bound table, counting empty or DBNull cells as 0.
        /// </summary>
        private void Cal_Total_CrDb()
        {
            decimal SumCr = 0;
            decimal SumDb = 0;
            DataTable dt = (DataTable)dgVochers.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                decimal cr = 0;
                decimal.TryParse(dt.Rows[i]["Cr"].ToString(), out cr);
                SumCr = SumCr + cr;
                decimal db = 0;
                decimal.TryParse(dt.Rows[i]["Db"].ToString(), out db);
                SumDb = SumDb + db;
            }
            this.txtTCr.Text = SumCr.ToString("n");
            this.txtTDb.Text = SumDb.ToString("n");
        }

        /// <summary>
        /// Counts problems and returns true only when there are none. It checks the totals, the
        /// shape of each line, and the inherited transaction-year check on the date.
        /// </summary>
        private bool Validate_Vochers()
        {
            int validvalue = 0;
            decimal SumCr = 0;
            decimal SumDt = 0;
            decimal.TryParse(txtTCr.Text, out SumCr);
            decimal.TryParse(txtTDb.Text, out SumDt);
            // Either total being zero fails silently; unequal totals fail with an error toast. For
            // example, Cr 150 against Db 100 adds one problem.
            if (SumCr == 0 || SumDt == 0)
                validvalue++;
            if (SumCr != SumDt)
            {
                validvalue++;
                DBL.User_Message.Show("القيد غير متزن",null,DBL.ToastV2.ToastType.Error);
            }
            decimal Cr = 0;
            decimal Dt = 0;
            int CAcc_ID = 0;
            for (int i = 0; i < dgVochers.Rows.Count; i++)
            {
                if (dgVochers["Acc_ID", i].Value != null && dgVochers["Acc_ID", i].Value.ToString() != "" && TooObj.isNumber(dgVochers["Acc_ID", i].Value.ToString()))
                    CAcc_ID = int.Parse(dgVochers["Acc_ID", i].Value.ToString());
                else
                    CAcc_ID = 0;
                if (dgVochers["Cr", i].Value != null && dgVochers["Cr", i].Value.ToString() != "" && TooObj.isNumber(dgVochers["Cr", i].Value.ToString()))
                    Cr = decimal.Parse(dgVochers["Cr", i].Value.ToString());
                else
                    Cr = 0;
                if (dgVochers["Db", i].Value != null && dgVochers["Db", i].Value.ToString() != "" && TooObj.isNumber(dgVochers["Db", i].Value.ToString()))
                    Dt = decimal.Parse(dgVochers["Db", i].Value.ToString());
                else
                    Dt = 0;
                // A line with an amount but no account is highlighted as an error.
                if ((Cr > 0 || Dt > 0) && CAcc_ID == 0)
                {
                    dgVochers.Rows[i].DefaultCellStyle.BackColor = AppTheme.ErrorBg;
                    dgVochers.Rows[i].DefaultCellStyle.ForeColor = AppTheme.ErrorText;
                    validvalue++;
                }
                else if (Cr == 0 && Dt == 0 && CAcc_ID > 0)
                {
                    // A line with an account but no amount on either side.
                    dgVochers.Rows[i].DefaultCellStyle.BackColor = AppTheme.ErrorBg;
                    dgVochers.Rows[i].DefaultCellStyle.ForeColor = AppTheme.ErrorText;
                    validvalue++;
                }
                else if (Cr > 0 && Dt > 0 && CAcc_ID > 0)
                {
                    // A line with amounts on both sides, since each line carries only one side;
                    // for example, Cr 100 and Db 100 with an account set is an error.
                    dgVochers.Rows[i].DefaultCellStyle.BackColor = AppTheme.ErrorBg;
                    dgVochers.Rows[i].DefaultCellStyle.ForeColor = AppTheme.ErrorText;
                    validvalue++;
                }
                else
                {
                    // Valid or fully empty lines get normal colours, which clears highlights left
                    // by an earlier failed attempt.
                    dgVochers.Rows[i].DefaultCellStyle.BackColor = AppTheme.MutedBack;
                    dgVochers.Rows[i].DefaultCellStyle.ForeColor = AppTheme.Text;
                }
            }
            // CheckTransactionYear adds its own count to the problems.
            validvalue += base.CheckTransactionYear(dtDate);
            if (validvalue == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Leaving the number box disables it again and loads the typed number; FSearch is what
        /// enables the box.
        /// </summary>
        private void txtTransactionNo_Leave(object sender, EventArgs e)
        {
            txtTransactionNo.Enabled = false;
            int.TryParse(txtTransactionNo.Text, out Trn_No);
            FillTransactionInfo(Trn_No);
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace.
        /// </summary>
        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter loads the Trn_No field as it currently stands, not the box text; the Leave handler
        /// is the one that reparses the text.
        /// </summary>
        private void txtTransactionNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTransactionNo.Enabled = false;
                FillTransactionInfo(Trn_No);
            }
        } 
        #endregion Functions

        #region control Events
        /// <summary>
        /// Prints only posted vouchers, handing the grid and both totals to the configured voucher
        /// layout.
        /// </summary>
        public override void FPrint()
        {
            if (btnPrint.Enabled)
            {
                if (Post_State)
                {
                    VoucherPrint.MOVMNT = "القيود اليوميه";
                    VoucherPrint.TRNO = txtTransactionNo.Text;
                    VoucherPrint.ISSDAT = dtDate.getDateAsInt();
                    VoucherPrint.dg = dgVochers;
                    Font fnt = new Font("Times New Roman", 12.0F, FontStyle.Bold);
                    List<DBL.Printing.TablePrinting.SummaryLine> summary = new List<DBL.Printing.TablePrinting.SummaryLine>();
                    summary.Add(new DBL.Printing.TablePrinting.SummaryLine { Line = "المدين : " + txtTCr.Text + "     الدائن : " + txtTDb.Text,fnt= fnt,Location=new Point(0,0),Alignment= StringAlignment.Far });
                    VoucherPrint.SummaryBox = true;
                    VoucherPrint.SummaryLines = summary;
                    VoucherPrint.Print();
                }
            }
        }
        /// <summary>
        /// Closes only when Check_Edit_Delete_Stack returns true.
        /// </summary>
        public override void FClose()
        {
            if (Check_Edit_Delete_Stack())
                Close();
        }
        /// <summary>
        /// Editing needs the enabled button, the inherited canEdit flag, and
        /// TransactionsTool.Can_Edit for this year, operation, book and number. An error toast
        /// appears only when Can_Edit refuses.
        /// </summary>
        public override void FEdit()
        {
            int tr_no = 0;
            int.TryParse(txtTransactionNo.Text, out tr_no);
            if (btnEdit.Enabled && canEdit)
            {

                    // 'M' puts the toolbar in edit state, then true unlocks the grid; both
                    // overloads are needed.
                    if (DBL.TransactionsTool.Can_Edit(cUserCookie.Year, Operation_ID, Book_No,tr_no))
                    { Control_State('M'); Control_State(true); }
                    else DBL.User_Message.Show("يجب فك ترحيل الحسابات قبل التعديل",null, DBL.ToastV2.ToastType.Error);
             

            }
        }
        /// <summary>
        /// Search requires a book and a TrMax above 1, then unlocks the number box for typing.
        /// </summary>
        public override void FSearch()
        {
            if (btnSearch.Enabled && Book_No > 0 && TrMax > 1)
            {
                Control_State(false);
                txtTransactionNo.Enabled = true;
                txtTransactionNo.Focus();
            }
        }
        /// <summary>
        /// Clears to 50 blank lines in idle state without loading anything.
        /// </summary>
        public override void FCancel()
        {

            FClear(50);
        }
        /// <summary>
        /// Resets the grid to RowCount blank lines in idle toolbar state, clearing Trn_No,
        /// Post_State and the totals. It leaves txtTransactionNo and the edit queues untouched.
        /// </summary>
        private void FClear(int RowCount)
        {
            Control_State(' ');
            dtVocher = Create_Vocher_Talbe();
            for (int i = 0; i < RowCount; i++)
            {
                DataRow row = dtVocher.NewRow();
                dtVocher.Rows.Add(row);
            }
            dgVochers.DataSource = dtVocher;
            Format_DataGrid();
            Trn_No = 0;
            Post_State = false;
            this.txtTCr.Text = "";
            this.txtTDb.Text = "";
            DisplayPostingStatus(false);
        }

        /// <summary>
        /// New voucher: requires a book and a valid year, then clears to 50 lines, reserves the
        /// next number, sets the current date and unlocks the grid.
        /// </summary>
        public override void FNew()
        {
          
          
           
            if (btnNew.Enabled && Book_No > 0)
            {
               
                if (CheckTransactionYear())
                {
                    
                    FClear(50);
                    Control_State('N');
                    // The number comes from the data layer for the user's year, operation, book,
                    // machine and company.
                    Trn_No = hdDAL.getNewTransactionNO(new Entity.TransactionsHD()
                    {
                        issyear = cUserCookie.Year,
                        Operation_ID = Operation_ID,
                        Book_ID = Book_No,
                        MCNO=cUserCookie.MCNO,
                        Company_No=cUserCookie.componyInfo.Company_No
                    });
                    // When the data layer returns 1, the user picks a starting number in
                    // frmStartNumber, which replaces it.
                    if (Trn_No == 1)
                    {
                        ZalveRix.Transactions.frmStartNumber frm = new Transactions.frmStartNumber();
                        frm.ShowDialog();
                        Trn_No = frm.Start_Number;
                    }
                    txtTransactionNo.Text = Trn_No.ToString();
                    dtDate.CurrentDate();
                    Control_State(true);

                    // Fresh queues, so nothing from a previously shown voucher is saved or deleted
                    // with the new one.
                    Stack4Edit = new List<int>();
                    Stack4Delete = new List<int>();
                }
                else
                {
                  DBL.User_Message.Show ("تأكد من السنة المالية",null,DBL.ToastV2.ToastType.Error) ;
                }
            }
        }

     
        /// <summary>
        /// Filters keys typed into the Cr/Db editors through OnlyMoney and into Account_Number
        /// through OnlyNumber.
        /// </summary>
        private void dgVochers_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridViewColumn dtColumn = this.dgVochers.Columns["Cr"];
            DataGridViewColumn dbColumn = this.dgVochers.Columns["Db"];
            DataGridViewColumn AccountColumns = this.dgVochers.Columns["Account_Number"];
            if (this.dgVochers.CurrentCell.ColumnIndex == dtColumn.Index || this.dgVochers.CurrentCell.ColumnIndex == dbColumn.Index)
                OnlyMoney(sender, e);
            if (this.dgVochers.CurrentCell.ColumnIndex == AccountColumns.Index)
                OnlyNumber(sender, e);
        }
        /// <summary>
        /// Editing controls can be reused between cells, so the handler is removed before it is
        /// added to keep exactly one subscription.
        /// </summary>
        private void dgVochers_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try { e.Control.KeyPress -= new KeyPressEventHandler(dgVochers_KeyPress); e.Control.KeyPress += new KeyPressEventHandler(dgVochers_KeyPress); }
            catch { }
        }

        /// <summary>
        /// Save order: validation, then the canSave permission, then the save dialog; rows are
        /// written only if the dialog reports save or post.
        /// </summary>
        public override void FSave()
        {
          

            // && short-circuits, so Validate_Vochers, which recolours rows, runs only while Save
            // is enabled.
            if (btnSave.Enabled && Validate_Vochers())
            {
                if (canSave)
                {
                    ZalveRix.Notes.frmSaveInvoice frm = new frmSaveInvoice();
                    frm.ShowDialog();

                    // Post_State is taken from the dialog even when neither save nor post is
                    // chosen.
                    if (frm.Post_State)
                        Post_State = true;
                    else
                        Post_State = false;

                    if (frm.Post_State || frm.Save_State)
                    {
                        Control_State(' ');
                        // The toolbar goes idle before the write; GetMaxMinTransactionNo runs
                        // afterwards so a new number extends TrMax for navigation.
                        SaveObjectList();
                        GetMaxMinTransactionNo();
                        DBL.UserLog.Create(new Entity.UserLogs
                        {
                            UserID = cUserCookie.UserObj.ID,
                            MCNO = cUserCookie.MCNO,
                            Action_ID = 2,
                            Form_Title = this.Text,
                            LogNote = Trn_No.ToString()
                        });
                        Control_State(false);
                    }
                }
                else
                {
                  DBL.User_Message.Show ("عفواً، لا تملك الصلاحية الكافية",null,DBL.ToastV2.ToastType.Error) ;
                }
            }
        }
        /// <summary>
        /// All seven toolbar buttons route here, and the inherited Form_Operation picks the action,
        /// using the buttons' Tags New, Save, Edit and so on.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }
        #endregion control Events

        #region Books function and Events
        /// <summary>
        /// KeyPreview lets the form see keys before the grid; the inherited shortcuts run first,
        /// then Alt+F11 opens the book list.
        /// </summary>
        private void frmVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
             if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F11)
            {
                Open_Books();
            }
        }
        private void btnBook_Click(object sender, EventArgs e)
        {
            Open_Books();
        }
        /// <summary>
        /// Picking a book switches Book_No, reloads the number range and shows that book's latest
        /// voucher; a BOOKNO of 0 or less changes nothing.
        /// </summary>
        private void Open_Books()
        {
            ZalveRix.GUI.Books.frmlstBook frm = new ZalveRix.GUI.Books.frmlstBook();
            frm.MOVMNT = Operation_ID;
            frm.ShowDialog();
            if (frm.BOOKNO > 0)
            {
                Book_No = frm.BOOKNO;
                txtBook.Text = Book_No.ToString();
                GetMaxMinTransactionNo();
                FillTransactionInfo(TrMax);

            }
        }
        /// <summary>
        /// Takes the ID of the first row returned for the operation; when nothing is returned,
        /// Book_No keeps its value.
        /// </summary>
        private void Select_First_Book()
        {
            DataTable dt = BookObj.Get_First_Books(Operation_ID);
            if (dt != null && dt.Rows.Count > 0)
            {
                int.TryParse(dt.Rows[0]["ID"].ToString(), out Book_No);
                txtBook.Text = Book_No.ToString();

            }
        }
        /// <summary>
        /// Toolbar state: 'N' (new) and 'M' (edit) enable Save and disable New, Edit and Search,
        /// while ' ' (idle) does the reverse. Other codes change nothing, and Cancel, Print and
        /// Exit stay enabled in every state.
        /// </summary>
        private void Control_State(char Form_State)
        {
            switch (Form_State)
            {
                case 'N':
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = true;
                    btnExit.Enabled = true;
                    break;
                case 'M':
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = true;
                    btnExit.Enabled = true;
                    break;
                case ' ':
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    btnExit.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// The chosen account fills ID, number and name; the Account_Number write also triggers the
        /// cell handler's lookup, and the name written after it wins.
        /// </summary>
        private void Find_Account(int cRow)
        {

            ZalveRix.GUI.Accounts.frmAccountSearch frm = new GUI.Accounts.frmAccountSearch(true);
            frm.ShowDialog();
            if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID > 0)
            {
                dgVochers.EndEdit();
                dgVochers["Acc_ID", cRow].Value = frm.SelectedAccount.Account_ID;
                dgVochers["Account_Number", cRow].Value = frm.SelectedAccount.Account_Number.ToString();
                dgVochers["Account_Name", cRow].Value = frm.SelectedAccount.Account_Name;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion Books function and Events
        #region Print Setting
        /// <summary>
        /// Writes the voucher: queued deletions first, then one save per grid row that has an
        /// account. Each line carries the shared date, time, number, book, user, branch, machine,
        /// company and post flag.
        /// </summary>
        public void SaveObjectList()
        {
            foreach (int ID in Stack4Delete)
                hdDAL.Delete(ID);
            // Both queues are emptied before any row is written.
            Stack4Delete = new List<int>();
            Stack4Edit = new List<int>();
            int trn_no = 0;
            int.TryParse(txtTransactionNo.Text, out trn_no);
            int mdate = dtDate.getDateAsInt();
            // Rows are visited in grid order, blank ones included; a row with Acc_ID 0 is skipped.
            foreach (DataGridViewRow dr in this.dgVochers.Rows)
            {

                Entity.TransactionsHD mObj = new Entity.TransactionsHD();
                mObj.Transaction_Dates = mdate;
                mObj.Operation_ID = Operation_ID;
                mObj.Transaction_No = trn_no;
                mObj.issyear = cUserCookie.Year;
                mObj.User_ID = cUserCookie.UserObj.ID;
                mObj.Book_ID = Book_No;
                mObj.Br_ID =  DBL.AppSetting. BR_ID;
                mObj.Tim = dtDate.getTimeByFormat(DBL.AppSetting.TimFT);
                mObj.MCNO = cUserCookie.MCNO;
                mObj.Company_No = cUserCookie.componyInfo.Company_No;
                mObj.IsPosted = Post_State;
                mObj.Tr_Note = "";
                int tr_id = 0;
                int Acc_ID = 0;
                decimal Cr = 0;
                decimal Db = 0;
                if (dr.Cells["ID"].Value != null)
                    int.TryParse(dr.Cells["ID"].Value.ToString(), out tr_id);
                mObj.Transaction_ID = tr_id;
                if (dr.Cells["Acc_ID"].Value != null)
                    int.TryParse(dr.Cells["Acc_ID"].Value.ToString(), out Acc_ID);
                if (Acc_ID != 0)
                {
                    if (dr.Cells["Cr"].Value != null)
                        decimal.TryParse(dr.Cells["Cr"].Value.ToString(), out Cr);
                    if (dr.Cells["Db"].Value != null)
                        decimal.TryParse(dr.Cells["Db"].Value.ToString(), out Db);
                    // Cr above 0 makes a credit line; anything else is saved as a debit with the
                    // Db amount, so Cr 0 and Db 75 gives a 75 debit.
                    if (Cr > 0)
                    {
                        mObj.Cr_Account_ID = Acc_ID;
                        mObj.Transaction_Amount = Cr;
                    }
                    else
                    {
                        mObj.Dt_Account_ID = Acc_ID;
                        mObj.Transaction_Amount = Db;
                    }
                    // A DBNull description is saved as an empty title.
                    mObj.Transaction_Title = dr.Cells["Descriptions"].Value.ToString();
                    if (dr.Cells["yorref"].Value != null)
                        mObj.yorref = dr.Cells["yorref"].Value.ToString();
                    // int.Parse expects a numeric centre number here; centre 0 is saved with an
                    // empty description.
                    if (dr.Cells["CostCenterNo"].Value != null && dr.Cells["CostCenterNo"].Value.ToString() != "")
                    {
                        mObj.CostCenterNo = int.Parse(dr.Cells["CostCenterNo"].Value.ToString());
                        if (mObj.CostCenterNo > 0)
                            mObj.CostCenterDsc = dr.Cells["CostCenterDsc"].Value.ToString();
                        else
                            mObj.CostCenterDsc = "";
                    }
                    // The returned key is written back to ID, so a later save of this line passes
                    // it as Transaction_ID; this write is not tracked as an edit.
                    dr.Cells["ID"].Value=hdDAL.Save(mObj);
                }
            }
            // Posting status comes from the header for the user's current year.
            bool IsPosted = hdDAL.getJLPosted(cUserCookie.Year, Operation_ID, Book_No, trn_no);
            DisplayPostingStatus(IsPosted);
            
        }
        /// <summary>
        /// Loads the print settings for this operation and PC into VoucherPrint, then sets the
        /// grid's Enter-as-Tab and first-column options.
        /// </summary>
        public void Load_Printing_Setting()
        {
            DBL.Printing.cPrinterSettings pr = new DBL.Printing.cPrinterSettings();
            Entity.Printing.cPrinterSettings printSetting = new Entity.Printing.cPrinterSettings();
            printSetting.PrDcTyID = 5;
            printSetting.MOVMNT = Operation_ID;
            printSetting.PCID = cUserCookie.PCID;
            pr.SettObj = printSetting;
            VoucherPrint = (DBL.Printing.Vouchers.VoucherStruct)pr.Fill_Printer_Settngs();
            dgVochers.ActivateEnterAsTab = true;
            dgVochers.FirstColumns ="Cr";

        }

        /// <summary>
        /// Moves between vouchers by the clicked button's Tag, only when Check_Edit_Delete_Stack
        /// allows. For example, at 5 with TrMin 1, "-" loads 4, and "+" loads 6 if TrMax is at
        /// least 6.
        /// </summary>
        private void Navigate(object sender, EventArgs e)
        {
            if (Check_Edit_Delete_Stack())
            {
                int TrNo = 0;
                int.TryParse(txtTransactionNo.Text, out TrNo);
                switch (((Button)sender).Tag.ToString())
                {
                    case "-":
                        if (TrNo > TrMin)
                        {
                            TrNo--;
                            FillTransactionInfo(TrNo);
                        }
                        break;
                    // "--" jumps to TrMin and "++" to TrMax with no range check of their own.
                    case "--":
                        FillTransactionInfo(this.TrMin);
                        break;
                    case "+":
                        if (TrNo < TrMax)
                        {

                            ++TrNo;
                            FillTransactionInfo(TrNo);

                        }
                        break;
                    case "++":

                        FillTransactionInfo(TrMax);
                        break;
                }
            }
        }
        /// <summary>
        /// With NtDoubDesc on, copies the description of the row above into the edited row whenever
        /// that text is non-empty, replacing what the row had. Row 0 has no row above and is
        /// skipped; for example, row 2 takes row 1's text.
        /// </summary>
        private void DoublicateDesc(DataGridViewCellEventArgs e)
        {
            if (DBL.AppSetting.NtDoubDesc && e.RowIndex > 0)
            {
                object ob= dgVochers["Descriptions", e.RowIndex - 1].Value;
                if (ob != null)
                {
                    if (!string.IsNullOrEmpty(ob.ToString()))
                    {
                        dgVochers["Descriptions", e.RowIndex].Value = ob;
                    }
                }
            }

        }
        #endregion Print Setting
        #region Designer Code

        /// <summary>
        /// Disposes the component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The four arrow buttons share Navigate and differ only by Tag, and
        /// the seven toolbar buttons share Do. KeyPreview routes keys to frmVoucher_KeyDown first,
        /// and the grid starts read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTCr = new System.Windows.Forms.TextBox();
            this.txtTDb = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pnlControl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnBook = new System.Windows.Forms.Button();
            this.txtBook = new System.Windows.Forms.TextBox();
            this.lblDelete = new System.Windows.Forms.Label();
            this.dgVochers = new ZalveRix.CustomControl.CustomDataGrid();
            this.dtDate = new ZalveRix.CustomControl.DateTimeControl();
            this.pn1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVochers)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTCr
            // 
            this.txtTCr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.txtTCr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCr.Location = new System.Drawing.Point(11, 376);
            this.txtTCr.Name = "txtTCr";
            this.txtTCr.ReadOnly = true;
            this.txtTCr.Size = new System.Drawing.Size(70, 25);
            this.txtTCr.TabIndex = 1;
            this.txtTCr.TabStop = false;
            // 
            // txtTDb
            // 
            this.txtTDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.txtTDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDb.Location = new System.Drawing.Point(100, 376);
            this.txtTDb.Name = "txtTDb";
            this.txtTDb.ReadOnly = true;
            this.txtTDb.Size = new System.Drawing.Size(70, 25);
            this.txtTDb.TabIndex = 2;
            this.txtTDb.TabStop = false;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Enabled = false;
            this.txtTransactionNo.Location = new System.Drawing.Point(12, 79);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.Size = new System.Drawing.Size(57, 25);
            this.txtTransactionNo.TabIndex = 4;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransactionNo_KeyDown);
            this.txtTransactionNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Only_Number);
            this.txtTransactionNo.Leave += new System.EventHandler(this.txtTransactionNo_Leave);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(434, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(74, 21);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "الإشعارات";
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Location = new System.Drawing.Point(12, 32);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(76, 35);
            this.pn1.TabIndex = 49;
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(42, 3);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(31, 31);
            this.btnBackward.TabIndex = 27;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.Navigate);
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(6, 3);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(30, 31);
            this.btnFirstRecord.TabIndex = 30;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(866, 29);
            this.pn2.Name = "pn2";
            this.pn2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pn2.Size = new System.Drawing.Size(76, 35);
            this.pn2.TabIndex = 48;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(43, 3);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(30, 31);
            this.btnLastRecord.TabIndex = 29;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(7, 3);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(30, 31);
            this.btnForward.TabIndex = 28;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.Navigate);
            // 
            // pnlControl
            // 
            this.pnlControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.pnlControl.Controls.Add(this.btnNew);
            this.pnlControl.Controls.Add(this.btnSave);
            this.pnlControl.Controls.Add(this.btnEdit);
            this.pnlControl.Controls.Add(this.btnCancel);
            this.pnlControl.Controls.Add(this.btnSearch);
            this.pnlControl.Controls.Add(this.btnPrint);
            this.pnlControl.Controls.Add(this.btnExit);
            this.pnlControl.Location = new System.Drawing.Point(198, 28);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(525, 50);
            this.pnlControl.TabIndex = 47;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(456, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 43);
            this.btnNew.TabIndex = 25;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSave.Image = global::ZalveRix.Properties.Resources.save32;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(384, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 43);
            this.btnSave.TabIndex = 12;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(312, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 43);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop32;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(240, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 43);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.TabStop = false;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.Do);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(168, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 43);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(96, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(66, 43);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.TabStop = false;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(24, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 43);
            this.btnExit.TabIndex = 47;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do);
            // 
            // btnBook
            // 
            this.btnBook.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnBook.Image = global::ZalveRix.Properties.Resources.book16;
            this.btnBook.Location = new System.Drawing.Point(101, 78);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(31, 24);
            this.btnBook.TabIndex = 51;
            this.btnBook.TabStop = false;
            this.btnBook.UseVisualStyleBackColor = false;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // txtBook
            // 
            this.txtBook.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.txtBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBook.Enabled = false;
            this.txtBook.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBook.Location = new System.Drawing.Point(75, 79);
            this.txtBook.Name = "txtBook";
            this.txtBook.Size = new System.Drawing.Size(24, 25);
            this.txtBook.TabIndex = 52;
            this.txtBook.TabStop = false;
            // 
            // lblDelete
            // 
            this.lblDelete.AutoSize = true;
            this.lblDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDelete.Location = new System.Drawing.Point(734, 376);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(206, 19);
            this.lblDelete.TabIndex = 54;
            this.lblDelete.Text = "للبحث عن حساب او مركز تكلفة F5";
            // 
            // dgVochers
            // 
            this.dgVochers.ActivateEnterAsTab = false;
            this.dgVochers.AllowUserToDeleteRows = false;
            this.dgVochers.AllowUserToOrderColumns = true;
            this.dgVochers.AllowUserToResizeColumns = false;
            this.dgVochers.AllowUserToResizeRows = false;
            this.dgVochers.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgVochers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVochers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgVochers.EnableHeadersVisualStyles = false;
            this.dgVochers.FirstColumns = null;
            this.dgVochers.GridColor = System.Drawing.Color.Black;
            this.dgVochers.Location = new System.Drawing.Point(10, 112);
            this.dgVochers.MultiSelect = false;
            this.dgVochers.Name = "dgVochers";
            this.dgVochers.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgVochers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgVochers.RowHeadersVisible = false;
            this.dgVochers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgVochers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgVochers.Size = new System.Drawing.Size(932, 252);
            this.dgVochers.TabIndex = 56;
            this.dgVochers.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVochers_CellEnter);
            this.dgVochers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVochers_CellValueChanged);
            this.dgVochers.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgVochers_EditingControlShowing);
            this.dgVochers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgVochers_KeyDown);
            // 
            // dtDate
            // 
            this.dtDate.CalenderType = '\0';
            this.dtDate.Date = new System.DateTime(((long)(0)));
            this.dtDate.Location = new System.Drawing.Point(741, 75);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(190, 31);
            this.dtDate.TabIndex = 57;
            this.dtDate.ValidateStatus = true;
            // 
            // frmVoucher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(952, 435);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.dgVochers);
            this.Controls.Add(this.lblDelete);
            this.Controls.Add(this.txtBook);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.txtTDb);
            this.Controls.Add(this.txtTCr);
            this.KeyPreview = true;
            this.Name = "frmVoucher";
            this.Text = "الإشعارات";
            this.Load += new System.EventHandler(this.frmVoucher_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVoucher_KeyDown);
            this.Controls.SetChildIndex(this.txtTCr, 0);
            this.Controls.SetChildIndex(this.txtTDb, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlControl, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.btnBook, 0);
            this.Controls.SetChildIndex(this.txtBook, 0);
            this.Controls.SetChildIndex(this.lblDelete, 0);
            this.Controls.SetChildIndex(this.dgVochers, 0);
            this.Controls.SetChildIndex(this.dtDate, 0);
            this.pn1.ResumeLayout(false);
            this.pn2.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVochers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer Code
    }
}
