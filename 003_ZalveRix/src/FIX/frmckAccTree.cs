/*
 * Checks the in-memory chart of accounts for inconsistent flags and can repair what it finds.
 * AllAccount is loaded on Load and reloaded after each repair run. Each check button copies its
 * Tag text into txtNote, rebuilds Msg as anonymous rows carrying an ErrID, binds them to dgMsg and
 * shows Fix only when something was found. Fix starts the background worker, which reads the
 * findings back from the grid rows, so a check must run first.
 */
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.FIX
{
    public partial class frmckAccTree : frmParent
    {
        /// <summary>
        /// Account list that every check scans and every repair searches by Account_ID; it matches
        /// the database only as of the last load.
        /// </summary>
        private List<cAccounts> AllAccount;
        /// <summary>
        /// Findings of the last check; the property names ACCID, ACCNO, ACCNAME, ErrID and Err
        /// become the grid column names that Format_DG and bgw_DoWork look up.
        /// </summary>
        private List<object> Msg;
        private DAL.Accounting.Accounts dal = new DAL.Accounting.Accounts();
        private DAL.JRACC jrDAL = new DAL.JRACC();
        private Button btnckMain;
        private Button btnckAccounts;
        private Button btnClose;
        private DataGridView dgMsg;
        private ProgressBar pbar;
        private Button btnFix;
        private BackgroundWorker bgw;
        private TextBox txtNote;
        private Button btnCheckCustSup;

        public frmckAccTree()
        {
            InitializeComponent();
        }

        private void frmckAccTree_Load(object sender, EventArgs e)
        {
            AllAccount = dal.ListAll();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.FClose();
        }

        /// <summary>
        /// Flags each non-main account that is the parent of at least one account as ErrID 1,
        /// repaired with ChangeStatus(true). For example, account 5 with isMain false is listed
        /// when account 9 has parentid 5.
        /// </summary>
        private void CheckMainAccount()
        {
            Msg = new List<object>();

            foreach (var item in AllAccount.FindAll(x => x.isMain == false))
            {
                if (AllAccount.FindAll(m => m.parentid == item.Account_ID).Count > 0)
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 1, Err = "حساب استاذ حالته حساب عادي" });
                }
            }

            // With no findings Fix is hidden, so no repair is offered for an empty list.
            if (Msg.Count > 0) this.btnFix.Visible = true; else { this.btnFix.Visible = false; DBL.User_Message.Show("لا يوجد اي خطأ", null, DBL.ToastV2.ToastType.Success); }

            BindingSource s = new BindingSource();
            s.DataSource = Msg;
            this.dgMsg.DataSource = s;

            Format_DG();
        }

        /// <summary>
        /// Flags each main account whose Account_ID appears in the list from ListActualTransAcc as
        /// ErrID 2, repaired with ChangeStatus(false).
        /// </summary>
        private void CheckNormalAccount()
        {
            List<cAccounts> CTrans = jrDAL.ListActualTransAcc();

            Msg = new List<object>();

            foreach (var item in AllAccount.FindAll(x => x.isMain == true))
            {
                if (CTrans.FindAll(m => m.Account_ID == item.Account_ID).Count > 0)
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 2, Err = "حساب عادي محدد كحساب أستاذ" });
                }
            }

            if (Msg.Count > 0) this.btnFix.Visible = true; else { this.btnFix.Visible = false; DBL.User_Message.Show("لا يوجد اي خطأ", null, DBL.ToastV2.ToastType.Success); }

            BindingSource s = new BindingSource();
            s.DataSource = Msg;
            this.dgMsg.DataSource = s;

            Format_DG();
        }

        /// <summary>
        /// Does nothing when the grid has no rows.
        /// </summary>
        private void Format_DG()
        {
            if (this.dgMsg.DataSource != null && this.dgMsg.Rows.Count > 0)
            {
                this.dgMsg.Columns["ACCID"].Visible = false;
                this.dgMsg.Columns["ErrID"].Visible = false;

                this.dgMsg.Columns["ACCNO"].HeaderText = "رقم الحساب";
                this.dgMsg.Columns["ACCNO"].Width = 110;
                this.dgMsg.Columns["ACCNAME"].HeaderText = "الحساب";
                this.dgMsg.Columns["ACCNAME"].Width = 200;
                this.dgMsg.Columns["Err"].HeaderText = "الخطأ";
                // Err takes the width left after the fixed columns: at the designer width of 604
                // it gets 269.
                this.dgMsg.Columns["Err"].Width = this.dgMsg.Width - 335;
            }
        }
        private void btnckMain_Click(object sender, EventArgs e)
        {
            txtNote.Text = btnckMain.Tag.ToString();
            CheckMainAccount();
        }

        private void ChangeStatus(cAccounts obj, bool Status)
        {
            dal.ChangeAccountStatus(obj, Status);
        }

        private void ChangeNatrual(cAccounts obj, char Natraul)
        {
            dal.ChangeAccountNatural(obj, Natraul);
        }

        /// <summary>
        /// Maximum equals the number of findings because the worker reports each row's 1-based
        /// position. RunWorkerAsync throws if the worker is still busy.
        /// </summary>
        private void btnFix_Click(object sender, EventArgs e)
        {
            pbar.Maximum = Msg.Count;
            pbar.Value = 0;
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Maps ErrID 1 and 2 to status true and false, and ErrID 3 and 4 to nature '+' and '-',
        /// for the AllAccount entry with that ACCID. A row that throws, or has an unknown ErrID, is
        /// not reported and the loop moves on.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (DataGridViewRow row in dgMsg.Rows)
            {
                try
                {
                    int ACCID = int.Parse(row.Cells["ACCID"].Value.ToString());
                    int Err = int.Parse(row.Cells["ErrID"].Value.ToString());

                    switch (Err)
                    {
                        // Reports row.Index + 1: the third row (index 2) reports 3, which sets the
                        // bar to 3 and colours row 2.
                        case 1: ChangeStatus(AllAccount.Find(w => w.Account_ID == ACCID), true); bgw.ReportProgress(row.Index + 1); break;
                        case 2: ChangeStatus(AllAccount.Find(w => w.Account_ID == ACCID), false); bgw.ReportProgress(row.Index + 1); break;
                        case 3: ChangeNatrual(AllAccount.Find(w => w.Account_ID == ACCID), '+'); bgw.ReportProgress(row.Index + 1); break;
                        case 4: ChangeNatrual(AllAccount.Find(w => w.Account_ID == ACCID), '-'); bgw.ReportProgress(row.Index + 1); break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// ProgressPercentage carries a row position here, not a percent.
        /// </summary>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbar.Value = e.ProgressPercentage;
            dgMsg.Rows[e.ProgressPercentage - 1].DefaultCellStyle.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Msg and the grid stay as they are, so green rows remain until another check runs; the
        /// reload lets that check see the repaired flags.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Reload Accounts
            AllAccount = dal.ListAll();
        }

        private void btnckAccounts_Click(object sender, EventArgs e)
        {
            txtNote.Text = btnckAccounts.Tag.ToString();
            CheckNormalAccount();
        }

        /// <summary>
        /// Opens the transactions form for the current row's ACCID; any failure, such as having no
        /// current cell, is swallowed.
        /// </summary>
        private void dgMsg_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int idx = (int)this.dgMsg[("ACCID"), dgMsg.CurrentCell.RowIndex].Value;
                frmAccountTrans f = new frmAccountTrans();
                f.AccountID = idx;
                f.Show();
            }
            catch
            {
            }
        }

        private void btnCheckCustSup_Click(object sender, EventArgs e)
        {
            txtNote.Text = btnCheckCustSup.Tag.ToString();
            CheckSupCustAccount();
        }

        /// <summary>
        /// Supplier accounts whose trimmed Account_State is not "+" get ErrID 3, and customer
        /// accounts not "-" get ErrID 4. Either kind that is main with parentid 0 also gets ErrID
        /// 2, so one account can be listed twice. Unlike the other checks, nothing is shown when no
        /// problem is found.
        /// </summary>
        private void CheckSupCustAccount()
        {
            Msg = new List<object>();

            var DAS = AllAccount.FindAll(x => x.Acc_Desc == Entity.Enums.AccDesc.Supplier);
            foreach (var item in DAS)
            {
                if (item.Account_State.Trim() != "+")
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 3, Err = "طبيعة حساب المورد غير صحيحة" });
                }

                if (item.parentid==0 && item.isMain)
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 2, Err = "حسابات العملاء يجب ان تكون حسابات فرعية وليست تجميعية " });
                }
            }

            DAS = AllAccount.FindAll(x => x.Acc_Desc == Entity.Enums.AccDesc.Customer);
            foreach (var item in DAS)
            {
                if (item.Account_State.Trim() != "-")
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 4, Err = "طبيعة حساب العميل غير صحيحة" });
                }
                if (item.parentid == 0 && item.isMain)
                {
                    Msg.Add(new { ACCID = item.Account_ID, ACCNO = item.Account_Number, ACCNAME = item.Account_Name, ErrID = 2, Err = "حسابات العملاء يجب ان تكون حسابات فرعية وليست تجميعية " });
                }
            }

            if (Msg != null && Msg.Count > 0) btnFix.Visible = true;
            else btnFix.Visible = false;

            BindingSource s = new BindingSource();
            s.DataSource = Msg;
            this.dgMsg.DataSource = s;
            Format_DG();
        }
    }
}
