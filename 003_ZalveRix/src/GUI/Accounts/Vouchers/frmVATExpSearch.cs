/*
 * Searches vouchers in the user's working year by number, description, reference and an optional
 * account. Results show in a grid, and a double-click on a row stores that row's number in TrNo
 * and closes the form. The caller passes MOVMNT and ActiveAccount to the constructor, and every
 * search forwards them unchanged. An account can only be chosen through the account search dialog
 * and is kept in _SelectedAccount; the account box just shows its name. Execute runs from the
 * Execute button, which is also the Accept button. It binds the results and then lets FormatDG set
 * the headers, widths and amount format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DAL;
using Entity;
using ZalveRix;
using ZalveRix.GUI;

namespace ZalveRix.GUI.Accounts.Vouchers
{
    public partial class frmVATExpSearch : BaseForm
    {
        

        /// <summary>
        /// Result for the caller, read after the form closes; only a double-click on a row sets it,
        /// so exiting leaves it as it was.
        /// </summary>
        public int TrNo { get; set; }

        /// <summary>
        /// Account filter; null means none, which Execute sends as account id 0.
        /// </summary>
        Entity.Accounting.cAccounts _SelectedAccount;

        private int MOVMNT { get; set; }

        private char ActiveAccount { get; set; }

        DAL.TransactionsSearch _dal = new DAL.TransactionsSearch();

        private IContainer components = null;

        private Label label1;
        private TextBox txtInvNo;
        private TextBox txtDesc;
        private Label label2;
        private TextBox txtRef;
        private Label label3;
        private TextBox txtAccount;
        private Label label4;
        private Button btnExecute;
        private DataGridView dgResult;
        private Button btnExit;
        private Button btnFindAccount;
        private Button btnClear;
        private Button btnClearAccount;

        /// <summary>
        /// ActiveAccount defaults to 'C' when the caller omits it.
        /// </summary>
        public frmVATExpSearch(int MOVMNT, char ActiveAccount = 'C')
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
            this.ActiveAccount = ActiveAccount;
        }


        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            var frm = new frmAccountSearch();
            frm.ShowDialog();
            // A null account or Account_ID 0 is ignored, so any earlier selection is kept.
            if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID != 0)
            {
                _SelectedAccount = frm.SelectedAccount;

                txtAccount.Text = _SelectedAccount.Account_Name;
            }
            frm.Dispose();
        }

        private void btnClearAccount_Click(object sender, EventArgs e)
        {
            // Clears both the shown name and the filter, so the next search sends account id 0.
            txtAccount.Text = "";
            _SelectedAccount = null;
        }
        private void Execute()
        {
            int InvNo = 0;
            // Blank or non-numeric text leaves InvNo at 0.
            int.TryParse(txtInvNo.Text, out InvNo);

            int AccID = 0;
            if (_SelectedAccount != null)
                AccID = _SelectedAccount.Account_ID;


            // The working year from cUserCookie is passed with the form's filters; description and
            // reference are trimmed first.
            dgResult.DataSource = _dal.Search(cUserCookie.Year, MOVMNT, InvNo, txtDesc.Text.Trim(), txtRef.Text.Trim(),
                AccID, ActiveAccount);

            FormatDG();
        }


        private void btnExecute_Click(object sender, EventArgs e)
        {
            Execute();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormatDG()
        {
            // Formatting runs only when rows came back; it names columns by the result's property
            // names, so those must match.
            if (dgResult.DataSource != null && dgResult.Rows.Count>0)
            {
                // Headers
                dgResult.Columns["TrNO"].HeaderText = "رقم";
                dgResult.Columns["TrDate"].HeaderText = "تاريخ ";
                dgResult.Columns["TrTitle"].HeaderText = "البيـــــــان";
                dgResult.Columns["TrAmount"].HeaderText = "المبلغ";
                dgResult.Columns["AccountName"].HeaderText = "اسم الحساب";


                // Width
                dgResult.Columns["TrNO"].Width = 85;
                dgResult.Columns["TrDate"].Width = 100;
                dgResult.Columns["TrTitle"].Width = 220;
                dgResult.Columns["TrAmount"].Width = 85;
                dgResult.Columns["AccountName"].Width = 150;

                // Format
                dgResult.Columns["TrAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // "n" is the standard numeric format with group separators, for example 12500.5
                // shown as 12,500.50.
                dgResult.Columns["TrAmount"].DefaultCellStyle.Format = "n";
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            if(dgResult.DataSource!=null && dgResult.Rows.Count>0)
            {
                // Reads TrNO from the row holding the current cell; for example, if that row's
                // TrNO is 1045, TrNo becomes 1045 and the form closes.
                TrNo = int.Parse(dgResult.Rows[dgResult.CurrentCell.RowIndex].Cells["TrNO"].Value.ToString());
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            txtInvNo = new TextBox();
            txtDesc = new TextBox();
            label2 = new Label();
            txtRef = new TextBox();
            label3 = new Label();
            txtAccount = new TextBox();
            label4 = new Label();
            btnExecute = new Button();
            dgResult = new DataGridView();
            btnExit = new Button();
            btnFindAccount = new Button();
            btnClear = new Button();
            btnClearAccount = new Button();
            ((ISupportInitialize)dgResult).BeginInit();
            this.SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(14, 24);
            label1.Name = "label1";
            label1.Size = new Size(71, 15);
            label1.TabIndex = 0;
            label1.Text = "رقم المستند :";

            txtInvNo.Location = new Point(91, 21);
            txtInvNo.Name = "txtInvNo";
            txtInvNo.Size = new Size(69, 23);
            txtInvNo.TabIndex = 1;

            txtDesc.Location = new Point(91, 50);
            txtDesc.Name = "txtDesc";
            txtDesc.Size = new Size(303, 23);
            txtDesc.TabIndex = 3;

            label2.AutoSize = true;
            label2.Location = new Point(46, 53);
            label2.Name = "label2";
            label2.Size = new Size(39, 15);
            label2.TabIndex = 2;
            label2.Text = "البيان :";

            txtRef.Location = new Point(523, 50);
            txtRef.Name = "txtRef";
            txtRef.Size = new Size(147, 23);
            txtRef.TabIndex = 5;

            label3.AutoSize = true;
            label3.Location = new Point(473, 54);
            label3.Name = "label3";
            label3.Size = new Size(46, 15);
            label3.TabIndex = 4;
            label3.Text = "المرجع :";

            txtAccount.Location = new Point(91, 79);
            txtAccount.Name = "txtAccount";
            txtAccount.Size = new Size(237, 23);
            txtAccount.TabIndex = 7;

            label4.AutoSize = true;
            label4.Location = new Point(34, 82);
            label4.Name = "label4";
            label4.Size = new Size(51, 15);
            label4.TabIndex = 6;
            label4.Text = "الحساب :";

            btnExecute.Location = new Point(207, 108);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new Size(204, 30);
            btnExecute.TabIndex = 8;
            btnExecute.UseVisualStyleBackColor = true;
            btnExecute.Click += new EventHandler(btnExecute_Click);

            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgResult.Location = new Point(12, 144);
            dgResult.Name = "dgResult";
            dgResult.RowHeadersVisible = false;
            dgResult.Size = new Size(672, 166);
            dgResult.TabIndex = 9;
            dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);

            btnExit.Location = new Point(575, 316);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(109, 32);
            btnExit.TabIndex = 10;
            btnExit.Text = "خروج";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);

            btnFindAccount.Location = new Point(334, 79);
            btnFindAccount.Name = "btnFindAccount";
            btnFindAccount.Size = new Size(97, 23);
            btnFindAccount.TabIndex = 11;
            btnFindAccount.Text = "قائمة الحسابات";
            btnFindAccount.UseVisualStyleBackColor = true;
            btnFindAccount.Click += new EventHandler(btnFindAccount_Click);

            btnClear.Location = new Point(415, 108);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(54, 30);
            btnClear.TabIndex = 12;
            btnClear.UseVisualStyleBackColor = true;

            btnClearAccount.Location = new Point(434, 79);
            btnClearAccount.Name = "btnClearAccount";
            btnClearAccount.Size = new Size(52, 23);
            btnClearAccount.TabIndex = 13;
            btnClearAccount.Text = "مسح";
            btnClearAccount.UseVisualStyleBackColor = true;
            btnClearAccount.Click += new EventHandler(btnClearAccount_Click);

            this.AcceptButton = btnExecute;
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = btnExit;
            this.ClientSize = new Size(696, 355);
            this.Controls.Add(btnClearAccount);
            this.Controls.Add(btnClear);
            this.Controls.Add(btnFindAccount);
            this.Controls.Add(btnExit);
            this.Controls.Add(dgResult);
            this.Controls.Add(btnExecute);
            this.Controls.Add(txtAccount);
            this.Controls.Add(label4);
            this.Controls.Add(txtRef);
            this.Controls.Add(label3);
            this.Controls.Add(txtDesc);
            this.Controls.Add(label2);
            this.Controls.Add(txtInvNo);
            this.Controls.Add(label1);
            this.Font = new Font("Segoe UI", 9f);
            this.MinimumSize = new Size(687, 351);
            this.Name = "frmVATExpSearch";
            this.Text = "البحث عن مصروف ضريبي";
            ((ISupportInitialize)dgResult).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
