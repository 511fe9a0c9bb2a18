/*
 * Lists the accounts of one category chosen by the user, showing credit, debit and balance for
 * each account plus a total. On load it caches the non-main accounts and adds one button per
 * category. Clicking a button filters that cache and fetches each account's balance for the
 * session year. It can hide zero balances or sort by balance, then binds the rows and fills the
 * inherited print fields. Double-clicking a row opens its yearly statement, and a context menu
 * item sends the row's balance by WhatsApp.
 */
using ZalveRix.GUI.Accounts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts.Reports
{
    public partial class frmAccountListBreif : rptParent
    {
        private DataGridView dgResult;
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        DAL.Accounting.cReports RepDAL = new DAL.Accounting.cReports();
        /// <summary>
        /// Filled once at load with accounts whose isMain is false. The category filter and the
        /// statement lookup both search this list, so it is not refreshed until the form is
        /// reopened.
        /// </summary>
        List<Entity.Accounting.cAccounts> AllAccount;
        /// <summary>
        /// Accounts of the last clicked category, ordered by account number. The WhatsApp handler
        /// finds the selected account here.
        /// </summary>
        List<Entity.Accounting.cAccounts> FilterdAccount;
        DAL.Accounting.AccountsDesc AccDescDal = new DAL.Accounting.AccountsDesc();
        private Label label1;
        private TextBox txtNet;
        private Label lblTitle;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox1;
        private CheckBox ckHideZeroAcc;
        private CheckBox ckSortByBalance;
        private CheckBox ckDesc;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuWhatsAppMsg;
        /// <summary>
        /// Rows bound to the grid, rebuilt on every category click. It can hold fewer entries than
        /// FilterdAccount when zero balances are hidden.
        /// </summary>
        List<RepObj> RepLst;
        public frmAccountListBreif()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one flat button per category returned by ListType. The category id is stored in Tag
        /// and parsed back to an int in Desc_Select.
        /// </summary>
        private void Fill_Account_Desc()
        {
            var lst = AccDescDal.ListType();
            foreach (var item in lst)
            {
                Button b = new Button();
                b.FlatStyle = FlatStyle.Flat;
                b.ForeColor = Color.Maroon;
                b.Size = new Size(85, 31);
                b.BackColor = this.BackColor;
                b.TextAlign = ContentAlignment.MiddleCenter;
                b.Text = item.Acc_Desc;
                b.Tag = item.Acc_ID;
                b.Click += new EventHandler(this.Desc_Select);
                flowLayoutPanel1.Controls.Add(b);
            }
        }

        /// <summary>
        /// Sets the currency symbol before any "c" formatting happens. It also fills the account
        /// cache, which must exist before a category button can be clicked.
        /// </summary>
        private void frmAccountListBreif_Load(object sender, EventArgs e)
        {
            DBL.CurrancyTools.setCurrSymbole();
            AllAccount = AccDAL.ListAll().FindAll(x => x.isMain == false);
            Fill_Account_Desc();
        }
        private void Desc_Select(object sender, EventArgs e)
        {

            RepLst = new List<RepObj>();
            Button b = (Button)sender;
            this.lblTitle.Text = "قائمة حسابات " + b.Text;
            int Desc = 0;
            // If Tag does not parse as an int, Desc stays 0, so only accounts whose Acc_Desc is 0
            // match.
            int.TryParse(b.Tag.ToString(), out Desc);

            FilterdAccount = AllAccount.FindAll(x => x.Acc_Desc == Desc).OrderBy(w => w.Account_Number).ToList();
            decimal Net = 0;

            foreach (var item in FilterdAccount)
            {
                decimal _Cr = 0;
                decimal _Db = 0;
                decimal _Balance = 0;
                RepDAL.getBalance(item, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year,  out _Cr, out _Db, out _Balance);
                // The balance is rounded to 2 places before the test, so 0.004 counts as zero and
                // is skipped while 0.006 is kept. Skipped accounts are also left out of Net.
                if (ckHideZeroAcc.Checked == true && Math.Round(_Balance, 2) == 0)
                    continue;
                RepLst.Add(new RepObj()
                {
                    Account_Number = item.Account_Number,
                    Account_Name = item.Account_Name,
                    MobileNo = item.Mobile_Number,
                    Cr = _Cr,
                    Db = _Db,
                    Balance = _Balance
                });
                // Net sums the balances of the listed rows only.
                Net += _Balance;

            }
            this.txtNet.Text = Net.ToString("c");
            // Without this option the account-number order from the filter stays, and ckDesc on
            // its own has no effect.
            if (ckSortByBalance.Checked)
            {
                if (ckDesc.Checked)
                    RepLst = RepLst.OrderByDescending(m => m.Balance).ToList();
                else
                    RepLst = RepLst.OrderBy(m => m.Balance).ToList();
            }
                
            // The option checkboxes are read only during a category click, so changing them takes
            // effect on the next click.
            dgResult.DataSource = RepLst;
            Format_DG();
            PreparePrinting();
        }


        /// <summary>
        /// Columns are generated from the RepObj property names by binding, so these keys must
        /// match those names. With no rows the styling is skipped.
        /// </summary>
        void Format_DG()
        {
            if (dgResult.Rows.Count > 0)
            {
                dgResult.Columns["Account_Number"].HeaderText = "الرقم";
                dgResult.Columns["Account_Number"].Width = 100;
                dgResult.Columns["Account_Name"].HeaderText = "الحســـــــــاب";
                dgResult.Columns["Account_Name"].Width = 250;

                dgResult.Columns["MobileNo"].HeaderText = "الجوال";
                dgResult.Columns["MobileNo"].Width = 100;

                dgResult.Columns["Cr"].HeaderText = "مدين";
                dgResult.Columns["Cr"].Width = 110;
                dgResult.Columns["Cr"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgResult.Columns["Cr"].SortMode = DataGridViewColumnSortMode.Automatic;

                dgResult.Columns["Db"].HeaderText = "دائن";
                dgResult.Columns["Db"].Width = 110;
                dgResult.Columns["Db"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Db"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgResult.Columns["Db"].SortMode = DataGridViewColumnSortMode.Automatic;

                dgResult.Columns["Balance"].HeaderText = "الرصيد";
                dgResult.Columns["Balance"].Width = 110;
                dgResult.Columns["Balance"].DefaultCellStyle.Format = "c";
                dgResult.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgResult.Columns["Balance"].SortMode = DataGridViewColumnSortMode.Automatic;
               

            }
        }

        /// <summary>
        /// Sets fields inherited from rptParent. The summary line copies txtNet's text, so this
        /// must run after the total is written.
        /// </summary>
        void PreparePrinting()
        {
            _dgResult = this.dgResult;
            ReportTitle = this.lblTitle.Text;
            ReportPeriod = " بتاريخ  " + cUserCookie.CurrDate.ToString("####/##/##");

            SummaryBox = true;
            Font ft = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>() {
                new DBL.Printing.TablePrinting.SummaryLine(){ Line = " الإجمالي : " + this.txtNet .Text , fnt = ft  },
               
            };

        }

        /// <summary>
        /// Opens the statement for the selected row from the first to the last day of the session
        /// year, built as yyyymmdd integers. The year followed by "0101" is the start and the year
        /// followed by "1231" is the end. Any exception, such as having no current cell, is
        /// swallowed.
        /// </summary>
        private void Disply_Statment(object sender, EventArgs e)
        {
            try
            {
                int Acc_Number = 0;
                int.TryParse(dgResult["Account_Number", dgResult.CurrentCell.RowIndex].Value.ToString(), out Acc_Number);
                frmAccountStatment f = new frmAccountStatment();
                f.AccObj = AllAccount.Find(x => x.Account_Number == Acc_Number);
                f.FDate = int.Parse(string.Format("{0}0101", cUserCookie.Year));
                f.TDate = int.Parse(string.Format("{0}1231", cUserCookie.Year));
                f.OldBalance = true;
                f.ShowDialog();


            }
            catch { }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Recomputes the balance from Cr and Db using Account_State. A "-" gives Cr − Db and any
        /// other value gives Db − Cr, so Cr 500 and Db 200 yield 300 or −300. It returns silently
        /// when there is no current cell or the mobile number is null or empty.
        /// </summary>
        private void mnuWhatsAppMsg_Click(object sender, EventArgs e)
        {
            if (dgResult.CurrentCell == null)
                return;

            var _AccNo = dgResult["Account_Number", dgResult.CurrentCell.RowIndex].Value;
            decimal _Balance = 0;
            if (_AccNo != null)
            {

                Entity.Accounting.cAccounts _Acc = FilterdAccount.Find(x => x.Account_Number == Convert.ToInt32(_AccNo.ToString()));
                if (string.IsNullOrEmpty(_Acc.Mobile_Number))
                    return;
                RepObj _Bal = RepLst.Find(x => x.Account_Number == _Acc.Account_Number);
                // A number made only of spaces passes the earlier check but fails here, which
                // shows the error toast instead of sending.
                if (!string.IsNullOrEmpty(_Acc.Mobile_Number.Trim()))

                {
                    if (_Acc.Account_State == "-")
                        _Balance = _Bal.Cr - _Bal.Db;
                    else
                        _Balance = _Bal.Db - _Bal.Cr;

                    string Msg = "الرصيد الحالي : " + _Balance.ToString();
                    DBL.WhatsAppTool.SendMsg(DBL.Tools.MobileNumbers.getFormatedMobile(_Acc.Mobile_Number.Trim()), Msg);
                }
                else
                    DBL.ToastV2.ToastManager.Show("", "تأكد من رقم الجوال", DBL.ToastV2.ToastType.Error);
            }

        }
    }


    /// <summary>
    /// One grid row. Its property names become the column keys used by Format_DG and by both row
    /// handlers.
    /// </summary>
    public class RepObj
    {
        public int Account_Number { get; set; }
        public string Account_Name { get; set; }
        public string MobileNo { get; set;}
        public decimal Cr { get; set; }
        public decimal Db { get; set; }
        public decimal Balance { get; set; }
    }
}
