/*
 * Lists problem rows from the data layer and lets the user drill down through them. On load, the
 * upper grid is filled from dbObj.getMisedData(). Double-clicking one of its rows uses that row's
 * hidden MOVMNT value and its INVNO to fill the lower grid from getTransactionHD. Double-clicking
 * a row in the lower grid opens an editing form chosen by its movement number. dbObj is the only
 * data source the two grids share. The upper grid has to be double-clicked before the lower one
 * holds anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.FIX
{
    public class frmMisedDet : BaseForm
    {
        Button btnFix;
        Button btnClose;
        ProgressBar progressBar1;
        Button btnFindInv;
        StatusStrip statusStrip1;
        ToolStripStatusLabel lblMessages;
        Timer trMessage;
        DataGridView dgResult;
        DataGridView dgInvHD;
        Button btnFixDisc;
        /// <summary>
        /// Used by the load handler and the upper grid's double-click handler, without any explicit
        /// connect or disconnect here.
        /// </summary>
        DB.cFixing dbObj = new DB.cFixing();
        System.ComponentModel.IContainer components = null;
        public frmMisedDet()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmMisedDet_Load(object sender, EventArgs e)
        {
            dgResult.DataSource = dbObj.getMisedData();
            // Each named column must exist in the returned table, or the lookup yields null and
            // the property access throws. MOVMNT is hidden from view but is still read on
            // double-click.
            dgResult.Columns["MOVMNT"].Visible = false;
            dgResult.Columns["ID"].HeaderText = "ID";
            dgResult.Columns["ID"].Width = 85;
            dgResult.Columns["INVNO"].HeaderText = "الفاتورة";
            dgResult.Columns["INVNO"].Width = 100;
            dgResult.Columns["Item_Code"].HeaderText = "إجمالي";
            dgResult.Columns["Item_Code"].Width = 85;
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            if (dgResult.CurrentCell == null)
                return;
            // Reads from the row of the current cell, so a click on any column works. A cell that
            // is empty or not an integer makes int.Parse throw.
            int invNo = int.Parse(dgResult["INVNO", dgResult.CurrentCell.RowIndex].Value.ToString());
            int mvtNo = int.Parse(dgResult["MOVMNT", dgResult.CurrentCell.RowIndex].Value.ToString());

            // Each double-click replaces the lower grid's data source, so only one invoice's
            // header rows are shown at a time.
            dgInvHD.DataSource= dbObj.getTransactionHD(mvtNo, invNo);
            dgInvHD.Columns["ID"].Visible = false;
            dgInvHD.Columns["issyear"].Visible = false;
            dgInvHD.Columns["ID"].HeaderText = "ID";
            dgInvHD.Columns["ID"].Width = 85;
            dgInvHD.Columns["INVNO"].HeaderText = "الفاتورة";
            dgInvHD.Columns["INVNO"].Width = 100;
            dgInvHD.Columns["BOOK"].HeaderText = "الدفتر";
            dgInvHD.Columns["BOOK"].Width = 85;
            dgInvHD.Columns["Amount"].HeaderText = "إجمالي";
            dgInvHD.Columns["Amount"].Width = 85;
            dgInvHD.Columns["Amount"].DefaultCellStyle.Format = "n";
            dgInvHD.Columns["Transaction_Dates"].HeaderText = "التاريخ";
            dgInvHD.Columns["Transaction_Dates"].Width = 85;
            // This is a numeric custom format, so if the column holds integers, 12345678 is shown
            // as 1234/56/78.
            dgInvHD.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
        }

        private void dgInvHD_DoubleClick(object sender, EventArgs e)
        {
            if (dgInvHD.CurrentCell == null)
                return;
            int invNo = int.Parse(dgInvHD["INVNO", dgInvHD.CurrentCell.RowIndex].Value.ToString());
            int mvtNo = int.Parse(dgInvHD["MOVMNT", dgInvHD.CurrentCell.RowIndex].Value.ToString());
            int bookNo = int.Parse(dgInvHD["BOOK", dgInvHD.CurrentCell.RowIndex].Value.ToString());
            int voucherId = 0;

            // The movement number sets are disjoint, so at most one form opens. A number outside
            // all three sets does nothing. Only the invoice form is flagged ForFixing.
            if (mvtNo == 1 || mvtNo == 2 || mvtNo == 3 || mvtNo == 4 || mvtNo == 7 || mvtNo == 8)
            {
                Transactions.frmInvoices ofrm = new Transactions.frmInvoices(mvtNo, invNo, bookNo);
                ofrm.ForFixing = true;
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

        private void btnFixDisc_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new non-modal window.
            frmFixDisc ofrm = new frmFixDisc();
            ofrm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the timer created in InitializeComponent, so disposing it releases
            // that timer too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            progressBar1 = new ProgressBar();
            statusStrip1 = new StatusStrip();
            lblMessages = new ToolStripStatusLabel();
            trMessage = new Timer(components);
            dgResult = new DataGridView();
            dgInvHD = new DataGridView();
            btnFix = new Button();
            btnClose = new Button();
            btnFindInv = new Button();
            btnFixDisc = new Button();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgResult).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgInvHD).BeginInit();
            SuspendLayout();
            // progressBar1
            progressBar1.Location = new Point(7, 303);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(550, 23);
            progressBar1.TabIndex = 132;
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblMessages });
            statusStrip1.Location = new Point(0, 382);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(570, 26);
            statusStrip1.TabIndex = 137;
            statusStrip1.Text = "statusStrip1";
            // lblMessages
            lblMessages.Font = new Font("Segoe UI", 12F);
            lblMessages.ForeColor = Color.Maroon;
            lblMessages.Name = "lblMessages";
            lblMessages.Size = new Size(555, 21);
            lblMessages.Spring = true;
            lblMessages.Text = " ";
            lblMessages.TextAlign = ContentAlignment.MiddleLeft;
            // trMessage
            trMessage.Interval = 1500;
            // dgResult
            dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = Color.DarkBlue;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgResult.DefaultCellStyle = dataGridViewCellStyle1;
            dgResult.GridColor = Color.Black;
            dgResult.Location = new Point(9, 12);
            dgResult.Name = "dgResult";
            dgResult.ReadOnly = true;
            dgResult.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgResult.Size = new Size(550, 113);
            dgResult.TabIndex = 133;
            dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);
            // dgInvHD
            dgInvHD.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgInvHD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.DarkKhaki;
            dataGridViewCellStyle2.SelectionForeColor = Color.DarkBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgInvHD.DefaultCellStyle = dataGridViewCellStyle2;
            dgInvHD.GridColor = Color.Black;
            dgInvHD.Location = new Point(7, 131);
            dgInvHD.Name = "dgInvHD";
            dgInvHD.ReadOnly = true;
            dgInvHD.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgInvHD.Size = new Size(550, 113);
            dgInvHD.TabIndex = 140;
            dgInvHD.DoubleClick += new EventHandler(dgInvHD_DoubleClick);
            // btnFix
            btnFix.BackColor = Color.FromArgb(226, 222, 208);
            btnFix.Enabled = false;
            btnFix.ForeColor = Color.Maroon;
            btnFix.Image = Properties.Resources.Ok24;
            btnFix.ImageAlign = ContentAlignment.MiddleRight;
            btnFix.Location = new Point(408, 334);
            btnFix.Name = "btnFix";
            btnFix.Size = new Size(83, 32);
            btnFix.TabIndex = 135;
            btnFix.Text = "إصلاح";
            btnFix.TextAlign = ContentAlignment.MiddleLeft;
            btnFix.UseVisualStyleBackColor = false;
            // btnClose
            btnClose.BackColor = Color.FromArgb(226, 222, 208);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ForeColor = Color.FromArgb(226, 222, 208);
            btnClose.Image = Properties.Resources.Exit24;
            btnClose.Location = new Point(496, 334);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(62, 32);
            btnClose.TabIndex = 134;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // btnFindInv
            btnFindInv.BackColor = Color.FromArgb(226, 222, 208);
            btnFindInv.ForeColor = Color.Maroon;
            btnFindInv.Image = Properties.Resources.eye;
            btnFindInv.ImageAlign = ContentAlignment.MiddleRight;
            btnFindInv.Location = new Point(323, 334);
            btnFindInv.Name = "btnFindInv";
            btnFindInv.Size = new Size(83, 32);
            btnFindInv.TabIndex = 131;
            btnFindInv.Text = "البحث ";
            btnFindInv.TextAlign = ContentAlignment.MiddleLeft;
            btnFindInv.UseVisualStyleBackColor = false;
            // btnFixDisc
            btnFixDisc.BackColor = Color.FromArgb(226, 222, 208);
            btnFixDisc.ForeColor = Color.Maroon;
            btnFixDisc.Image = Properties.Resources.eye;
            btnFixDisc.ImageAlign = ContentAlignment.MiddleRight;
            btnFixDisc.Location = new Point(12, 332);
            btnFixDisc.Name = "btnFixDisc";
            btnFixDisc.Size = new Size(119, 32);
            btnFixDisc.TabIndex = 141;
            btnFixDisc.Text = "إصلاح الخصم";
            btnFixDisc.TextAlign = ContentAlignment.MiddleLeft;
            btnFixDisc.UseVisualStyleBackColor = false;
            btnFixDisc.Click += new EventHandler(btnFixDisc_Click);
            // frmMisedDet
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(226, 222, 208);
            ClientSize = new Size(570, 408);
            ControlBox = false;
            Controls.Add(btnFixDisc);
            Controls.Add(dgInvHD);
            Controls.Add(btnFix);
            Controls.Add(btnClose);
            Controls.Add(progressBar1);
            Controls.Add(btnFindInv);
            Controls.Add(statusStrip1);
            Controls.Add(dgResult);
            Name = "frmMisedDet";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmMisedDet";
            Load += new EventHandler(frmMisedDet_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgResult).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgInvHD).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
