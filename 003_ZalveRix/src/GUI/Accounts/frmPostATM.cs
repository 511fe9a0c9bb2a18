/*
 * Builds a per-account list of amounts for a chosen date and records those amounts as accounting
 * transactions. On load the form reads the bank account and the device list. The generate button
 * asks `dal.getCARDAMT` for a dictionary of amounts keyed by account id, turns each entry into a
 * grid row, and shows the post button only when rows exist. Posting first checks that the date
 * still matches the generated one and that the date may be posted. It then saves either one
 * transaction per row or a voucher whose lines share one number, depending on
 * `AppSetting.ATMVoch`. `dtResult` and `_GenDate` carry state from generate to post.
 */
using DAL.Accounting;
using DBL;
using Entity;
using Entity.Accounting;
using Entity.BankDevice;
using AppSetting = DBL.AppSetting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts
{
    public partial class frmPostATM : frmParent
    {
        /// <summary>
        /// Supplies the per-date amounts (`getCARDAMT`) and the check that blocks posting the same
        /// date twice (`CanPOST`).
        /// </summary>
        cReports dal = new cReports();
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        /// <summary>
        /// Stays null when no bank account is configured, but the load check then disables
        /// generating, so key-0 rows never read it.
        /// </summary>
        private cAccounts _DBankAccount;
        private List<BankDevice> BankDevices;
        /// <summary>
        /// Rebuilt on every generate and read by Post, so posting always uses the last generated
        /// rows.
        /// </summary>
        private DataTable dtResult;
        /// <summary>
        /// Book id for the per-row transactions from setObject; vouchers from Fill_Vocher use book
        /// 1 directly.
        /// </summary>
        private int BOOKNO = 1;
        /// <summary>
        /// Date of the last generate as an integer, compared in Post to catch a date changed after
        /// the totals were shown.
        /// </summary>
        private int _GenDate;

        public frmPostATM()
        {
            InitializeComponent();
        }

        private void frmPostATM_Load(object sender, EventArgs e)
        {
            dt.Set_Calender(AppSetting.CALENDER);
            dt.CurrentDate();
            dt.changeControlColor(this.BackColor);
            dt.ChangeBackground(this.BackColor);

            if (AppSetting.BANKACC.Account_ID != 0) _DBankAccount = new DAL.Accounting.Accounts().getAccount(AppSetting.BANKACC.Account_ID);
            BankDevices = new DAL.BankDevice.BankDevice().getDeviceList();

            // Both the bank account and the box account must be set, because every posting path
            // debits the box account and key-0 rows use the bank account.
            if (AppSetting.BANKACC.Account_ID == 0 || AppSetting.BOXACC.Account_ID == 0)
            {
                btnPost.Enabled = false;
                btnGenerate.Enabled = false;
                User_Message.Show("الرجاء التأكد من إعدادات الحسابات الأساسية", null, ToastV2.ToastType.Warning);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            dtResult = CreateDT();
            // Stored before fetching so Post can tell whether the grid still belongs to the
            // selected date.
            _GenDate = dt.getDateAsInt();
            Dictionary<int, decimal> Lst = dal.getCARDAMT(_GenDate);

            foreach (var obj in Lst)
            {
                DataRow drr = dtResult.NewRow();

                // Key 0 stands for the default bank account; any other key is matched to a bank
                // device by its account id.
                if (obj.Key == 0)
                {
                    drr["Account_ID"] = _DBankAccount.Account_ID;
                    drr["Account_Name"] = _DBankAccount.Account_Name;
                    drr["Transaction_Amount"] = obj.Value;
                    dtResult.Rows.Add(drr);
                }
                else
                {
                    BankDevice _dev = BankDevices.Find(x => x.AccID == obj.Key);

                    drr["Account_ID"] = _dev.AccID;
                    drr["Account_Name"] = _dev.AccName;
                    drr["Transaction_Amount"] = obj.Value;
                    dtResult.Rows.Add(drr);
                }
            }

            // btnPost starts hidden in the designer and appears only after a generate that yields
            // at least one row.
            if (dtResult != null && dtResult.Rows.Count > 0) btnPost.Visible = true;
            else btnPost.Visible = false;

            dgResult.DataSource = dtResult;
            Format_DG();
        }

        private void Post()
        {
            if (dt.getDateAsInt() != _GenDate)
            {
                User_Message.Show("الرجاء إعادة احتساب الإجماليات للتاريخ المحدد", null, ToastV2.ToastType.Warning);
                return;
            }
            if (MessageBox.Show("سوف تقوم بترحيل نقاط البيع لحساب البنك", "هل انت متأكد", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Checked only after the user confirms; when it fails, nothing is saved.
                if (dal.CanPOST(dt.getDateAsInt()))
                {
                    // When ATMVoch is off, each row becomes its own transaction with its own
                    // number; when it is on, all rows form one multi-line voucher.
                    if (!AppSetting.ATMVoch)
                    {
                        foreach (DataRow dr in dtResult.Rows)
                        {
                            int accId = 0; decimal TransactionAmount = 0;

                            // A failed parse leaves 0, so a bad cell would produce a transaction
                            // with account 0 or amount 0.
                            int.TryParse(dr["Account_ID"].ToString(), out accId);
                            decimal.TryParse(dr["Transaction_Amount"].ToString(), out TransactionAmount);

                            TransactionsHD hd = setObject(accId, TransactionAmount);
                            hdDAL.Save(hd);
                        }
                    }
                    else
                    {
                        List<TransactionsHD> Head = Fill_Vocher(dtResult);
                        foreach(TransactionsHD obj in Head)  hdDAL.Save(obj);
                    }

                    User_Message.Show("تمت العملية بنجاح", null, ToastV2.ToastType.Success);
                }
                else User_Message.Show("تم الترحيل سابقا", null, ToastV2.ToastType.Warning);
            }
        }

        public TransactionsHD setObject(int _AccID, decimal TransactionAmount)
        {
            TransactionsHD hd = new TransactionsHD();
            // The integer date is split by the custom format, for example 12345678 becomes
            // "1234/56/78".
            hd.Transaction_Title = "ترحيل نقاط البيع بتاريخ " + dt.getDateAsInt().ToString("####/##/##");
            hd.Transaction_Amount = TransactionAmount;
            hd.Tr_Note = "0";
            hd.Transaction_Dates = dt.getDateAsInt();
            hd.User_ID = cUserCookie.UserObj.ID;
            hd.Tim =DateTime.Now.ToString(AppSetting.TimFT);
            hd.shiftDAY = cUserCookie.shiftDAY;
            hd.Operation_ID = 6;
            hd.issyear = cUserCookie.Year;
            hd.Book_ID = BOOKNO;
            hd.IsPosted = true;
            hd.Company_No = cUserCookie.componyInfo.Company_No;
            // Credits the row's account and debits the box account for the same amount, so each
            // transaction balances alone.
            hd.Cr_Account_ID = _AccID;
            hd.Dt_Account_ID = AppSetting.BOXACC.Account_ID;
            hd.Company_No = cUserCookie.componyInfo.Company_No;
            hd.MCNO = cUserCookie.MCNO;

            // Requested last, after the fields it is passed with are filled in.
            hd.Transaction_No = hdDAL.getNewTransactionNO(hd);
            return hd;
        }

        public List<TransactionsHD> Fill_Vocher(DataTable Result)
        {
            List<TransactionsHD> Head = new List<TransactionsHD>();
            string Tim = DateTime.Now.ToString(AppSetting.TimFT);
            // Fetched once before the loop, so every line of the voucher, including the closing
            // line, shares this number.
            int Voch_No = hdDAL.getNewTransactionNO(new TransactionsHD { Operation_ID = 12, issyear = cUserCookie.Year, Company_No = cUserCookie.componyInfo.Company_No, Book_ID = 1 });

            // Running total of all row amounts, used as the amount of the closing debit line.
            decimal TMPAmount = 0;
            foreach (DataRow dr in Result.Rows)
            {
                int accId = 0; decimal DtAmount = 0;
                int.TryParse(dr["Account_ID"].ToString(), out accId);
                decimal.TryParse(dr["Transaction_Amount"].ToString(), out DtAmount);

                // Each row becomes a credit-only line on its own account.
                TransactionsHD hd = new TransactionsHD()
                {
                    Operation_ID = 12,
                    issyear = cUserCookie.Year,
                    shiftDAY = cUserCookie.shiftDAY,
                    Tim = Tim,
                    User_ID = cUserCookie.UserObj.ID,
                    Transaction_Dates = dt.getDateAsInt(),
                    Book_ID = 1,
                    Company_No = cUserCookie.componyInfo.Company_No,
                    MCNO = cUserCookie.MCNO,
                    IsPosted = true,
                    Transaction_No = Voch_No,
                    Transaction_Title = "ترحيل نقاط البيع بتاريخ " + dt.getDateAsInt().ToString("####/##/##"),
                    Transaction_Amount = DtAmount,
                    Cr_Account_ID = accId,
                    Tr_Note = "0"
                };

                TMPAmount = TMPAmount + DtAmount;

                Head.Add(hd);
            }

            // The closing line debits the box account with the total. For example, rows of 100 and
            // 50 give two credit lines and one debit line of 150.
            TransactionsHD hdd = new TransactionsHD()
            {
                Operation_ID = 12,
                issyear = cUserCookie.Year,
                shiftDAY = cUserCookie.shiftDAY,
                Tim = Tim,
                User_ID = cUserCookie.UserObj.ID,
                Transaction_Dates = dt.getDateAsInt(),
                Book_ID = 1,
                Company_No = cUserCookie.componyInfo.Company_No,
                MCNO = cUserCookie.MCNO,
                IsPosted = true,
                Transaction_No = Voch_No,
                Transaction_Title = "ترحيل نقاط البيع بتاريخ " + dt.getDateAsInt().ToString("####/##/##"),
                Tr_Note = "0",
                Dt_Account_ID = AppSetting.BOXACC.Account_ID,
                Transaction_Amount = TMPAmount
            };

            Head.Add(hdd);
            return Head;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            Post();
        }

        private void Format_DG()
        {
            // Skipped when there are no rows, so the columns are only formatted when there is data
            // to show.
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                dgResult.Columns["Account_ID"].Visible = false;
                dgResult.Columns["Account_Name"].HeaderText = "الحساب";
                dgResult.Columns["Account_Name"].Width = 200;
                dgResult.Columns["Account_Name"].ReadOnly = true;
                dgResult.Columns["Transaction_Amount"].HeaderText = "الإجمالي";
                // "n" shows the amount with group separators and the culture's default decimal
                // places.
                dgResult.Columns["Transaction_Amount"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Transaction_Amount"].Width = 100;
            }
        }

        /// <summary>
        /// The column names must match those read by btnGenerate_Click, Post, Fill_Vocher and
        /// Format_DG.
        /// </summary>
        private DataTable CreateDT()
        {
            DataTable dt = new DataTable("Result");

            dt.Columns.Add("Account_ID", typeof(int));
            dt.Columns.Add("Account_Name", typeof(string));
            dt.Columns.Add("Transaction_Amount", typeof(decimal));

            return dt;
        }
    }
}
