/*
 * Builds a date-range tax report. Clicking the show button runs Execute, which fetches rows from
 * the TAX1 data layer, binds them to the grid, formats the named columns, sums two amounts into
 * text boxes and fills the inherited print fields. The steps must stay in that order, because
 * PreparePrinting reads the totals from the text boxes that Cal_Total fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL.Reports;
using DAL;
using DBL;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;
using System.Drawing;

namespace ZalveRix.GUI.Reports.TAX
{
    public class rptTAX1 : rptParent
    {
        #region Definetion Area...
        private Label label9;
        private Label label4;
        private Button btnShow;
        private Label label2;
        private CustomControl.DateControl dtTo;
        private CustomControl.DateControl dtFrom;
        private DataGridView dgVAT;
        private GroupBox gbSales;
        private Label label7;
        private Label label3;
        private TextBox txtTAX1;
        private TextBox txtTotal;

        DAL.Reports.TAX1 dal = new TAX1();
        List<object> lst = null;
        int FDate = 0;
        int TDate = 0;

        decimal Amount = 0;
        decimal TAX1AMT = 0;

        #endregion
        public rptTAX1()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the date controls are null until
            // it creates them.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Execute();
        }

        void Execute()
        {
            if (FValidate())
            {
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt();

                // The whole result list is replaced on every run. The first argument is a fixed
                // comma-separated list passed through as-is.
                lst = dal.getReport("3,4,7,20", FDate, TDate);
                dgVAT.DataSource = lst;

                // The grid's columns come from the bound items' property names, so formatting only
                // works after binding. Each indexed name must exist as a property.
                FormatDG();
                Cal_Total();
                PreparePrinting();
            }
        }

        void Cal_Total()
        {
            // The totals are reset so that repeated runs do not add up across queries.
            Amount = 0;
            TAX1AMT = 0;

            foreach (var item in lst)
            {
                // The dynamic conversion lets the Amount and TAX1AMT properties be read from
                // untyped rows. For example, rows with amounts of 100.5 and 200 sum to 300.5,
                // which shows as "300.50" under the "n" format.
                var obj = ObjectTools.ToDynamic(item);
                Amount += obj.Amount;
                TAX1AMT += obj.TAX1AMT;
            }
            txtTAX1.Text = TAX1AMT.ToString("n");
            txtTotal.Text = Amount.ToString("n");
            
        }


        void FormatDG()
        {
            // With no rows there is nothing to format, so this step is skipped.
            if (lst != null && lst.Count > 0)
            {
                dgVAT.Columns["MOVMNT"].HeaderText = "العملية";
                dgVAT.Columns["MOVMNT"].Width = 100;

                dgVAT.Columns["ISSDAT"].HeaderText = "التاريخ";
                dgVAT.Columns["ISSDAT"].Width = 85;
                // This is a custom numeric format, so it only takes effect on numeric values. An
                // eight-digit value such as 12345678 shows as 1234-56-78.
                dgVAT.Columns["ISSDAT"].DefaultCellStyle.Format = "####-##-##";

                dgVAT.Columns["INVNO"].HeaderText = "الفاتورة";
                dgVAT.Columns["INVNO"].Width = 100;

                dgVAT.Columns["Amount"].HeaderText = "المبلغ";
                dgVAT.Columns["Amount"].Width = 100;
                dgVAT.Columns["Amount"].DefaultCellStyle.Format = "n";

                dgVAT.Columns["TAX1AMT"].HeaderText = "ضريبة 1";
                dgVAT.Columns["TAX1AMT"].Width = 100;
                dgVAT.Columns["TAX1AMT"].DefaultCellStyle.Format = "n";

            }
        }

        void PreparePrinting()
        {

            _dgResult = dgVAT;
            ReportTitle = "تقرير الضريبة 1";
            // The period shows the raw integer dates returned by getDateAsInt.
            ReportPeriod = string.Format("الفترة {0} - {1}", dtFrom.getDateAsInt(), dtTo.getDateAsInt());

            Font ft = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<TablePrinting.SummaryLine>();
            // The summary lines reuse the already formatted text box values, so printed totals
            // match what is on screen.
            SummLines.Add(new TablePrinting.SummaryLine() { Line = "إجمالي العمليات   : " + txtTotal.Text + " ", fnt = ft });
            SummLines.Add(new TablePrinting.SummaryLine() { Line = "إجمالي الضريبة   : " + txtTAX1.Text + " ", fnt = ft });

        }



        #region ControlDesign 

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            label9 = new Label();
            label4 = new Label();
            btnShow = new Button();
            label2 = new Label();
            dtTo = new CustomControl.DateControl();
            dtFrom = new CustomControl.DateControl();
            dgVAT = new DataGridView();
            gbSales = new GroupBox();
            label7 = new Label();
            label3 = new Label();
            txtTAX1 = new TextBox();
            txtTotal = new TextBox();
            ((System.ComponentModel.ISupportInitialize)ptrInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgVAT).BeginInit();
            gbSales.SuspendLayout();
            SuspendLayout();
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(597, 24);
            // 
            // btnExit
            // 
            btnExit.Location = new System.Drawing.Point(600, 342);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(499, 24);
            // 
            // ptrInfo
            // 
            ptrInfo.Location = new System.Drawing.Point(18, 390);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label9.Location = new System.Drawing.Point(277, 9);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(119, 19);
            label9.TabIndex = 146;
            label9.Text = "تقرير الضريبة 1";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label4.Location = new System.Drawing.Point(28, 59);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 13);
            label4.TabIndex = 145;
            label4.Text = "من :";
            // 
            // btnShow
            // 
            btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            btnShow.ForeColor = System.Drawing.Color.Maroon;
            btnShow.Image = Properties.Resources.start16;
            btnShow.ImageAlign = ContentAlignment.MiddleRight;
            btnShow.Location = new System.Drawing.Point(365, 51);
            btnShow.Margin = new Padding(3, 2, 3, 2);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(99, 31);
            btnShow.TabIndex = 144;
            btnShow.Text = "تنفيذ";
            btnShow.TextAlign = ContentAlignment.MiddleLeft;
            btnShow.UseVisualStyleBackColor = false;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label2.Location = new System.Drawing.Point(213, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 13);
            label2.TabIndex = 143;
            label2.Text = "إلى :";
            // 
            // dtTo
            // 
            dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dtTo.CalenderType = '\0';
            dtTo.Date = new DateTime(((long)(0)));
            dtTo.Location = new System.Drawing.Point(210, 56);
            dtTo.Margin = new Padding(3, 2, 3, 2);
            dtTo.Name = "dtTo";
            dtTo.Size = new System.Drawing.Size(149, 23);
            dtTo.TabIndex = 142;
            dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dtFrom.CalenderType = '\0';
            dtFrom.Date = new DateTime(((long)(0)));
            dtFrom.Location = new System.Drawing.Point(18, 55);
            dtFrom.Margin = new Padding(3, 2, 3, 2);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new System.Drawing.Size(152, 23);
            dtFrom.TabIndex = 141;
            dtFrom.ValidateStatus = false;
            // 
            // dgVAT
            // 
            dgVAT.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dgVAT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVAT.GridColor = System.Drawing.Color.Black;
            dgVAT.Location = new System.Drawing.Point(18, 87);
            dgVAT.Margin = new Padding(3, 2, 3, 2);
            dgVAT.Name = "dgVAT";
            dgVAT.ReadOnly = true;
            dgVAT.RowHeadersVisible = false;
            dgVAT.Size = new System.Drawing.Size(674, 237);
            dgVAT.TabIndex = 147;
            // 
            // gbSales
            // 
            gbSales.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            gbSales.Controls.Add(label7);
            gbSales.Controls.Add(label3);
            gbSales.Controls.Add(txtTAX1);
            gbSales.Controls.Add(txtTotal);
            gbSales.Location = new System.Drawing.Point(18, 327);
            gbSales.Margin = new Padding(3, 2, 3, 2);
            gbSales.Name = "gbSales";
            gbSales.Padding = new Padding(3, 2, 3, 2);
            gbSales.Size = new System.Drawing.Size(399, 40);
            gbSales.TabIndex = 148;
            gbSales.TabStop = false;
            gbSales.Text = "إجمالـــــــــي";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label7.Location = new System.Drawing.Point(310, 14);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 13);
            label7.TabIndex = 132;
            label7.Text = "العمليات :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label3.Location = new System.Drawing.Point(126, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 133;
            label3.Text = "الضريبة :";
            // 
            // txtTAX1
            // 
            txtTAX1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtTAX1.Location = new System.Drawing.Point(35, 12);
            txtTAX1.Margin = new Padding(3, 2, 3, 2);
            txtTAX1.Name = "txtTAX1";
            txtTAX1.Size = new System.Drawing.Size(86, 20);
            txtTAX1.TabIndex = 134;
            // 
            // txtTotal
            // 
            txtTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtTotal.Location = new System.Drawing.Point(219, 12);
            txtTotal.Margin = new Padding(3, 2, 3, 2);
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new System.Drawing.Size(86, 20);
            txtTotal.TabIndex = 65;
            // 
            // rptTAX1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(703, 416);
            Controls.Add(gbSales);
            Controls.Add(dgVAT);
            Controls.Add(label9);
            Controls.Add(label4);
            Controls.Add(btnShow);
            Controls.Add(label2);
            Controls.Add(dtTo);
            Controls.Add(dtFrom);
            Name = "rptTAX1";
            Text = "تقرير الضريبة 1";
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(btnExport, 0);
            Controls.SetChildIndex(ptrInfo, 0);
            Controls.SetChildIndex(dtFrom, 0);
            Controls.SetChildIndex(dtTo, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(btnShow, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(dgVAT, 0);
            Controls.SetChildIndex(gbSales, 0);
            ((System.ComponentModel.ISupportInitialize)ptrInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgVAT).EndInit();
            gbSales.ResumeLayout(false);
            gbSales.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
