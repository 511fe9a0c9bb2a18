/*
 * Finds transactions that the data layer reports as not posted, either all of them or those for
 * one chosen operation, and shows them in a grid. Double-clicking a row opens the matching
 * invoice, note or voucher form, picked by movement number. The Fix button walks the last search
 * result and asks the data layer to repair each row whose movement number is 3. The search result
 * is kept in dtTr, so a search must come before a fix.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.FIX
{
    public class frmTransactionStatus : BaseForm
    {
        Panel pnlOperation;
        /// <summary>
        /// Filled only by btnFindInv_Click and read by Fix_Unposted_Sales. A new search replaces
        /// it, so Fix always acts on the latest result.
        /// </summary>
        DataTable dtTr;
        Label lblOperationType;
        ComboBox cmbOperation;
        Button btnFix;
        DataGridView dgResult;
        Button btnClose;
        FlowLayoutPanel flowLayoutPanel1;
        CheckBox ckAll;
        Button btnFindInv;
        DB.cFixing dbObj = new DB.cFixing();
        System.ComponentModel.IContainer components = null;
        public frmTransactionStatus()
        {
            InitializeComponent();
        }
        private void frmTransactionStatus_Load(object sender, EventArgs e)
        {
            // The combo's SelectedValue comes from Operation_ID, and btnFindInv_Click parses it.
            cmbOperation.DataSource = dbObj.lstOperation();
            cmbOperation.DisplayMember = "Operation_Ar_Name";
            cmbOperation.ValueMember = "Operation_ID";

        }

        private void btnFindInv_Click(object sender, EventArgs e)
        {
            // ckAll starts checked, so the default search uses the overload with no operation
            // filter.
            if (ckAll.Checked)
                dtTr = dbObj.getNotPosted();
            else
            {
                int operationID = 0;
                // If SelectedValue is null or not numeric, TryParse leaves operationID at 0, and 0
                // is passed to the filtered query.
                int.TryParse(Convert.ToString(cmbOperation.SelectedValue), out operationID);
                dtTr = dbObj.getNotPosted(operationID);
            }

            dgResult.DataSource = dtTr;
            // btnFix starts disabled and is first enabled here, after dtTr has been assigned, so
            // Fix never runs before a search.
            btnFix.Enabled = true;
            // MOVMNT and BOOK are hidden from the user, but the double-click handler still reads
            // them from the grid.
            dgResult.Columns["MOVMNT"].Visible = false;
            dgResult.Columns["BOOK"].Visible = false;
            dgResult.Columns["ID"].HeaderText = "ID";
            dgResult.Columns["ID"].Width = 85;
            dgResult.Columns["INVNO"].HeaderText = "الفاتورة";
            dgResult.Columns["INVNO"].Width = 100;
            dgResult.Columns["Transaction_Dates"].HeaderText = "التاريخ";
            dgResult.Columns["Transaction_Dates"].Width = 85;
            dgResult.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
            dgResult.Columns["issyear"].HeaderText = "السنة";
            dgResult.Columns["issyear"].Width = 85;
            dgResult.Columns["Amount"].HeaderText = "الملبلغ";
            dgResult.Columns["Amount"].Width = 85;
            dgResult.Columns["Amount"].DefaultCellStyle.Format = "n";

        }

        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            // The operation picker is shown only when filtering by one operation. It starts hidden
            // because ckAll starts checked.
            if (ckAll.Checked)
                pnlOperation.Visible = false;
            else
                pnlOperation.Visible = true;
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            if (dgResult.CurrentCell == null) return;
            // The grid selects full rows, and values come from the current cell's row. A
            // non-integer or empty cell makes int.Parse throw.
            int invNo = int.Parse(dgResult["INVNO", dgResult.CurrentCell.RowIndex].Value.ToString());
            int mvtNo = int.Parse(dgResult["MOVMNT", dgResult.CurrentCell.RowIndex].Value.ToString());
            int bookNo = int.Parse(dgResult["BOOK", dgResult.CurrentCell.RowIndex].Value.ToString());
            int voucherId = 0;

            // The dispatch sets are disjoint, so at most one form opens. Unlike the drill-down in
            // frmMisedDet, the invoice form is not flagged ForFixing here.
            if (mvtNo == 1 || mvtNo == 2 || mvtNo == 3 || mvtNo == 4 || mvtNo == 7 || mvtNo == 8)
            {
                Transactions.frmInvoices ofrm = new Transactions.frmInvoices(mvtNo, invNo, bookNo);
                ofrm.Show();
            }
            if (mvtNo == 5 || mvtNo == 6)
            {
                Notes.frmNotes ofrm = new Notes.frmNotes(voucherId, mvtNo, invNo, bookNo);
                ofrm.Show();

            }
            if (mvtNo == 11 || mvtNo == 12)
            {
                Notes.frmVoucher ofrm = new Notes.frmVoucher(voucherId, mvtNo, invNo, bookNo);
                ofrm.Show();
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnFix_Click(object sender, EventArgs e)
        {
            Fix_Unposted_Sales();
        }

        private void Fix_Unposted_Sales()
        {
            // One connection brackets the whole loop instead of one per row. If a row throws
            // during parsing or repair, the loop stops and GDisconnect is not reached.
            dbObj.GConnect();
            for (int i = 0; i < dtTr.Rows.Count; i++)
            {
                int trID= int.Parse(dtTr.Rows[i]["ID"].ToString());
                int invNo = int.Parse(dtTr.Rows[i]["INVNO"].ToString());
                int mvtNo = int.Parse(dtTr.Rows[i]["MOVMNT"].ToString());
                // Rows are filtered by movement number and passed by their ID. For rows with
                // MOVMNT 3, 5 and 3, Fix_UnPosted_Invocie is called twice, with the first and
                // third IDs.
                if (mvtNo == 3) dbObj.Fix_UnPosted_Invocie(trID);
            }
            dbObj.GDisconnect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components is only assigned if the designer creates it, so the null check is
                // needed before disposing it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            pnlOperation = new Panel();
            lblOperationType = new Label();
            cmbOperation = new ComboBox();
            dgResult = new DataGridView();
            btnFix = new Button();
            btnClose = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ckAll = new CheckBox();
            btnFindInv = new Button();
            pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgResult).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // pnlOperation
            pnlOperation.Controls.Add(lblOperationType);
            pnlOperation.Controls.Add(cmbOperation);
            pnlOperation.Location = new Point(21, 3);
            pnlOperation.Name = "pnlOperation";
            pnlOperation.Size = new Size(233, 35);
            pnlOperation.TabIndex = 132;
            pnlOperation.Visible = false;
            // lblOperationType
            lblOperationType.AutoSize = true;
            lblOperationType.Location = new Point(156, 6);
            lblOperationType.Name = "lblOperationType";
            lblOperationType.Size = new Size(62, 15);
            lblOperationType.TabIndex = 125;
            lblOperationType.Text = "نوع العملية";
            // cmbOperation
            cmbOperation.BackColor = Color.FromArgb(226, 222, 208);
            cmbOperation.FormattingEnabled = true;
            cmbOperation.Location = new Point(8, 2);
            cmbOperation.Name = "cmbOperation";
            cmbOperation.Size = new Size(140, 23);
            cmbOperation.TabIndex = 123;
            // dgResult
            dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = Color.DarkBlue;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgResult.DefaultCellStyle = dataGridViewCellStyle1;
            dgResult.GridColor = Color.Black;
            dgResult.Location = new Point(14, 61);
            dgResult.Name = "dgResult";
            dgResult.ReadOnly = true;
            dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResult.Size = new Size(642, 186);
            dgResult.TabIndex = 131;
            dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);
            // btnFix
            btnFix.BackColor = Color.FromArgb(226, 222, 208);
            btnFix.Enabled = false;
            btnFix.ForeColor = Color.Maroon;
            btnFix.Image = Properties.Resources.Ok24;
            btnFix.ImageAlign = ContentAlignment.MiddleRight;
            btnFix.Location = new Point(486, 254);
            btnFix.Name = "btnFix";
            btnFix.Size = new Size(97, 37);
            btnFix.TabIndex = 134;
            btnFix.Text = "إصلاح";
            btnFix.TextAlign = ContentAlignment.MiddleLeft;
            btnFix.UseVisualStyleBackColor = false;
            btnFix.Click += new EventHandler(btnFix_Click);
            // btnClose
            btnClose.BackColor = Color.FromArgb(226, 222, 208);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ForeColor = Color.FromArgb(226, 222, 208);
            btnClose.Image = Properties.Resources.Exit24;
            btnClose.Location = new Point(587, 254);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(72, 37);
            btnClose.TabIndex = 133;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // flowLayoutPanel1
            flowLayoutPanel1.Controls.Add(ckAll);
            flowLayoutPanel1.Controls.Add(pnlOperation);
            flowLayoutPanel1.Location = new Point(16, 14);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(360, 40);
            flowLayoutPanel1.TabIndex = 126;
            // ckAll
            ckAll.AutoSize = true;
            ckAll.Checked = true;
            ckAll.CheckState = CheckState.Checked;
            ckAll.ForeColor = Color.Maroon;
            ckAll.Location = new Point(260, 3);
            ckAll.Name = "ckAll";
            ckAll.Size = new Size(97, 19);
            ckAll.TabIndex = 0;
            ckAll.Text = "جميع العمليات";
            ckAll.UseVisualStyleBackColor = true;
            ckAll.CheckedChanged += new EventHandler(ckAll_CheckedChanged);
            // btnFindInv
            btnFindInv.BackColor = Color.FromArgb(226, 222, 208);
            btnFindInv.ForeColor = Color.Maroon;
            btnFindInv.Image = Properties.Resources.eye;
            btnFindInv.ImageAlign = ContentAlignment.MiddleRight;
            btnFindInv.Location = new Point(384, 15);
            btnFindInv.Name = "btnFindInv";
            btnFindInv.Size = new Size(97, 37);
            btnFindInv.TabIndex = 133;
            btnFindInv.Text = "البحث ";
            btnFindInv.TextAlign = ContentAlignment.MiddleLeft;
            btnFindInv.UseVisualStyleBackColor = false;
            btnFindInv.Click += new EventHandler(btnFindInv_Click);
            // frmTransactionStatus
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            BackColor = Color.FromArgb(226, 222, 208);
            ClientSize = new Size(672, 299);
            ControlBox = false;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(btnFix);
            Controls.Add(btnFindInv);
            Controls.Add(dgResult);
            Controls.Add(btnClose);
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimumSize = new Size(662, 294);
            Name = "frmTransactionStatus";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "الفواتيرا لغير مرحلة";
            Load += new EventHandler(frmTransactionStatus_Load);
            pnlOperation.ResumeLayout(false);
            pnlOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgResult).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

    }
}
