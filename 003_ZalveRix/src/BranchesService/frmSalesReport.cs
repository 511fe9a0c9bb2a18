/*
 * Lets the user pick a date range, all branches or one branch, and one of three report kinds
 * (summary, item details, invoice details), then fills a grid and a total box and can print the
 * same data. btnShowDetails_Click loads the chosen query into dtReport, relabels the grid columns
 * by name and calls Cal_Total. Printing reuses dtReport and txtTotal rather than querying again.
 * The three PrintPage handlers share the CINX row cursor across pages and set it back to zero
 * after the last row. The print layout follows whichever radio button is checked when Print is
 * pressed, and each layout reads its own column names from dtReport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DAL.Reports;
using ZalveRix.CustomControl;
using ZalveRix.Properties;
using Entity;
using System.Data;
using DAL;
namespace ZalveRix.BranchesService
{
    public class frmSalesReport : BaseForm
    {
        /// <summary>
        /// Branches bound to cmbBranches; because the combo is bound to this list, the combo's
        /// SelectedIndex is used directly as an index into it to get BR_ID.
        /// </summary>
        private List<Branch> BrList;
        /// <summary>
        /// Last fetched report table; it stays null until the first Show, and btnPrint_Click
        /// returns early while it is null.
        /// </summary>
        private DataTable dtReport;
        private ComboBox cmbBranches;
        private CheckBox ckAll;
        private Label label1;
        private DateControl dtFrom;
        private DateControl dtTo;
        private Label label2;
        private Label label3;
        private RadioButton rdSummary;
        private RadioButton rdDetails;
        private GroupBox groupBox1;
        private Panel pnlBranches;
        private Button btnExit;
        private Button btnShowDetails;
        private DataGridView dgResult;
        private TextBox txtTotal;
        private Label label4;
        private Button btnPrint;
        private PrintDocument pdSummary;
        private PrintDocument pdDetails;
        private RadioButton rdInvoices;
        private PrintDocument pdInvoices;
        /// <summary>
        /// Index of the next dtReport row to print, shared by all three PrintPage handlers; it
        /// advances as rows are drawn and is reset to 0 once the last row has gone out.
        /// </summary>
        private int CINX = 0;
        private System.ComponentModel.IContainer components = null;

        public frmSalesReport()
        {
            InitializeComponent();
            // Copies cUserCookie.db into the static DAL.cSingletone.db here in the constructor, so
            // it is set before Load fetches branches.
            DAL.cSingletone.db = cUserCookie.db;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer starts ckAll checked and pnlBranches hidden, so by default the report
        /// covers all branches and the combo is only shown when this is cleared.
        /// </summary>
        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAll.Checked)
                pnlBranches.Visible = false;
            else
                pnlBranches.Visible = true;
        }

        /// <summary>
        /// Fills the branch combo, then gives both date controls the calendar type held in
        /// cUserCookie.DatType and sets each to the current date.
        /// </summary>
        private void frmSalesReport_Load(object sender, EventArgs e)
        {
            Fill_Branches();
            
            dtFrom.CalenderType = cUserCookie.DatType;
            dtTo.CalenderType = cUserCookie.DatType;
            dtFrom.CurrentDate();
            dtTo.CurrentDate();
        }

        private void Fill_Branches()
        {
            Branche Br = new Branche();
            BrList = Br.list();
            cmbBranches.DataSource = BrList;
            cmbBranches.DisplayMember = "BR_NAME";
        }

        /// <summary>
        /// The branch id is 0 when "all branches" is checked, otherwise the selected branch's
        /// BR_ID; both dates go to the query as ints from getDateAsInt.
        /// </summary>
        private void btnShowDetails_Click(object sender, EventArgs e)
        {
            BranchesOperationReport BONR = new BranchesOperationReport();
            if (ckAll.Checked)
            {
                if (rdSummary.Checked)
                    dtReport = BONR.getSummaryReport(0, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                else if (rdDetails.Checked)
                    dtReport = BONR.getDetailsReport(0, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                else if (rdInvoices.Checked)
                    dtReport = BONR.getInvoicesReport(0, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
            }
            else
            {
                // The combo is bound to BrList, so its selected position picks the same Branch
                // object.
                int BrID = BrList[cmbBranches.SelectedIndex].BR_ID;
                if (rdSummary.Checked)
                    dtReport = BONR.getSummaryReport(BrID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                else if (rdDetails.Checked)
                    dtReport = BONR.getDetailsReport(BrID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                else if (rdInvoices.Checked)
                    dtReport = BONR.getInvoicesReport(BrID, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
            }
            // The header texts and widths below are set by column name, so each query must return
            // exactly these column names for its kind.
            dgResult.DataSource = dtReport;
            if (rdDetails.Checked)
            {
                dgResult.Columns["Item_Code"].HeaderText = "الكود";
                dgResult.Columns["Item_Code"].Width = 65;
                
                dgResult.Columns["ItemDescription"].HeaderText = "الوصف";
                dgResult.Columns["ItemDescription"].Width = 250;
                
                dgResult.Columns["TotalQty"].HeaderText = "الكمية";
                dgResult.Columns["TotalQty"].Width = 65;
                
                dgResult.Columns["Item_Price"].HeaderText = "السعر";
                dgResult.Columns["Item_Price"].Width = 65;
                
                dgResult.Columns["Operation_Ar_Name"].HeaderText = "العملية";
                dgResult.Columns["Operation_Ar_Name"].Width = 100;
            }
            else if(rdSummary.Checked)
            {
                dgResult.Columns["Br_Name"].HeaderText = "الفرع";
                dgResult.Columns["Br_Name"].Width = 100;

                dgResult.Columns["Operation_Ar_Name"].HeaderText = "العملية";
                dgResult.Columns["Operation_Ar_Name"].Width = 100;

                dgResult.Columns["Total"].HeaderText = "الإجمالي";
                dgResult.Columns["Total"].Width = 85;

            }
            else if (rdInvoices.Checked)
            {
                dgResult.Columns["Br_Name"].HeaderText = "الفرع";
                dgResult.Columns["Br_Name"].Width = 100;

                dgResult.Columns["Operation_Ar_Name"].HeaderText = "العملية";
                dgResult.Columns["Operation_Ar_Name"].Width = 100;

                dgResult.Columns["Transaction_No"].HeaderText = "الفاتورة";
                dgResult.Columns["Transaction_No"].Width = 65;

                dgResult.Columns["Tim"].HeaderText = "الوقت";
                dgResult.Columns["Tim"].Width = 55;

                dgResult.Columns["Transaction_Amount"].HeaderText = "المبلغ";
                dgResult.Columns["Transaction_Amount"].Width = 85;

            }
            // Recomputes txtTotal from the fresh table; the print handlers later print this text
            // as the grand total.
            Cal_Total();
      
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sums the table according to the report kind checked now: details adds TotalQty ×
        /// Item_Price per row (3 × 12.50 adds 37.50), summary adds Total, and invoices adds
        /// Transaction_Amount. An empty table leaves "00.00"; otherwise the text is rewritten after
        /// each row, so it ends as the full sum. Values are parsed from their string form with
        /// decimal.Parse, which uses the current culture.
        /// </summary>
        private void Cal_Total()
        {
            decimal Total = 0;
            txtTotal.Text = "00.00";
            for (int r = 0; r < dtReport.Rows.Count; r++)
            {
                if (rdDetails.Checked)
                {
                    decimal Qty = decimal.Parse(dtReport.Rows[r]["TotalQty"].ToString());
                    decimal UPrice = decimal.Parse(dtReport.Rows[r]["Item_Price"].ToString());
                    Total += Qty * UPrice;
                }
                else if (rdSummary.Checked)
                {
                    decimal TotalA = decimal.Parse(dtReport.Rows[r]["Total"].ToString());
                    Total += TotalA;

                }
                else
                {
                    decimal TotalT = decimal.Parse(dtReport.Rows[r]["Transaction_Amount"].ToString());
                    Total += TotalT;
                }
                txtTotal.Text = Total.ToString();
            }
        }
        /// <summary>
        /// Prints the item-details layout: report title, branch line, the header image, then up to
        /// 25 rows 17 px apart, each row also showing its own amount. For example, with 60 rows,
        /// page 1 prints rows 0–24, page 2 prints 25–49, and page 3 prints 50–59 followed by the
        /// grand total, then resets CINX.
        /// </summary>
        private void pdDetails_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages is set before drawing whenever rows remain; the final block clears it
            // once the cursor has passed the last row.
            if (CINX < dtReport.Rows.Count)
                e.HasMorePages = true;
            Image HD = Resources.BrDReportHD;
            Image DT = Resources.BrDReportDT;
            StringFormat sr = new StringFormat();
            sr.Alignment = StringAlignment.Center;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            cPageDesgin PD = new cPageDesgin();
            PD.Print_Supplier_Header(3, e);
            int y = 135;
            string d = "تقرير مبيعات الفروع من " + dtFrom.GetDate().ToString("yyyy/MM/dd") + " إلى : " + dtTo.GetDate().ToString("yyyy/MM/dd");
            e.Graphics.DrawString(d, new Font("Traditional Arabic", 13, System.Drawing.FontStyle.Bold), Brushes.Black, 400, y, sr); 
            string Br = "";
            // The branch line reads the current checkbox and combo text, not the values used when
            // the table was fetched.
            if (ckAll.Checked)
                Br = "جميع الفروع";
            else
                Br = "فرع :  " + cmbBranches.Text;
            y += 35;
            e.Graphics.DrawString(Br, new Font("Traditional Arabic", 12, System.Drawing.FontStyle.Bold), Brushes.Black, 400, y, sr);
            y += 35;
            e.Graphics.DrawImage(HD, 0, y);
            y += 30;
            // The loop drawing each page's rows stops early when the cursor runs past the last
            // row.
            for (int r = 0; r < 25; r++)
            {
                if (CINX >= dtReport.Rows.Count)
                    break;
                e.Graphics.DrawImage(DT, 0, y);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Item_Code"].ToString(), new Font("", 9), Brushes.Black, 726, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["ItemDescription"].ToString(), new Font("", 9), Brushes.Black, 682, y, sf);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Operation_Ar_Name"].ToString(), new Font("", 9), Brushes.Black, 445, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["TotalQty"].ToString(), new Font("", 9), Brushes.Black, 364, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Item_Price"].ToString(), new Font("", 9), Brushes.Black, 301, y, sr);
                // Recomputes the row amount the same way Cal_Total does, so the printed line
                // amounts add up to the printed total.
                decimal Qty= decimal.Parse( dtReport.Rows[CINX]["TotalQty"].ToString());
                decimal UPirce= decimal.Parse( dtReport.Rows[CINX]["Item_Price"].ToString());
                e.Graphics.DrawString((Qty*UPirce).ToString(), new Font("", 9), Brushes.Black, 230, y, sr);
                CINX++;
                y += 17;
            }
            // The total is taken from txtTotal, so it matches what is shown on screen.
            if (CINX >= dtReport.Rows.Count)
            {
                y += 15;
                e.Graphics.DrawString("الإجمالي : " + txtTotal.Text +" .", new Font("", 10), Brushes.Black, 230, y, sr);
                e.HasMorePages = false;
                // Resetting the cursor lets the next print job start again from the first row.
                CINX = 0;
            }
        }

        /// <summary>
        /// Prints the summary layout: a title with no branch line, starting lower at y = 150, with
        /// up to 25 rows per page and the grand total under the Total column at x = 339.
        /// </summary>
        private void pdSummary_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (CINX < dtReport.Rows.Count)
                e.HasMorePages = true;
            Image HD = Resources.BrSReportHD;
            Image DT = Resources.BrSReportDT;
            StringFormat sr = new StringFormat();
            sr.Alignment = StringAlignment.Center;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            cPageDesgin PD = new cPageDesgin();
            PD.Print_Supplier_Header(3, e);
            int y = 150;
            string d = "تقرير مبيعات الفروع من " + dtFrom.GetDate().ToString("yyyy/MM/dd") + " إلى : " + dtTo.GetDate().ToString("yyyy/MM/dd");
            e.Graphics.DrawString(d, new Font("Traditional Arabic", 14, System.Drawing.FontStyle.Bold), Brushes.Black, 400, y, sr); 
            y += 35;
            e.Graphics.DrawImage(HD, 0, y);
            y += 25;
            for (int r = 0; r < 25; r++)
            {
                if (CINX >= dtReport.Rows.Count)
                    break;
                e.Graphics.DrawImage(DT, 0, y);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Br_Name"].ToString(), new Font("", 9), Brushes.Black, 678, y, sf);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Operation_Ar_Name"].ToString(), new Font("", 9), Brushes.Black, 438, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Total"].ToString(), new Font("", 9), Brushes.Black, 339, y, sr);
                CINX++;

                y += 17;
            }
            if (CINX >= dtReport.Rows.Count)
            {
                y += 15;
                e.Graphics.DrawString("الإجمالي : " + txtTotal.Text + " .", new Font("", 10), Brushes.Black, 339, y, sr);
                e.HasMorePages = false;
                CINX = 0;
            }
        }

        /// <summary>
        /// Dispatches to the print document matching the report kind checked now; nothing happens
        /// before a report has been shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dtReport == null)
                return;
            if(rdSummary.Checked)
            DBL.Printing.PrintOut.Send(pdSummary);
            else if(rdDetails.Checked)
            DBL.Printing.PrintOut.Send(pdDetails);
            else if (rdInvoices.Checked)
                DBL.Printing.PrintOut.Send(pdInvoices);
        }

        /// <summary>
        /// Prints the invoices layout with the same paging as the others: 25 rows per page, spaced
        /// 20 px apart, with the grand total printed after the last row and the cursor then reset.
        /// </summary>
        private void pdInvoices_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (CINX < dtReport.Rows.Count)
                e.HasMorePages = true;
            Image HD = Resources.brinvshd;
            Image DT = Resources.brinvsdt;
            StringFormat sr = new StringFormat();
            sr.Alignment = StringAlignment.Center;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            cPageDesgin PD = new cPageDesgin();
            PD.Print_Supplier_Header(3, e);
            int y = 135;
            string d = "تقرير عمليات الفروع من " + dtFrom.GetDate().ToString("yyyy/MM/dd") + " إلى : " + dtTo.GetDate().ToString("yyyy/MM/dd");
            e.Graphics.DrawString(d, new Font("Traditional Arabic", 13, System.Drawing.FontStyle.Bold), Brushes.Black, 400, y, sr); 
            string Br = "";
            if (ckAll.Checked)
                Br = "جميع الفروع";
            else
                Br = "فرع :  " + cmbBranches.Text;
            y += 35;
            e.Graphics.DrawString(Br, new Font("Traditional Arabic", 12, System.Drawing.FontStyle.Bold), Brushes.Black, 400, y, sr);
            y += 35;
            e.Graphics.DrawImage(HD, 0, y);
            // Rows start 27 px below the header image here, against 30 in details and 25 in
            // summary.
            y += 27;
            for (int r = 0; r < 25; r++)
            {
                if (CINX >= dtReport.Rows.Count)
                    break;
                e.Graphics.DrawImage(DT, 0, y);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Br_Name"].ToString(), new Font("", 9), Brushes.Black, 686, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Operation_Ar_Name"].ToString(), new Font("", 9), Brushes.Black, 535, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Transaction_No"].ToString(), new Font("", 9), Brushes.Black, 450, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Tim"].ToString(), new Font("", 9), Brushes.Black, 360, y, sr);
                e.Graphics.DrawString(dtReport.Rows[CINX]["Transaction_Amount"].ToString(), new Font("", 9), Brushes.Black, 265, y, sr);

                CINX++;
                y += 20;
            }
            if (CINX >= dtReport.Rows.Count)
            {
                y += 15;
                e.Graphics.DrawString("الإجمالي : " + txtTotal.Text + " .", new Font("", 10), Brushes.Black, 230, y, sr);
                e.HasMorePages = false;
                CINX = 0;
            }
        }

        /// <summary>
        /// Disposes the designer component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Here rdSummary starts checked, ckAll starts
        /// checked with pnlBranches hidden, and each PrintDocument's PrintPage event is attached to
        /// its own handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            this.cmbBranches = new ComboBox();
            this.ckAll = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.rdSummary = new RadioButton();
            this.rdDetails = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.rdInvoices = new RadioButton();
            this.pnlBranches = new Panel();
            this.dgResult = new DataGridView();
            this.txtTotal = new TextBox();
            this.label4 = new Label();
            this.dtTo = new DateControl();
            this.dtFrom = new DateControl();
            this.pdSummary = new PrintDocument();
            this.pdDetails = new PrintDocument();
            this.btnExit = new Button();
            this.btnPrint = new Button();
            this.btnShowDetails = new Button();
            this.pdInvoices = new PrintDocument();
            this.groupBox1.SuspendLayout();
            this.pnlBranches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbBranches
            // 
            this.cmbBranches.BackColor = Color.FromArgb(226, 222, 208);
            this.cmbBranches.FormattingEnabled = true;
            this.cmbBranches.Location = new Point(21, 9);
            this.cmbBranches.Name = "cmbBranches";
            this.cmbBranches.Size = new Size(140, 23);
            this.cmbBranches.TabIndex = 0;
            // 
            // ckAll
            // 
            this.ckAll.AutoSize = true;
            this.ckAll.Checked = true;
            this.ckAll.CheckState = CheckState.Checked;
            this.ckAll.Location = new Point(23, 65);
            this.ckAll.Name = "ckAll";
            this.ckAll.Size = new Size(84, 19);
            this.ckAll.TabIndex = 1;
            this.ckAll.Text = "جميع الفروع";
            this.ckAll.UseVisualStyleBackColor = true;
            this.ckAll.CheckedChanged += new EventHandler(this.ckAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(169, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "اسم الفرع :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 118);
            this.label2.Name = "label2";
            this.label2.Size = new Size(28, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "من :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(233, 118);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "إلى :";
            // 
            // rdSummary
            // 
            this.rdSummary.AutoSize = true;
            this.rdSummary.Checked = true;
            this.rdSummary.ForeColor = Color.Maroon;
            this.rdSummary.Location = new Point(455, 10);
            this.rdSummary.Name = "rdSummary";
            this.rdSummary.Size = new Size(97, 19);
            this.rdSummary.TabIndex = 7;
            this.rdSummary.TabStop = true;
            this.rdSummary.Text = "إجمالي الفواتير";
            this.rdSummary.UseVisualStyleBackColor = true;
            // 
            // rdDetails
            // 
            this.rdDetails.AutoSize = true;
            this.rdDetails.ForeColor = Color.Maroon;
            this.rdDetails.Location = new Point(47, 10);
            this.rdDetails.Name = "rdDetails";
            this.rdDetails.Size = new Size(103, 19);
            this.rdDetails.TabIndex = 8;
            this.rdDetails.Text = "تفصيل الأصناف";
            this.rdDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdInvoices);
            this.groupBox1.Controls.Add(this.rdSummary);
            this.groupBox1.Controls.Add(this.rdDetails);
            this.groupBox1.Location = new Point(102, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(583, 36);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            // 
            // rdInvoices
            // 
            this.rdInvoices.AutoSize = true;
            this.rdInvoices.ForeColor = Color.Maroon;
            this.rdInvoices.Location = new Point(268, 10);
            this.rdInvoices.Name = "rdInvoices";
            this.rdInvoices.Size = new Size(97, 19);
            this.rdInvoices.TabIndex = 9;
            this.rdInvoices.Text = "تفصيل الفواتير";
            this.rdInvoices.UseVisualStyleBackColor = true;
            // 
            // pnlBranches
            // 
            this.pnlBranches.Controls.Add(this.cmbBranches);
            this.pnlBranches.Controls.Add(this.label1);
            this.pnlBranches.Location = new Point(141, 54);
            this.pnlBranches.Name = "pnlBranches";
            this.pnlBranches.Size = new Size(260, 40);
            this.pnlBranches.TabIndex = 10;
            this.pnlBranches.Visible = false;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = Color.FromArgb(226, 222, 208);
            gridCellStyle.Font = new Font("Segoe UI", 9F);
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = Color.PaleGoldenrod;
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = gridCellStyle;
            this.dgResult.GridColor = Color.Black;
            this.dgResult.Location = new Point(8, 153);
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.Size = new Size(749, 276);
            this.dgResult.TabIndex = 17;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = Color.FromArgb(226, 222, 208);
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Location = new Point(641, 438);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(116, 23);
            this.txtTotal.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(570, 441);
            this.label4.Name = "label4";
            this.label4.Size = new Size(54, 15);
            this.label4.TabIndex = 19;
            this.label4.Text = "الإجمالي :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = Color.FromArgb(224, 231, 255);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new DateTime(((long)(0)));
            this.dtTo.Location = new Point(273, 112);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(128, 30);
            this.dtTo.TabIndex = 4;
            this.dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = Color.FromArgb(224, 231, 255);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new DateTime(((long)(0)));
            this.dtFrom.Location = new Point(44, 112);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(128, 30);
            this.dtFrom.TabIndex = 3;
            this.dtFrom.ValidateStatus = false;
            // 
            // pdSummary
            // 
            this.pdSummary.PrintPage += new PrintPageEventHandler(this.pdSummary_PrintPage);
            // 
            // pdDetails
            // 
            this.pdDetails.PrintPage += new PrintPageEventHandler(this.pdDetails_PrintPage);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(226, 222, 208);
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.ForeColor = Color.Maroon;
            this.btnExit.Image = Resources.Exit16;
            this.btnExit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(8, 448);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(107, 33);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.FromArgb(226, 222, 208);
            this.btnPrint.ForeColor = Color.DarkRed;
            this.btnPrint.Image = Resources.print16;
            this.btnPrint.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPrint.Location = new Point(679, 115);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(78, 32);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "طباعة ";
            this.btnPrint.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnShowDetails
            // 
            this.btnShowDetails.BackColor = Color.FromArgb(226, 222, 208);
            this.btnShowDetails.ForeColor = Color.DarkRed;
            this.btnShowDetails.Image = Resources.Search161;
            this.btnShowDetails.ImageAlign = ContentAlignment.MiddleRight;
            this.btnShowDetails.Location = new Point(423, 112);
            this.btnShowDetails.Name = "btnShowDetails";
            this.btnShowDetails.Size = new Size(78, 32);
            this.btnShowDetails.TabIndex = 15;
            this.btnShowDetails.Text = "عرض";
            this.btnShowDetails.TextAlign = ContentAlignment.MiddleLeft;
            this.btnShowDetails.UseVisualStyleBackColor = false;
            this.btnShowDetails.Click += new EventHandler(this.btnShowDetails_Click);
            // 
            // pdInvoices
            // 
            this.pdInvoices.PrintPage += new PrintPageEventHandler(this.pdInvoices_PrintPage);
            // 
            // frmSalesReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.BackColor = Color.FromArgb(226, 222, 208);
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(765, 489);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnShowDetails);
            this.Controls.Add(this.pnlBranches);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.ckAll);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmSalesReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تقرير المبيعات V1.0";
            this.Load += new EventHandler(this.frmSalesReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBranches.ResumeLayout(false);
            this.pnlBranches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
