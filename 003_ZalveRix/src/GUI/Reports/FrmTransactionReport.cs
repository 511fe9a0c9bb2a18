/*
 * Shows account transactions between two dates for one operation type picked from a combo box
 * filled on load. btnRun checks the input through the inherited FValidate, then Fill_Report asks
 * TransactionsReport for either detailed rows or per-account sums depending on the summary box. It
 * relabels the grid columns and calls PreparePrinting to hand the grid, title and period to the
 * parent form. OperationList and the combo box share indexes, so the selected index picks the
 * operation ID.
 */
using DAL;
using DAL.Reports;
using DBL.Printing;
using Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ZalveRix.GUI.Reports
{
    public class frmTransactionReport : ZalveRix.rptParent
    {
        /// <summary>
        /// The list bound to comboBox1; Fill_Report indexes it with the combo's SelectedIndex
        /// instead of using SelectedValue.
        /// </summary>
        List<Entity.operations> OperationList;
        private DAL.operations operationDAL = new DAL.operations();
        TransactionsReport RepDAL = new TransactionsReport();
        private System.ComponentModel.IContainer components = null;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.CheckBox ckSummary;

        public frmTransactionReport()
        {
            InitializeComponent();
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void frmTransactionReport_Load(object sender, EventArgs e)
        {
            // Loaded each time the form loads; the combo shows Operation_Ar_Name while IDs are
            // read back from this list.
            OperationList = operationDAL.List(true);
            comboBox1.DataSource = OperationList;
            comboBox1.DisplayMember = "Operation_Ar_Name";
        }

        private void Fill_Report()
        {
            if (!ckSummary.Checked)
            {
                // Detailed mode needs a selection, because a SelectedIndex of -1 throws on the
                // list lookup before any query runs.
                dgResult.DataSource = RepDAL.getReport(OperationList[comboBox1.SelectedIndex].Operation_ID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());

                //Modify DataGrid
                dgResult.Columns["transaction_Dates"].HeaderText = "التاريخ";
                dgResult.Columns["transaction_Dates"].Width = 100;
                // The custom numeric format lays out an integer date, e.g. 12345678 shows as
                // 1234/56/78.
                dgResult.Columns["transaction_Dates"].DefaultCellStyle.Format = "####/##/##";

                dgResult.Columns["Transaction_No"].HeaderText = "الرقم";
                dgResult.Columns["Transaction_No"].Width = 55;

                dgResult.Columns["account_Name"].HeaderText = "الحساب";
                dgResult.Columns["account_Name"].Width = 150;

                dgResult.Columns["Db"].HeaderText = "دائن";
                dgResult.Columns["Db"].Width = 85;
                dgResult.Columns["Db"].DefaultCellStyle.Format = "n";

                dgResult.Columns["Cr"].HeaderText = "مدين";
                dgResult.Columns["Cr"].Width = 85;
                dgResult.Columns["Cr"].DefaultCellStyle.Format = "n";

                dgResult.Columns["Discount"].HeaderText = "الخصم";
                dgResult.Columns["Discount"].Width = 85;

                
            }
            else
            {
                // Summary mode queries with the same operation ID and dates; only the account, Db,
                // Cr and Discount columns are relabelled.
                dgResult.DataSource = RepDAL.getSummaryReport(OperationList[comboBox1.SelectedIndex].Operation_ID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());

                //Modify DataGrid

                dgResult.Columns["account_Name"].HeaderText = "الحساب";
                dgResult.Columns["account_Name"].Width = 150;

                dgResult.Columns["Db"].HeaderText = "دائن";
                dgResult.Columns["Db"].Width = 85;
                dgResult.Columns["Db"].DefaultCellStyle.Format = "n";

                dgResult.Columns["Cr"].HeaderText = "مدين";
                dgResult.Columns["Cr"].Width = 85;
                dgResult.Columns["Cr"].DefaultCellStyle.Format = "n";

                dgResult.Columns["Discount"].HeaderText = "الخصم";
                dgResult.Columns["Discount"].Width = 85;
            }
            // Runs in both modes, so the printed title and period always follow the latest query.
            PreparePrinting();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (FValidate())
                Fill_Report();
        }

        /// <summary>
        /// Wired to the inherited btnExit in InitializeComponent.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void PreparePrinting()
        {
            _dgResult = dgResult;

            // The title ends with the combo box's display text. The period shows both dates, e.g.
            // 12345678 and 12345699 give 1234-56-78 - 1234-56-99.
            ReportTitle = "تقرير العمليات للحساب " + comboBox1.Text;
            ReportPeriod = "الفترة  " + this.dtFrom.getDateAsInt().ToString("####-##-##") + " - " +
                                        this.dtTo.getDateAsInt().ToString("####-##-##");
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent Methods
        private void InitializeComponent()
        {
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.ckSummary = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(638, 35);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(641, 280);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(540, 35);
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0);
            this.dtFrom.Location = new System.Drawing.Point(58, 14);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(111, 25);
            this.dtFrom.TabIndex = 2;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0);
            this.dtTo.Location = new System.Drawing.Point(220, 14);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(111, 25);
            this.dtTo.TabIndex = 3;
            this.dtTo.ValidateStatus = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(58, 51);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(124, 21);
            this.comboBox1.TabIndex = 4;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(10, 80);
            this.dgResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new System.Drawing.Size(723, 195);
            this.dgResult.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "من :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "إلى :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "العملية :";
            // 
            // btnRun
            // 
            this.btnRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnRun.Image = global::ZalveRix.Properties.Resources.OK16;
            this.btnRun.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRun.Location = new System.Drawing.Point(293, 44);
            this.btnRun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(73, 31);
            this.btnRun.TabIndex = 9;
            this.btnRun.Text = "عرض";
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRun.UseVisualStyleBackColor = false;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // ckSummary
            // 
            this.ckSummary.AutoSize = true;
            this.ckSummary.Location = new System.Drawing.Point(210, 55);
            this.ckSummary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckSummary.Name = "ckSummary";
            this.ckSummary.Size = new System.Drawing.Size(57, 17);
            this.ckSummary.TabIndex = 11;
            this.ckSummary.Text = "إجمالي";
            this.ckSummary.UseVisualStyleBackColor = true;
            // 
            // frmTransactionReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(748, 318);
            this.Controls.Add(this.ckSummary);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmTransactionReport";
            this.Text = "تقرير العمليات حسب الحسابات";
            this.Load += new System.EventHandler(this.frmTransactionReport_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btnRun, 0);
            this.Controls.SetChildIndex(this.ckSummary, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }

}
