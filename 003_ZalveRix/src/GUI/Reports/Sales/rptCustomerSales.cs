/*
 * Builds a customer sales report window: the user picks a customer through a search dialog and a
 * date range, then Show loads that customer's transactions for the period into a grid.
 * ExecuteReport sums four amount columns into the total boxes and then calls PreparePrinting,
 * which turns those sums into the inherited title, period and summary lines. CustObj and the four
 * decimal totals are shared between these steps, so a customer must be chosen before Show does
 * anything, and printing data is only built after the sums are complete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalveRix.CustomControl;
using Entity;
using DBL;
using ZalveRix.Customers;
using DBL.Printing;
using System.Drawing;
using DBCreator;
using Tulpep.NotificationWindow;
using System.Drawing.Imaging;
using ZalveRix.GUI;

namespace ZalveRix.GUI.Reports.Sales
{
    using TAX = DBL.TAX;
    using TablePrinting = DBL.Printing.TablePrinting;
    public class rptCustomerSales : rptParent
    {
        private DAL.Reports.TransactionsReport RepDAL = new DAL.Reports.TransactionsReport();
        private Entity.Customer CustObj;
        private List<object> ReportList;
        /// <summary>
        /// Running sums over the current result; ExecuteReport zeroes them before each run so
        /// repeated Show clicks do not accumulate.
        /// </summary>
        private decimal Total = 0, VAT = 0, NET = 0, TAX1 = 0;
        public rptCustomerSales()
        {

            InitializeComponent();
            // Points the inherited date fields at this form's controls; it must follow
            // InitializeComponent, because before that call these controls are still null.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;

        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            using (frmSearch f = new frmSearch())
            {
                f.ShowDialog();
                // The null-conditional comparison is false when the dialog returns no customer, so
                // cancelling the search keeps the previously chosen customer.
                if (f.Customer?.Customer_ID > 0)
                {
                    CustObj = f.Customer;
                    Fill_Customer_Info();
                }
            }
        }

        private void Fill_Customer_Info()
        {
            if (CustObj?.Customer_ID > 0)
            {
                txtCustomerName.Text = CustObj.Customer_Name;
                txtMobile.Text = CustObj.Customer_Mobile;
            }
        }

        private void rptCustomerSales_Load(object sender, EventArgs e)
        {
            // Hides the TAX1 and VAT total panels when those taxes are off; FDataGrid applies the
            // same flags to the grid columns.
            pnlTAX.Visible = TAX.get().ISTAX;
            pnlVAT.Visible = DBL.VAT.VATOBJ.ISVAT;
        }
        private void ExecuteReport()
        {

            Total = VAT = NET = TAX1 = 0;

            // Without a chosen customer nothing runs, and the grid and boxes keep whatever they
            // showed before.
            if (CustObj?.Customer_ID > 0)
            {
                ReportList = RepDAL.getCustomerTransaction(CustObj.Customer_ID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                dgResult.DataSource = ReportList;
                FDataGrid();
                // Each row must expose TOTAL, TAX1AMT, VATLIN and NET as boxed decimals for these
                // casts to succeed. For example, rows with TOTAL 100 and 50 give Total 150, which
                // the "n" format shows with group separators and two decimals.
                foreach (dynamic item in ReportList)
                {
                    dynamic row = DBL.ObjectTools.ToDynamic(item);
                    Total += (decimal)row.TOTAL;
                    TAX1 += (decimal)row.TAX1AMT;
                    VAT += (decimal)row.VATLIN;
                    NET += (decimal)row.NET;
                }
                txtTotal.Text = Total.ToString("n");
                txtTAX1.Text = TAX1.ToString("n");
                txtVAT.Text = VAT.ToString("n");
                txtNet.Text = NET.ToString("n");
                // Runs after the loop so the summary lines read the finished sums.
                PreparePrinting();
            }
        }
        private void FDataGrid()
        {
            // Column setup is skipped when the query returns no rows.
            if (dgResult.DataSource != null && dgResult.Rows.Count > 0)
            {
                dgResult.Columns["opertion"].HeaderText = "العملية";
                dgResult.Columns["opertion"].Width = 90;
                dgResult.Columns["INVNO"].HeaderText = "الرقم";
                dgResult.Columns["INVNO"].Width = 75;

                dgResult.Columns["ISSDAT"].HeaderText = "التاريخ";
                dgResult.Columns["ISSDAT"].Width = 85;
                // Integer dates are grouped four-two-two with slashes, so 12345678 displays as
                // 1234/56/78; PreparePrinting formats the period the same way.
                dgResult.Columns["ISSDAT"].DefaultCellStyle.Format = "####/##/##";
                dgResult.Columns["TOTAL"].HeaderText = "المبلغ";
                dgResult.Columns["TOTAL"].Width = 85;
                dgResult.Columns["TOTAL"].DefaultCellStyle.Format = "n";
                dgResult.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                dgResult.Columns["TAX1AMT"].Visible = TAX.get().ISTAX;
                dgResult.Columns["TAX1AMT"].HeaderText = "ضريبة 1";
                dgResult.Columns["TAX1AMT"].Width = 85;
                dgResult.Columns["TAX1AMT"].DefaultCellStyle.Format = "n";
                dgResult.Columns["TAX1AMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["VATLIN"].Visible = DBL.VAT.VATOBJ.ISVAT;
                dgResult.Columns["VATLIN"].HeaderText = "ضريبة ق.م";
                dgResult.Columns["VATLIN"].Width = 85;
                dgResult.Columns["VATLIN"].DefaultCellStyle.Format = "n";
                dgResult.Columns["VATLIN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgResult.Columns["NET"].HeaderText = "الصافي";
                dgResult.Columns["NET"].Width = 85;
                dgResult.Columns["NET"].DefaultCellStyle.Format = "n";
                dgResult.Columns["NET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The report runs only when the inherited FValidate returns true.
            if (FValidate())
                ExecuteReport();
        }

        /// <summary>
        /// Fills the inherited printing fields from the grid, the chosen customer and the totals.
        /// CustObj must already be set, which ExecuteReport ensures. The summary always has the
        /// total first and the net last, with the TAX1 and VAT lines in between only when those
        /// taxes are enabled.
        /// </summary>
        public void PreparePrinting()
        {
            _dgResult = dgResult;
            ReportTitle = "تقرير مسحوبات " + CustObj.Customer_Name;
            ReportPeriod = " من : " + dtFrom.getDateAsInt().ToString("####/##/##") + " إلى " + dtTo.getDateAsInt().ToString("####/##/##") + " ";
            Font Fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<TablePrinting.SummaryLine>();
            SummLines.Add(new TablePrinting.SummaryLine { Line = string.Format("المجموع : {0:n}", Total), fnt = Fnt });
            if (TAX.get().ISTAX)
            {
                SummLines.Add(new TablePrinting.SummaryLine { Line = string.Format("ضريبة 1 : {0:n}", TAX1), fnt = Fnt });
            }
            if (DBL.VAT.VATOBJ.ISVAT)
            {
                SummLines.Add(new TablePrinting.SummaryLine { Line = string.Format("ضريبة ق.م : {0:n}", VAT), fnt = Fnt });
            }
            SummLines.Add(new TablePrinting.SummaryLine { Line = string.Format("الصافي : {0:n}", NET), fnt = Fnt });
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out this form's own controls and moves the inherited buttons and
        /// ptrInfo. It wires the Show, Find Customer and Load handlers, and each SetChildIndex call
        /// to zero brings that control to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dgResultCellStyle = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.label2 = new Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.btnShow = new Button();
            this.btnFindCustomer = new Button();
            this.txtMobile = new TextBox();
            this.txtCustomerName = new TextBox();
            this.dgResult = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.pnlTAX = new Panel();
            this.label6 = new Label();
            this.txtTAX1 = new TextBox();
            this.pnlVAT = new Panel();
            this.label7 = new Label();
            this.txtVAT = new TextBox();
            this.pnlTotal = new Panel();
            this.label8 = new Label();
            this.txtNet = new TextBox();
            this.label9 = new Label();
            this.txtTotal = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlTAX.SuspendLayout();
            this.pnlVAT.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(647, 38);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(647, 387);
            this.btnExit.Size = new Size(97, 37);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(553, 38);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new Point(15, 397);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.FromArgb(0, 0, 0);
            this.label4.Location = new Point(8, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(33, 19);
            this.label4.TabIndex = 34;
            this.label4.Text = "من :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.FromArgb(0, 0, 0);
            this.label2.Location = new Point(204, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 19);
            this.label2.TabIndex = 32;
            this.label2.Text = "إلى :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new DateTime(0L);
            this.dtTo.Location = new Point(221, 48);
            this.dtTo.Margin = new Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(128, 28);
            this.dtTo.TabIndex = 31;
            this.dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new DateTime(0L);
            this.dtFrom.Location = new Point(23, 48);
            this.dtFrom.Margin = new Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(130, 28);
            this.dtFrom.TabIndex = 30;
            this.dtFrom.ValidateStatus = false;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = Color.FromArgb(116, 116, 112);
            this.btnShow.ForeColor = Color.Maroon;
            this.btnShow.Image = ZalveRix.Properties.Resources.start16;
            this.btnShow.ImageAlign = ContentAlignment.MiddleRight;
            this.btnShow.Location = new Point(360, 46);
            this.btnShow.Margin = new Padding(3, 2, 3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(85, 31);
            this.btnShow.TabIndex = 33;
            this.btnShow.Text = "تنفيذ";
            this.btnShow.TextAlign = ContentAlignment.MiddleLeft;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.BackColor = Color.FromArgb(116, 116, 112);
            this.btnFindCustomer.Image = ZalveRix.Properties.Resources.Search161;
            this.btnFindCustomer.ImageAlign = ContentAlignment.MiddleRight;
            this.btnFindCustomer.Location = new Point(310, 11);
            this.btnFindCustomer.Margin = new Padding(3, 2, 3, 2);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new Size(129, 32);
            this.btnFindCustomer.TabIndex = 135;
            this.btnFindCustomer.Text = "البحث عن العميل";
            this.btnFindCustomer.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new EventHandler(this.btnFindCustomer_Click);
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = Color.FromArgb(226, 222, 209);
            this.txtMobile.BorderStyle = BorderStyle.FixedSingle;
            this.txtMobile.Location = new Point(15, 15);
            this.txtMobile.Margin = new Padding(3, 2, 3, 2);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new Size(73, 25);
            this.txtMobile.TabIndex = 133;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = Color.FromArgb(226, 222, 209);
            this.txtCustomerName.BorderStyle = BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new Point(93, 15);
            this.txtCustomerName.Margin = new Padding(3, 2, 3, 2);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new Size(212, 25);
            this.txtCustomerName.TabIndex = 132;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgResultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgResultCellStyle.BackColor = Color.FromArgb(226, 222, 208);
            dgResultCellStyle.Font = new Font("Segoe UI", 10F);
            dgResultCellStyle.ForeColor = SystemColors.ControlText;
            dgResultCellStyle.SelectionBackColor = Color.Olive;
            dgResultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgResultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dgResultCellStyle;
            this.dgResult.GridColor = Color.Black;
            this.dgResult.Location = new Point(10, 81);
            this.dgResult.Margin = new Padding(3, 2, 3, 2);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new Size(734, 246);
            this.dgResult.TabIndex = 52;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.FromArgb(226, 222, 209);
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtTotal);
            this.groupBox2.Location = new Point(10, 327);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(734, 54);
            this.groupBox2.TabIndex = 176;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الإجمـــــــالي";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel1.Controls.Add(this.pnlTAX);
            this.flowLayoutPanel1.Controls.Add(this.pnlVAT);
            this.flowLayoutPanel1.Controls.Add(this.pnlTotal);
            this.flowLayoutPanel1.Location = new Point(10, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(503, 38);
            this.flowLayoutPanel1.TabIndex = 170;
            // 
            // pnlTAX
            // 
            this.pnlTAX.BackColor = Color.FromArgb(226, 222, 209);
            this.pnlTAX.Controls.Add(this.label6);
            this.pnlTAX.Controls.Add(this.txtTAX1);
            this.pnlTAX.Location = new Point(356, 3);
            this.pnlTAX.Name = "pnlTAX";
            this.pnlTAX.Size = new Size(144, 31);
            this.pnlTAX.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.FromArgb(0, 0, 0);
            this.label6.Location = new Point(86, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(61, 19);
            this.label6.TabIndex = 173;
            this.label6.Text = "ضريبة 1 :";
            // 
            // txtTAX1
            // 
            this.txtTAX1.BackColor = Color.FromArgb(226, 222, 209);
            this.txtTAX1.Location = new Point(4, 5);
            this.txtTAX1.Name = "txtTAX1";
            this.txtTAX1.ReadOnly = true;
            this.txtTAX1.Size = new Size(79, 25);
            this.txtTAX1.TabIndex = 172;
            this.txtTAX1.TextAlign = HorizontalAlignment.Center;
            // 
            // pnlVAT
            // 
            this.pnlVAT.BackColor = Color.FromArgb(226, 222, 209);
            this.pnlVAT.Controls.Add(this.label7);
            this.pnlVAT.Controls.Add(this.txtVAT);
            this.pnlVAT.Location = new Point(173, 3);
            this.pnlVAT.Name = "pnlVAT";
            this.pnlVAT.Size = new Size(177, 31);
            this.pnlVAT.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.FromArgb(0, 0, 0);
            this.label7.Location = new Point(87, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(87, 19);
            this.label7.TabIndex = 170;
            this.label7.Text = "ضريبة ق . م :";
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = Color.FromArgb(226, 222, 209);
            this.txtVAT.Location = new Point(5, 5);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.ReadOnly = true;
            this.txtVAT.Size = new Size(79, 25);
            this.txtVAT.TabIndex = 167;
            this.txtVAT.TextAlign = HorizontalAlignment.Center;
            // 
            // pnlTotal
            // 
            this.pnlTotal.BackColor = Color.FromArgb(226, 222, 209);
            this.pnlTotal.Controls.Add(this.label8);
            this.pnlTotal.Controls.Add(this.txtNet);
            this.pnlTotal.Location = new Point(3, 3);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new Size(164, 31);
            this.pnlTotal.TabIndex = 175;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.FromArgb(0, 0, 0);
            this.label8.Location = new Point(91, 9);
            this.label8.Name = "label8";
            this.label8.Size = new Size(62, 19);
            this.label8.TabIndex = 171;
            this.label8.Text = "الصافي :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = Color.FromArgb(226, 222, 209);
            this.txtNet.Location = new Point(6, 6);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new Size(79, 25);
            this.txtNet.TabIndex = 166;
            this.txtNet.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.FromArgb(0, 0, 0);
            this.label9.Location = new Point(669, 23);
            this.label9.Name = "label9";
            this.label9.Size = new Size(64, 19);
            this.label9.TabIndex = 169;
            this.label9.Text = "المجموع :";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = Color.FromArgb(226, 222, 209);
            this.txtTotal.Location = new Point(569, 21);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(94, 25);
            this.txtTotal.TabIndex = 168;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // rptCustomerSales
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(748, 430);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnFindCustomer);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "rptCustomerSales";
            this.Text = "تقرير مسحوبات العملاء النقدية";
            this.Load += new EventHandler(this.rptCustomerSales_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.txtCustomerName, 0);
            this.Controls.SetChildIndex(this.txtMobile, 0);
            this.Controls.SetChildIndex(this.btnFindCustomer, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlTAX.ResumeLayout(false);
            this.pnlTAX.PerformLayout();
            this.pnlVAT.ResumeLayout(false);
            this.pnlVAT.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label4;
        private Button btnShow;
        private Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private Button btnFindCustomer;
        private TextBox txtMobile;
        private TextBox txtCustomerName;
        private DataGridView dgResult;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// pnlTAX and pnlVAT sit in the flow panel, so hiding one on Load closes its gap.
        /// </summary>
        private Panel pnlTAX;
        private Label label6;
        private TextBox txtTAX1;
        private Panel pnlVAT;
        private Label label7;
        private TextBox txtVAT;
        private Panel pnlTotal;
        private Label label8;
        private TextBox txtNet;
        private Label label9;
        private TextBox txtTotal;
    }
}
