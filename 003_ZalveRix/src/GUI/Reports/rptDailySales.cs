/*
 * Runs a daily sales query when the generate button is clicked and binds the returned POSSummary
 * rows to the grid. The query either works by shift, using month-day keys, or over a from/to date
 * range. Cal_Total then fills the read-only cash, card and transfer boxes from a shared
 * calculation. PreparePrinting copies the grid and those boxed totals into inherited printing
 * members, so it must run after Cal_Total. An empty result changes nothing on screen.
 */
using DAL;
using DAL.Reports;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;
using Entity.DTO.Reports;
using Entity.Reports;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports
{
    public class rptDailySales : ZalveRix.rptParent
    {
        POSReports reportDAL = new POSReports();
        /// <summary>
        /// Holds the rows of the latest query; it is replaced on every validated click, even when
        /// the new list is empty.
        /// </summary>
        List<POSSummary> dtResult;
        private System.ComponentModel.IContainer components = null;
        private Button btnGenerate;
        private DataGridView dgReult;
        private Label label1;
        private CustomControl.DateControl dtFrom;
        private TextBox txtCashTotal;
        private TextBox txtCardTotal;
        private CheckBox ckShift;
        private Label label2;
        private CustomControl.DateControl dtTo;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txtTransfareTotal;
        private Label label5;
        private Label label4;
        public rptDailySales()
        {
            InitializeComponent();
            // Hands this form's date controls to the same-named inherited members; this must
            // follow InitializeComponent, which creates them.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }


        private void btnGenerate_Click(object sender, EventArgs e)
        {

            if (FValidate())
            {
                // With shifts on, each date is reduced to a month-day integer (a date in month 3,
                // day 15 formats as "0315" and parses to 315) and dtTo is passed before dtFrom.
                // Otherwise both full dates go through getDateAsInt as the last two arguments.
                if(ckShift.Checked )
                    dtResult = reportDAL.getPOS_CashierSummary('A', cUserCookie.Year, null, int.Parse(dtTo.GetDate().ToString("MMdd")), int.Parse(dtFrom.GetDate().ToString("MMdd")));
                else
                    dtResult = reportDAL.getPOS_CashierSummary('A', cUserCookie.Year, null, null, null, dtFrom.getDateAsInt(), dtTo.getDateAsInt());

                // An empty result leaves the grid, totals and print settings from any earlier run
                // untouched.
                if (dtResult.Count > 0)
                {
                    dgReult.DataSource = dtResult;
                    // Totals must be written before PreparePrinting, which reads them back from
                    // the text boxes.
                    Cal_Total(dtResult);

                    //Modify DataGrid
                    dgReult.Columns["Operation_Name"].HeaderText = "العملية";
                    dgReult.Columns["Operation_Name"].Width = 100;

                    // Each name must match a property of POSSummary; an unknown name makes the
                    // indexer return null and the property access throw.
                    dgReult.Columns["Discount"].HeaderText = "الخصم";
                    dgReult.Columns["Discount"].Width = 85;
                    dgReult.Columns["Discount"].DefaultCellStyle.Format = "n";

                    dgReult.Columns["Cash_Amount"].HeaderText = "نقد";
                    dgReult.Columns["Cash_Amount"].Width = 85;
                    dgReult.Columns["Cash_Amount"].DefaultCellStyle.Format = "n";

                    
                    dgReult.Columns["Card_Amount"].HeaderText = "بطاقة";
                    dgReult.Columns["Card_Amount"].Width = 85;
                    dgReult.Columns["Card_Amount"].DefaultCellStyle.Format = "n";

                    dgReult.Columns["Transfare_Amount"].HeaderText = "تحويل";
                    dgReult.Columns["Transfare_Amount"].Width = 85;
                    dgReult.Columns["Transfare_Amount"].DefaultCellStyle.Format = "n";

                    dgReult.Columns["Net"].HeaderText = "الإجمالي";
                    dgReult.Columns["Net"].Width = 85;
                    dgReult.Columns["Net"].DefaultCellStyle.Format = "n";

                    // These columns stay bound to the data but are not displayed.
                    dgReult.Columns["BOX_Affect"].Visible = false;
                    dgReult.Columns["TAX1AMT"].Visible = false;
                    dgReult.Columns["VATLIN"].Visible = false;
                    dgReult.Columns["Total"].Visible = false;
                    dgReult.Columns["MOVMNT"].Visible = false;
                    PreparePrinting();
                }
            }
        }

        private void Cal_Total(List<POSSummary> RepList)
        {
            // Summing is delegated to CalculatePaymentSummary; here only Cash, Card and Transfer
            // are formatted with two decimals and group separators, e.g. 1234.5 shows as 1,234.50
            // under an English culture.
            Entity.DTO.POS.CasherSummary result = DBL.Report.Calculations.CalculatePaymentSummary(RepList);
            txtCashTotal.Text = result.Cash.ToString("n2");
            txtCardTotal.Text = result.Card.ToString("n2");
            txtTransfareTotal.Text = result.Transfer.ToString("n2");

        }

        void PreparePrinting()
        {
            // These members are inherited from rptParent and are only set after a non-empty
            // result.
            _dgResult = dgReult;

            ReportTitle = "المبيعات اليوميه" ;
            // Only the start date is used; the custom numeric format lays out the integer, so
            // 12345678 prints as 1234-56-78.
            ReportPeriod = this.dtFrom.getDateAsInt().ToString("####-##-##");
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<TablePrinting.SummaryLine>();
            // A single bold line repeats the three totals exactly as they appear in the text
            // boxes.
            SummLines.Add(new TablePrinting.SummaryLine() { Line = "إجمالي النقد  : " + txtCashTotal.Text + "  إجمالي البطاقة : " + txtCardTotal.Text + " إجمالي التحويل : " + txtTransfareTotal.Text, fnt = fnt });

            SummaryBox = true;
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnGenerate = new Button();
            dgReult = new DataGridView();
            label1 = new Label();
            dtFrom = new CustomControl.DateControl();
            txtCashTotal = new TextBox();
            txtCardTotal = new TextBox();
            ckShift = new CheckBox();
            label2 = new Label();
            dtTo = new CustomControl.DateControl();
            groupBox1 = new GroupBox();
            label6 = new Label();
            txtTransfareTotal = new TextBox();
            label5 = new Label();
            label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)ptrInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgReult).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnExport
            // 
            btnExport.Location = new Point(511, 15);
            // 
            // btnExit
            // 
            btnExit.Location = new Point(514, 333);
            // 
            // btnPrint
            // 
            btnPrint.Location = new Point(413, 15);
            // 
            // ptrInfo
            // 
            ptrInfo.Location = new Point(6, 340);
            // 
            // btnGenerate
            // 
            btnGenerate.BackColor = Color.FromArgb(116, 116, 112);
            btnGenerate.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnGenerate.ForeColor = Color.Navy;
            btnGenerate.Image = Properties.Resources.start16;
            btnGenerate.ImageAlign = ContentAlignment.MiddleRight;
            btnGenerate.Location = new Point(315, 50);
            btnGenerate.Margin = new Padding(3, 2, 3, 2);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new Size(86, 34);
            btnGenerate.TabIndex = 109;
            btnGenerate.Text = "تنفيذ";
            btnGenerate.TextAlign = ContentAlignment.MiddleLeft;
            btnGenerate.UseVisualStyleBackColor = false;
            btnGenerate.Click += btnGenerate_Click;
            // 
            // dgReult
            // 
            dgReult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgReult.Location = new Point(10, 87);
            dgReult.Margin = new Padding(3, 2, 3, 2);
            dgReult.Name = "dgReult";
            dgReult.Size = new Size(596, 163);
            dgReult.TabIndex = 107;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.FromArgb(0, 0, 0);
            label1.Location = new Point(11, 61);
            label1.Name = "label1";
            label1.Size = new Size(26, 13);
            label1.TabIndex = 106;
            label1.Text = "من :";
            // 
            // dtFrom
            // 
            dtFrom.BackColor = Color.FromArgb(224, 231, 255);
            dtFrom.CalenderType = '\0';
            dtFrom.Date = new DateTime(1, 1, 1, 0, 0, 0, 0);
            dtFrom.Location = new Point(44, 56);
            dtFrom.Margin = new Padding(3, 4, 3, 4);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new Size(111, 25);
            dtFrom.TabIndex = 105;
            dtFrom.ValidateStatus = false;
            // 
            // txtCashTotal
            // 
            txtCashTotal.BackColor = Color.FromArgb(226, 222, 209);
            txtCashTotal.BorderStyle = BorderStyle.FixedSingle;
            txtCashTotal.Font = new Font("Segoe UI", 10F);
            txtCashTotal.Location = new Point(442, 22);
            txtCashTotal.Margin = new Padding(3, 2, 3, 2);
            txtCashTotal.Name = "txtCashTotal";
            txtCashTotal.ReadOnly = true;
            txtCashTotal.Size = new Size(106, 25);
            txtCashTotal.TabIndex = 112;
            txtCashTotal.TabStop = false;
            txtCashTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtCardTotal
            // 
            txtCardTotal.BackColor = Color.FromArgb(226, 222, 209);
            txtCardTotal.BorderStyle = BorderStyle.FixedSingle;
            txtCardTotal.Font = new Font("Segoe UI", 10F);
            txtCardTotal.Location = new Point(227, 22);
            txtCardTotal.Margin = new Padding(3, 2, 3, 2);
            txtCardTotal.Name = "txtCardTotal";
            txtCardTotal.ReadOnly = true;
            txtCardTotal.Size = new Size(106, 25);
            txtCardTotal.TabIndex = 111;
            txtCardTotal.TabStop = false;
            txtCardTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // ckShift
            // 
            ckShift.AutoSize = true;
            ckShift.Location = new Point(10, 31);
            ckShift.Margin = new Padding(3, 2, 3, 2);
            ckShift.Name = "ckShift";
            ckShift.Size = new Size(90, 17);
            ckShift.TabIndex = 115;
            ckShift.Text = "نظام الشفتات";
            ckShift.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.FromArgb(0, 0, 0);
            label2.Location = new Point(161, 61);
            label2.Name = "label2";
            label2.Size = new Size(29, 13);
            label2.TabIndex = 141;
            label2.Text = "إلى :";
            // 
            // dtTo
            // 
            dtTo.BackColor = Color.FromArgb(224, 231, 255);
            dtTo.CalenderType = '\0';
            dtTo.Date = new DateTime(1, 1, 1, 0, 0, 0, 0);
            dtTo.Location = new Point(198, 56);
            dtTo.Margin = new Padding(3, 4, 3, 4);
            dtTo.Name = "dtTo";
            dtTo.Size = new Size(111, 25);
            dtTo.TabIndex = 142;
            dtTo.ValidateStatus = false;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.FromArgb(226, 222, 209);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txtTransfareTotal);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtCashTotal);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtCardTotal);
            groupBox1.Location = new Point(10, 258);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(596, 65);
            groupBox1.TabIndex = 143;
            groupBox1.TabStop = false;
            groupBox1.Text = "الإجمـــــــالي";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 12F);
            label6.ForeColor = Color.FromArgb(0, 0, 0);
            label6.Location = new Point(126, 24);
            label6.Name = "label6";
            label6.Size = new Size(56, 21);
            label6.TabIndex = 116;
            label6.Text = "تحويل :";
            // 
            // txtTransfareTotal
            // 
            txtTransfareTotal.BackColor = Color.FromArgb(226, 222, 209);
            txtTransfareTotal.BorderStyle = BorderStyle.FixedSingle;
            txtTransfareTotal.Font = new Font("Segoe UI", 10F);
            txtTransfareTotal.Location = new Point(18, 22);
            txtTransfareTotal.Margin = new Padding(3, 2, 3, 2);
            txtTransfareTotal.Name = "txtTransfareTotal";
            txtTransfareTotal.ReadOnly = true;
            txtTransfareTotal.Size = new Size(106, 25);
            txtTransfareTotal.TabIndex = 115;
            txtTransfareTotal.TabStop = false;
            txtTransfareTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 12F);
            label5.ForeColor = Color.FromArgb(0, 0, 0);
            label5.Location = new Point(549, 24);
            label5.Name = "label5";
            label5.Size = new Size(38, 21);
            label5.TabIndex = 114;
            label5.Text = "نقد :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F);
            label4.ForeColor = Color.FromArgb(0, 0, 0);
            label4.Location = new Point(335, 24);
            label4.Name = "label4";
            label4.Size = new Size(55, 21);
            label4.TabIndex = 114;
            label4.Text = "بطاقة :";
            // 
            // rptDailySales
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(615, 369);
            Controls.Add(groupBox1);
            Controls.Add(dtTo);
            Controls.Add(label2);
            Controls.Add(ckShift);
            Controls.Add(btnGenerate);
            Controls.Add(dgReult);
            Controls.Add(label1);
            Controls.Add(dtFrom);
            Font = new Font("Segoe UI", 8F);
            Margin = new Padding(3, 2, 3, 2);
            Name = "rptDailySales"; Text = "المبيعات اليومية";
            Controls.SetChildIndex(ptrInfo, 0);
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(btnExport, 0);
            Controls.SetChildIndex(dtFrom, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(dgReult, 0);
            Controls.SetChildIndex(btnGenerate, 0);
            Controls.SetChildIndex(ckShift, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(dtTo, 0);
            Controls.SetChildIndex(groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)ptrInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgReult).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
