/*
 * The caller sets AccountID, then on first Load the form wraps it in a cAccounts object and binds
 * the JRACC data layer's result straight to the grid, and the close button ends the dialog.
 */
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DAL;

namespace ZalveRix.FIX
{
    public class frmAccountTrans : frmParent
    {
        private DataGridView dgMsg;
        private Button btnClose;
        public List<Object> lst { get; set; }
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown; if it is
        /// never set, 0 is sent.
        /// </summary>
        public int AccountID { get; set; }
        JRACC dal = new JRACC();
        private System.ComponentModel.IContainer components = null;


        public frmAccountTrans()
        {
            InitializeComponent();
        }
        private void frmAccountTrans_Load(object sender, EventArgs e)
        {
            dgMsg.DataSource = dal.getAccountTransaction(new cAccounts() { Account_ID = AccountID });
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            dgMsg = new DataGridView();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)dgMsg).BeginInit();
            SuspendLayout();
            // 
            // dgMsg
            // 
            dgMsg.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgMsg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMsg.GridColor = Color.Black;
            dgMsg.Location = new Point(12, 12);
            dgMsg.Name = "dgMsg";
            dgMsg.RowHeadersVisible = false;
            dgMsg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMsg.Size = new Size(527, 199);
            dgMsg.TabIndex = 18;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(226, 222, 208);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ForeColor = Color.Navy;
            btnClose.Image = Properties.Resources.Exit24;
            btnClose.ImageAlign = ContentAlignment.MiddleRight;
            btnClose.Location = new Point(428, 215);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(114, 34);
            btnClose.TabIndex = 19;
            btnClose.Text = "خروج";
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += this.btnClose_Click;
            // 
            // frmAccountTrans
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(551, 276);
            Controls.Add(btnClose);
            Controls.Add(dgMsg);
            Name = "frmAccountTrans";
            Text = "عمليات الحساب";
            Load += frmAccountTrans_Load;
            Controls.SetChildIndex(dgMsg, 0);
            Controls.SetChildIndex(btnClose, 0);
            ((System.ComponentModel.ISupportInitialize)dgMsg).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
