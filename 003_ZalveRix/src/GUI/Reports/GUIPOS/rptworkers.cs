/*
 * Shows one summary row per worker for a chosen date range and lets a double-click replace that
 * table with one worker's invoices. btnExecute_Click turns both date controls into integers and
 * keeps them in FDate and TDate. It then binds the summary table, sets its columns through DG(0)
 * and fills in the print title and period. The double-click handler reuses those stored integers
 * with the selected row's Worker_ID, so it works on the range of the last Execute run.
 */
using System;
using System.Windows.Forms;
using DAL.Restaurants;
using System.Data;

namespace ZalveRix.GUI.Reports.GUIPOS
{
    public class rptworkers : rptParent
    {
        private System.Windows.Forms.Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label1;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnExecute;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One data-layer object serves both the summary query and the single-worker query.
        /// </summary>
        WorkerInvoce dal = new WorkerInvoce();
        public rptworkers()
        {
            InitializeComponent();
            // Assigns the form's own date controls to the base class fields of the same names, so
            // base-class code works on the controls this form shows.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }
        /// <summary>
        /// Points the base class's print grid at dgResult and builds the period text from FDate and
        /// TDate. It must run after those fields are set, or the period shows 0 to 0.
        /// </summary>
        private void PreparePrinting()
        {
            _dgResult = dgResult;
            ReportTitle = "تقرير اداء العاملين ";
            ReportPeriod = string.Format("من {0} إلى {1}", FDate, TDate);
        }
        /// <summary>
        /// Integer dates from the last Execute run. Both stay 0 until then, and the drill-down
        /// reuses them.
        /// </summary>
        private int FDate = 0;
        private int TDate = 0;

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            int Worker_ID = 0;
            // Returns early when no cell is selected or the bound table has no Worker_ID column,
            // because the name indexer below would throw.
            if (dgResult.CurrentCell == null || !dgResult.Columns.Contains("Worker_ID"))
                return;
            // For a null, DBNull or non-numeric cell, TryParse leaves Worker_ID at 0, so the check
            // below skips the row.
            int.TryParse(Convert.ToString(dgResult["Worker_ID", dgResult.CurrentCell.RowIndex].Value), out Worker_ID);
            if (Worker_ID > 0)
            {
                if (MessageBox.Show("هل تريد تقرير تفصيلي عن الموظف", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The three-argument overload fetches this worker's invoices for the stored
                    // range. Binding the result to the same grid replaces the summary rows.
                    DataTable dt = dal.getWorkerSummaryReport(Worker_ID, FDate, TDate);
                    dgResult.DataSource = dt;
                    if (dt.Rows.Count > 0)
                        DG(1);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                // Kept in fields so the drill-down and the print period use exactly this range.
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt();
                DataTable dt = dal.getWorkerSummaryReport(FDate, TDate);
                dgResult.DataSource = dt;
                // DG(0) indexes columns by name, so the summary table must carry Worker_ID,
                // Worker_Name, Total and InvoiceCount.
                DG(0);
                PreparePrinting();
            }
        }

        /// <summary>
        /// TP picks the layout: 0 for the per-worker summary, any other value for the invoice
        /// detail columns.
        /// </summary>
        private void DG(int TP)
        {
            if (TP == 0)
            {
                dgResult.Columns["Worker_ID"].Visible = false;
                dgResult.Columns["Worker_Name"].HeaderText = "الإسم";
                dgResult.Columns["Worker_Name"].Width = 150;
                dgResult.Columns["Total"].HeaderText = "الإجمالي";
                dgResult.Columns["Total"].Width = 85;
                dgResult.Columns["InvoiceCount"].HeaderText = "الفواتير";
                dgResult.Columns["InvoiceCount"].Width = 55;
            }
            else
            {
                dgResult.Columns["Worker_Name"].HeaderText = "الإسم";
                dgResult.Columns["Worker_Name"].Width = 150;
                dgResult.Columns["invno"].HeaderText = "الفاتورة";
                dgResult.Columns["invno"].Width = 85;
                dgResult.Columns["issdat"].HeaderText = "التاريخ";
                dgResult.Columns["issdat"].Width = 85;
                // The custom format groups the digits of a numeric value as 4/2/2, so 12345678
                // shows as 1234/56/78. It has no effect on string cells.
                dgResult.Columns["issdat"].DefaultCellStyle.Format = "####/##/##";
                dgResult.Columns["Amount"].HeaderText = "المبلغ";
                dgResult.Columns["Amount"].Width = 55;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It moves the base-class Export, Print and Exit buttons and wires the
        /// Exit, Execute and grid double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnExecute = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(557, 20);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(560, 234);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(459, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(165, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 19);
            this.label2.TabIndex = 10;
            this.label2.Text = "إلى :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(199, 34);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(113, 30);
            this.dtTo.TabIndex = 9;
            this.dtTo.ValidateStatus = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(11, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "من :";
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(22, 35);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(134, 29);
            this.dtFrom.TabIndex = 7;
            this.dtFrom.ValidateStatus = false;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(10, 65);
            this.dgResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new System.Drawing.Size(642, 164);
            this.dgResult.TabIndex = 12;
            this.dgResult.DoubleClick += new System.EventHandler(this.dgResult_DoubleClick);
            // 
            // btnExecute
            // 
            this.btnExecute.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExecute.ForeColor = System.Drawing.Color.Maroon;
            this.btnExecute.Image = ZalveRix.Properties.Resources.Search161;
            this.btnExecute.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExecute.Location = new System.Drawing.Point(317, 34);
            this.btnExecute.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(64, 30);
            this.btnExecute.TabIndex = 13;
            this.btnExecute.Text = "عرض";
            this.btnExecute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExecute.UseVisualStyleBackColor = false;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // rptworkers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(666, 273);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFrom);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "rptworkers";
            this.Text = "تقرير أداء العاملين ";
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.btnExecute, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
