/*
 * Shows a searchable grid of accounts and tracks which one is selected. Each keystroke in the
 * keyword box, or a click on Search, queries the data layer with the trimmed keyword and the
 * configured account system, then binds the returned list to the grid. Any selection change or
 * click on the grid copies the matching list entry into SelectedAccount. For users without the
 * statement limit, it also shows that account's balance for the current year. When the form is
 * opened with Can_Select true, Enter or a double-click closes it and leaves SelectedAccount set.
 */
using DBL;
using DAL.Accounting;
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts
{
    public class frmAccountSearch : frmParent
    {
        /// <summary>
        /// Holds the last search result and is bound directly to dgResult, so a grid row index is
        /// also an index into this list.
        /// </summary>
        List<Entity.Accounting.cAccounts> AccList;
        public cAccounts SelectedAccount;
        private DataGridView dgResult;
        private Label label1;
        private TextBox txtKeyword;
        private Button btnSearch;
        private Button btnExit;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnNew;
        private Button btnAcStatment;
        DAL.Accounting.Accounts AccDal = new DAL.Accounting.Accounts();
        cReports RepDAL = new cReports();
        /// <summary>
        /// Defaults to false, so a form built with the parameterless constructor never closes on
        /// Enter or double-click.
        /// </summary>
        bool Can_Select = false;

        public frmAccountSearch()
        {
            InitializeComponent();
        }

        public frmAccountSearch(bool Can_Select)
        {
            InitializeComponent();
            this.Can_Select = Can_Select;
        }

        void Search()
        {
            // Runs on every TextChanged as well as on the button; trimming makes "  cash " and
            // "cash" send the same keyword.
            AccList = AccDal.Search(txtKeyword.Text.Trim(), AppSetting.ACCSYSTEM);
            dgResult.DataSource = AccList;
            // Column formatting is skipped when the search returns null, because Format_DG looks
            // up columns that exist only once a list is bound.
            if (AccList != null) Format_DG();

        }

        void Select_Object()
        {
            // Accounts with Account_ID of 0 or less do not count as a selection, so the form stays
            // open for them.
            if (Can_Select && SelectedAccount != null && SelectedAccount.Account_ID > 0) this.Close();
        }

        void Select_Account()
        {
            try
            {
                // If the grid has no current cell, the exception is caught and the previous
                // SelectedAccount is kept.
                SelectedAccount = AccList[dgResult.CurrentCell.RowIndex];
                Display_Account_Breaf();
            }
            catch { }
        }

        void Display_Account_Breaf()
        {
            if (SelectedAccount != null && SelectedAccount.Account_ID > 0)
            { 
                // Users with LimitAccountStatment get no balance, and the info text is left as it
                // was.
                if (!cUserCookie.UserObj.LimitAccountStatment)
                {
                    decimal bal = RepDAL.getBalance(SelectedAccount, AppSetting.ACCSYSTEM, cUserCookie.Year);
                    // The currency symbol is set before bal.ToString("c") runs, so the formatted
                    // balance uses it.
                    CurrancyTools.setCurrSymbole();
                    Display_Info(string.Format("{0} -  {1} \t      الرصيد :  {2}",
                                                SelectedAccount.Account_Number, SelectedAccount.Account_Name, bal.ToString("c")));
                }
            }
            else
                Display_Info("");


        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }

        /// <summary>
        /// Expects grid columns named after the account entity's Account_Number, Account_Name,
        /// Credit and Debit members; a missing name throws on lookup.
        /// </summary>
        void Format_DG()
        {
            dgResult.Columns["Account_Number"].HeaderText = "الرقم";
            dgResult.Columns["Account_Number"].Width = 100;
            dgResult.Columns["Account_Name"].HeaderText = "الحســـاب";
            dgResult.Columns["Account_Name"].Width = 300;
            dgResult.Columns["Credit"].Visible = false;
            dgResult.Columns["Debit"].Visible = false;
           
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void dgResult_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            Select_Account();
        }

        private void Display_AccountStatment()
        {
            if (!cUserCookie.UserObj.LimitAccountStatment)
            { 
                if (SelectedAccount != null && SelectedAccount.Account_ID > 0)
                {
                    Reports.frmAccountStatment box = new Reports.frmAccountStatment();
                    box.AccObj = SelectedAccount;
                    box.ShowDialog();
                }
            }
        }
        private void btnAcStatment_Click(object sender, EventArgs e)
        {
            Display_AccountStatment();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            FNew();
        }

        public override void FNew()
        {
            frmAccounts box = new frmAccounts();
            // Opens non-modally, so this search form stays open and its grid is not refreshed.
            box.Show();
        }

        private void dgResult_SelectionChanged(object sender, EventArgs e)
        {
            Select_Account();
        }

        private void dgResult_MouseClick(object sender, MouseEventArgs e)
        {
            Select_Account();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while the
        /// grid or text box has focus.
        /// </summary>
        private void frmAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Down:
                    // Down only moves focus from the keyword box to the grid; inside the grid it
                    // keeps its normal row movement.
                    if (txtKeyword.Focused) { dgResult.Focus(); }
                    break;
                case Keys.F1:
                    FNew();
                    break;
                case Keys.F7:
                    Display_AccountStatment();
                    break;
                case Keys.Escape:
                    FClose();
                    break;
            }
        }

        private void frmAccountSearch_Load(object sender, EventArgs e)
        {
            txtKeyword.Text = "";
            txtKeyword.SelectAll();
            txtKeyword.Focus();
            // Hides the statement button for limited users; the F7 path applies the same check in
            // Display_AccountStatment.
            btnAcStatment.Visible = !cUserCookie.UserObj.LimitAccountStatment;
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            Select_Object();
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Select_Object();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The grid is read-only with single full-row selection, so CurrentCell.RowIndex always
        /// names exactly one account row.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dgResult = new DataGridView();
            label1 = new Label();
            txtKeyword = new TextBox();
            btnSearch = new Button();
            btnExit = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnNew = new Button();
            btnAcStatment = new Button();
            ((System.ComponentModel.ISupportInitialize)dgResult).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgResult
            // 
            dgResult.AllowUserToAddRows = false;
            dgResult.AllowUserToDeleteRows = false;
            dgResult.AllowUserToResizeColumns = false;
            dgResult.AllowUserToResizeRows = false;
            dgResult.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgResult.DefaultCellStyle = dataGridViewCellStyle2;
            dgResult.GridColor = System.Drawing.Color.Black;
            dgResult.Location = new System.Drawing.Point(12, 46);
            dgResult.MultiSelect = false;
            dgResult.Name = "dgResult";
            dgResult.ReadOnly = true;
            dgResult.RowHeadersVisible = false;
            dgResult.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dgResult.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Olive;
            dgResult.RowTemplate.Height = 30;
            dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResult.Size = new System.Drawing.Size(486, 220);
            dgResult.TabIndex = 1;
            dgResult.SelectionChanged += dgResult_SelectionChanged;
            dgResult.DoubleClick += dgResult_DoubleClick;
            dgResult.KeyDown += dgResult_KeyDown;
            dgResult.MouseClick += dgResult_MouseClick;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(14, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(72, 19);
            label1.TabIndex = 75;
            label1.Text = "البحث عن :";
            // 
            // txtKeyword
            // 
            txtKeyword.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            txtKeyword.BorderStyle = BorderStyle.FixedSingle;
            txtKeyword.Location = new System.Drawing.Point(93, 14);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new System.Drawing.Size(239, 25);
            txtKeyword.TabIndex = 0;
            txtKeyword.TextChanged += txtKeyword_TextChanged;
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            btnSearch.ForeColor = System.Drawing.Color.Maroon;
            btnSearch.Image = Properties.Resources.Search161;
            btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearch.Location = new System.Drawing.Point(338, 10);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(79, 30);
            btnSearch.TabIndex = 73;
            btnSearch.Text = "بحث";
            btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += btnSearch_Click;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = Properties.Resources.Exit24;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.Location = new System.Drawing.Point(412, 271);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 37);
            btnExit.TabIndex = 76;
            btnExit.Text = "خروج";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnNew);
            flowLayoutPanel1.Controls.Add(btnAcStatment);
            flowLayoutPanel1.Location = new System.Drawing.Point(14, 271);
            flowLayoutPanel1.Margin = new Padding(2);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(265, 45);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // btnNew
            // 
            btnNew.BackColor = System.Drawing.Color.PaleGoldenrod;
            btnNew.Font = new Font("Segoe UI", 10F);
            btnNew.ForeColor = System.Drawing.Color.MidnightBlue;
            btnNew.Image = Properties.Resources.new16;
            btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNew.Location = new System.Drawing.Point(157, 3);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(105, 42);
            btnNew.TabIndex = 6;
            btnNew.Text = "جديد F1";
            btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNew.UseVisualStyleBackColor = false;
            btnNew.Click += btnNew_Click;
            // 
            // btnAcStatment
            // 
            btnAcStatment.BackColor = System.Drawing.Color.PaleGoldenrod;
            btnAcStatment.Font = new Font("Segoe UI", 10F);
            btnAcStatment.ForeColor = System.Drawing.Color.MidnightBlue;
            btnAcStatment.Image = Properties.Resources.kchart16;
            btnAcStatment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAcStatment.Location = new System.Drawing.Point(11, 3);
            btnAcStatment.Name = "btnAcStatment";
            btnAcStatment.Size = new System.Drawing.Size(140, 42);
            btnAcStatment.TabIndex = 7;
            btnAcStatment.Text = "كشف حساب F7";
            btnAcStatment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAcStatment.UseVisualStyleBackColor = false;
            btnAcStatment.Click += btnAcStatment_Click;
            // 
            // frmAccountSearch
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(506, 346);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(btnExit);
            Controls.Add(label1);
            Controls.Add(txtKeyword);
            Controls.Add(btnSearch);
            Controls.Add(dgResult);
            KeyPreview = true;
            Location = new System.Drawing.Point(0, 0);
            Margin = new Padding(3, 5, 3, 5);
            Name = "frmAccountSearch";
            Text = "البحث عن حساب";
            Load += frmAccountSearch_Load;
            KeyDown += frmAccountSearch_KeyDown;
            Controls.SetChildIndex(dgResult, 0);
            Controls.SetChildIndex(btnSearch, 0);
            Controls.SetChildIndex(txtKeyword, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(flowLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)dgResult).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #endregion
    }
}
