/*
 * Lists accounts in a grid, narrows the list by keyword while the user types or presses search,
 * and shows the balance of the account the user picks. It can also open an account movement report
 * for a typed date range. It hands the chosen account back to the caller through a shared
 * cMessenger. Get_Account_Balance stores the picked account in Acc_ID, which btnAcReport_Click
 * then reads; btnCancel_Click resets it. Texts and layout direction follow cUserCookie.Lang ('A'
 * or 'E').
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalveRix.DB;

namespace ZalveRix.Accounts
{
    public partial class frmAccountSearch : BaseForm 
    {

        /// <summary>
        /// Data access object that serves the grid, search and balance queries.
        /// </summary>
        private ZalveRix.DB.cAccounts dbObj;
        /// <summary>
        /// Table from the last keyword search, bound to the grid.
        /// </summary>
        private DataTable GDt;
        private bool State = false;
        private bool State2 = false;
        private string Msg1;
        /// <summary>
        /// Shared with the caller by reference; Select_Account writes the chosen account's fields
        /// into it before the form closes.
        /// </summary>
        private cMessenger msgr = null;
        /// <summary>
        /// Id of the account whose balance was last shown; reset to 0 by cancel and passed to the
        /// report form.
        /// </summary>
        private int Acc_ID=0;
        /// <summary>
        /// Read once when the form is created, so a later change to the user language does not
        /// affect this form.
        /// </summary>
        char Lang = cUserCookie.Lang;
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// While false, picking a main account keeps the form open and blanks the returned name, id
        /// and number.
        /// </summary>
        private bool Can_Select_Main =false;

        #region [--------interface--------]
        /// <summary>
        /// InitializeComponent must run before ChangeLayout because ChangeLayout sets texts on the
        /// controls it creates.
        /// </summary>
        public frmAccountSearch(ref cMessenger msgr)
        {
            InitializeComponent();
            ChangeLayout(Lang);
            this.msgr = msgr;
            dbObj = new ZalveRix.DB.cAccounts();
        }
        /// <summary>
        /// Leaves msgr null, so selecting a row has no cMessenger to fill.
        /// </summary>
        public frmAccountSearch()
        {
            InitializeComponent();
            ChangeLayout(Lang);
            dbObj = new ZalveRix.DB.cAccounts();
        }

        #endregion

        #region [-------methods-----------]
        /// <summary>
        /// Switches on cUserCookie.Lang rather than the parameter; any other value keeps the
        /// designer's right-to-left layout.
        /// </summary>
        private void ChangeLayout(char Lang)
        {
            ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeft = RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    this.RightToLeftLayout = false;
                    break;
            }
        }

        /// <summary>
        /// Renames the ISMAIN column to isMain because FormatDataGrid and Select_Account look the
        /// column up by that name.
        /// </summary>
        private DataTable Search()
        {
            DataTable dt = null;
            dt = dbObj.SearchAccount(txtKeyword.Text);
            dt.Columns["ISMAIN"].ColumnName = "isMain";
            return dt;
        }
        #endregion

        #region controlls_events

        /// <summary>
        /// Any exception is swallowed, so on failure the grid keeps its previous rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    GDt = Search();
                    dgSearchResult.DataSource = GDt;
                    FormatDataGrid(dgSearchResult);

                }
            }
            catch { }
        }

        private void dgSearchResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Select_Account();
        }
        private void Select_Account()
        {
            try
            {
                int Row_No = dgSearchResult.CurrentCell.RowIndex;
                // Boolean.Parse throws on text other than True/False; the catch then ends the
                // method before any msgr field is written.
                msgr.isMain = Boolean.Parse(dgSearchResult["isMain", Row_No].Value.ToString());

                msgr.Account_Number = int.Parse(dgSearchResult["Account_Number", Row_No].Value.ToString());
                msgr.Account_ID = int.Parse(dgSearchResult["Account_ID", Row_No].Value.ToString());
                msgr.Account_Name = dgSearchResult["Account_Name", Row_No].Value.ToString();
                bool xVat = false;
                // TryParse turns an unreadable ISVAT value into false instead of aborting the
                // selection.
                bool.TryParse(dgSearchResult["ISVAT", Row_No].Value.ToString(), out xVat);
                msgr.ISVAT = xVat;

                // A non-main account closes the form at once. A blocked main account keeps isMain
                // and ISVAT from the row but zeroes the other fields.
                if (!msgr.isMain)
                    this.Close();
                else
                    if (Can_Select_Main)
                        this.Close();
                    else
                    {
                        msgr.Account_Name = "";
                        msgr.Account_ID = 0;
                        msgr.Account_Number = 0;
                    }

            }

            catch { }
        }

        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
       {
       }

        /// <summary>
        /// Relies on column positions: 0 is hidden (assumed id), 1 is the account number and 2 is
        /// the name. ISVAT and isMain must exist by name.
        /// </summary>
        private void FormatDataGrid(DataGridView dg)
        {
            dg.Columns["ISVAT"].Visible = false;
            dg.Columns["isMain"].Visible = false;
            dg.Columns[0].Width = 100;
            dg.Columns[0].Visible = false;
            dg.Columns[1].Width = 100;
            if (cUserCookie.Lang == 'A')
            {
                dg.Columns[1].HeaderText = "رقم الحساب";
                dg.Columns[2].HeaderText = "اسم الحساب";
            }
            else if (cUserCookie.Lang == 'E')
            {
                dgSearchResult.Columns[1].HeaderText = "ٍAccount No";
                dgSearchResult.Columns[2].HeaderText = "Account Name";
            }
            dg.Columns[2].Width = 230;
            
        }
        /// <summary>
        /// A blank or whitespace-only keyword sets the error icon and returns false; any other text
        /// clears the icon.
        /// </summary>
        private bool ValidateForm()
        {
            bool State;
            if (txtKeyword.Text.Trim() == "")
            {
                if (cUserCookie.Lang=='A') err.SetError(txtKeyword,"ادخل اسم الحساب");
                else if (cUserCookie.Lang == 'E') err.SetError(txtKeyword, "Enter Account Name");
                State = false;
            }
            else {
                err.SetError(txtKeyword, "");
                State = true;
            }
            if (State)
                return true;
            else
                return false;
        }
      

        /// <summary>
        /// Opens the account entry form modally; the grid is not reloaded afterwards.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ZalveRix.Accounts.frmAccounts frm;
            frm = new ZalveRix.Accounts.frmAccounts();
            if ((frm != null & !(frm.IsDisposed)))
                frm.ShowDialog();
    
        }

        private void dgSearchResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          
            Get_Account_Balance();
        }
        /// <summary>
        /// Sums Credit and Debit over every summary row and shows the absolute difference rounded
        /// to AppSetting.TotalRounding places in "n" format. Example: credit 150, debit 200 gives
        /// 50.
        /// </summary>
        private void Get_Account_Balance()
        {
            try
            {
                Acc_ID = int.Parse(dgSearchResult["Account_ID", dgSearchResult.CurrentCell.RowIndex].Value.ToString());
                // The date panel for the report appears only for a positive account id.
                if (Acc_ID > 0)
                {
                    flPanel.Visible = true;
                }


                DataTable xTable = dbObj.GetAccountSummary(Acc_ID);
                decimal xCredit;
                xCredit = 0;
                decimal xDebit;
                xDebit = 0;
                decimal xBalance;
                for (int i = 0; i < xTable.Rows.Count; i++)
                {
                    xCredit = xCredit + decimal.Parse(xTable.Rows[i]["Credit"].ToString());
                    xDebit = xDebit + decimal.Parse(xTable.Rows[i]["Debit"].ToString());

                }

                xBalance = Math.Abs(xCredit - xDebit);
                txtAmount.Text = Math.Round(xBalance, DBL.AppSetting.TotalRounding, MidpointRounding.AwayFromZero).ToString("n");

                // Equal totals fall to the else branch. In the example, credit 150 is not above
                // debit 200, so the Debit (English) text is shown.
                if (xCredit > xDebit)
                {
                    if (cUserCookie.Lang == 'A') lblAccountAmount.Text = "مدين";
                    if (cUserCookie.Lang == 'E') lblAccountAmount.Text = "Credit";
                }
                else
                {
                    if (cUserCookie.Lang == 'A') lblAccountAmount.Text = "دائن";
                    if (cUserCookie.Lang == 'E') lblAccountAmount.Text = "Debit";
                }

            }
            catch
            {
                // On any parse or query error the amount shows 0.0 and the label keeps its
                // previous text.
                txtAmount.Text = "0.0";
            }

        }

        /// <summary>
        /// The date panel stays hidden until an account is picked. Users limited by
        /// LimitAccountStatment never see the report button or the balance box. Both date ranges
        /// start at today's date in the user's date type.
        /// </summary>
        private void frmAccountSearch_Load(object sender, EventArgs e)
        {
            flPanel.Visible = false;
            btnAcReport.Visible =!cUserCookie.UserObj.LimitAccountStatment;
            txtAmount.Visible = !cUserCookie.UserObj.LimitAccountStatment;

            dgSearchResult.DataSource = dbObj.GetAccountInfo();
            FormatDataGrid(dgSearchResult);
            ToolObj.Put_Curr_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            ToolObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
           

        }

        /// <summary>
        /// Rechecks the restriction because the handler can run regardless of the button's
        /// visibility. The report opens only when both ret_Date results are positive. It uses
        /// Acc_ID from the last balance lookup and the name in column 2 of the current row.
        /// </summary>
        private void btnAcReport_Click(object sender, EventArgs e)
        {
            if (!cUserCookie.UserObj.LimitAccountStatment)
            {
                int FromDate = 0;
                int ToDate = 0;
                FromDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
                ToDate = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
                if (FromDate > 0 && ToDate > 0)
                {
                    frmAcReports xForm = new frmAcReports(Acc_ID, dgSearchResult[2, dgSearchResult.CurrentCell.RowIndex].Value.ToString(), FromDate, ToDate);
                    xForm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Unbinds the grid and clears the picked account, so the report has no account until
        /// another row is picked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnAcReport.Enabled = false;
            flPanel.Visible = false;
            Acc_ID = 0;
            txtAmount.Text = "";
            dgSearchResult.DataSource = null;
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads cUserCookie.Lang instead of the parameter; any other value leaves the designer
        /// texts and leaves Msg1 unset.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "البحث عن الحسابات";
                    lblFrom.Text = "من";
                    lblSearchKeyword.Text = "البحث عن";
                    lblTo.Text = "إلى";
                    toolTip1.SetToolTip(btnAcReport, "حركة الحساب");
                    toolTip1.SetToolTip(btnCancel, "إلغاء");
                    toolTip1.SetToolTip(btnClose, "إغلاق");
                    toolTip1.SetToolTip(btnNew, "جديد");
                    toolTip1.SetToolTip(btnSearch, "بحث");
                    Msg1 = "تأكد من التاريخ";
                    break;
                case 'E':
                    this.Text = "Accounts Search";
                    lblFrom.Text = "From";
                    lblSearchKeyword.Text = "ٍSearch";
                    lblTo.Text = "To";
                    toolTip1.SetToolTip(btnAcReport, "Account History");
                    toolTip1.SetToolTip(btnCancel, "Cancel");
                    toolTip1.SetToolTip(btnClose, "Exit");
                    toolTip1.SetToolTip(btnNew, "New");
                    toolTip1.SetToolTip(btnSearch, "Search");
                    Msg1 = "Check Date";
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Runs the same search as the button on every keystroke; emptying the box shows the error
        /// and leaves the old rows.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    GDt = Search();
                    dgSearchResult.DataSource = GDt;
                    FormatDataGrid(dgSearchResult);

                }
                catch { }
            }
        }

        /// <summary>
        /// The Return key selects the current row, the same as a double click.
        /// </summary>
        private void dgSearchResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Select_Account();
            }
        }

        private void dgSearchResult_CellBorderStyleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Skipped while the keyword box has focus, so rebinding the grid during typing does not
        /// query a balance for each refresh.
        /// </summary>
        private void dgSearchResult_SelectionChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != null && this.ActiveControl.Name != "txtKeyword")
                Get_Account_Balance();
        }
    }
        
} 
