/*
 * Windows Forms screen that lists customer or supplier accounts with their credit, debit and
 * balance, shows a net total, and prints the list. A search (btnFind_Click) fetches the accounts
 * of the chosen type through cAccounts and asks for each one's credit/debit summary. It then fills
 * the shared table dtTmp that the grid binds to. Printing goes either through DGVPrinter over the
 * grid (FPrint) or through the two PrintDocument handlers. Those handlers page through dtTmp with
 * the CINX/MAXINX cursor that BeginPrint sets and the last page resets. Captions come from
 * ChangeLanguage, which must run after InitializeComponent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using ZalveRix.DB;
using DBL;

namespace ZalveRix.Accounts
{
    public class frmAccountList : BaseForm
    {
        #region "My Region"

        /// <summary>
        /// Result table of the last search; the grid, the print confirmation check and both
        /// PrintPage handlers read it, and it stays null until the first search.
        /// </summary>
        DataTable dtTmp; 
        /// <summary>
        /// Language code copied from cUserCookie in the constructor; 'A' and 'E' are the values
        /// ChangeLanguage handles.
        /// </summary>
        private char Lang = ' ';
        /// <summary>
        /// Localized captions filled by ChangeLanguage and used as grid headers and as the text of
        /// the total's state label.
        /// </summary>
        private string strCredit;
        private string strDebit;
        private string strAccount;
        private string strNo;
        private string strBalance;

        private string strPrintQuetion;
        private string strSure;
                
        cAccounts dbObj = new cAccounts();
        string Report_Header = "";
        /// <summary>
        /// Running credit and debit totals over every account that has a summary row, reset at the
        /// start of each search.
        /// </summary>
        decimal TCr = 0;
        decimal TDb = 0;
        /// <summary>
        /// Print cursor: CINX is the next dtTmp row to draw and MAXINX the row count captured in
        /// BeginPrint; CINX keeps its value between PrintPage calls so each page continues where
        /// the last stopped.
        /// </summary>
        int CINX = 0, MAXINX = 0;
        #endregion
        
        private System.Windows.Forms.RadioButton rdCustomer;
        private System.Windows.Forms.RadioButton rdSupplier;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnPrint;
        private PrintDocument pd;
        private TextBox txtTotal;
        private Label lblTotal;
        private Label lblState;
        private PrintDocument pdEn;

        private System.ComponentModel.IContainer components = null;

        public frmAccountList()
        {
            // Controls must exist before ChangeLanguage sets their Text, so InitializeComponent
            // has to come first.
            InitializeComponent();
            Lang = cUserCookie.Lang;
            ChangeLanguage(Lang);
        }

        private void frmAccountList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the empty schema for search results: identifier, number and name as strings, and
        /// Cr, Db and Balance as decimals, under the column names that btnFind_Click, the grid
        /// setup and the print handlers index by.
        /// </summary>
        private DataTable Create_Table()
        {
            DataTable dtTmp = new DataTable();

            DataColumn Account_ID = new DataColumn("Account_ID", System.Type.GetType("System.String"));
            dtTmp.Columns.Add(Account_ID);

            DataColumn Account_Number = new DataColumn("Account_Number", System.Type.GetType("System.String"));
            dtTmp.Columns.Add(Account_Number);

            DataColumn Account_Name = new DataColumn("Account_Name", System.Type.GetType("System.String"));
            dtTmp.Columns.Add(Account_Name);

            DataColumn Cr = new DataColumn("Cr", System.Type.GetType("System.Decimal"));
            dtTmp.Columns.Add(Cr);

            DataColumn Db = new DataColumn("Db", System.Type.GetType("System.Decimal"));
            dtTmp.Columns.Add(Db);

            DataColumn Balance = new DataColumn("Balance", System.Type.GetType("System.Decimal"));
            dtTmp.Columns.Add(Balance);

            return dtTmp;
        }

        /// <summary>
        /// Rebuilds dtTmp for the selected account type: customers use type 2 and the radio Tag
        /// '-', suppliers use type 1 and Tag '+'. With neither checked the type stays 0 and the
        /// sign stays '+'.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            char ChkType = '+';

            if (rdCustomer.Checked) ChkType = char.Parse(rdCustomer.Tag.ToString());
            else if (rdSupplier.Checked) ChkType = char.Parse(rdSupplier.Tag.ToString());

            // Totals and table start fresh so that a repeated search does not add onto the
            // previous one.
            TCr = 0;
            TDb = 0;
            dtTmp = Create_Table();

            int AccType_ID = 0;

            if (rdCustomer.Checked)
            {
                AccType_ID = 2;
                Report_Header = "قائمة العملاء";
            }
            if (rdSupplier.Checked)
            {
                AccType_ID = 1;
                Report_Header = "قائمة الموردين";
            }

            // Each returned row's Account_ID feeds the per-account summary query below.
            DataTable dt = dbObj.lstAccountByDesc(AccType_ID); int Account_ID = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtTmp.NewRow();
                // If the identifier does not parse, Account_ID becomes 0 and that value is passed
                // to the summary query.
                int.TryParse(dt.Rows[i]["Account_ID"].ToString(), out Account_ID);
                dr["Account_ID"] = dt.Rows[i]["Account_ID"].ToString();
                dr["Account_Number"] = dt.Rows[i]["Account_Number"].ToString();
                dr["Account_Name"] = dt.Rows[i]["Account_Name"].ToString();
                DataTable dtBalance;
                // ACCSYSTEM 'S' picks the simple summary query and any other setting the full one;
                // both results are read by their Credit and Debit columns.
                if (DBL.AppSetting.ACCSYSTEM == 'S')
                    dtBalance = dbObj.GetSimpleAccountSummary(Account_ID);
                else
                    dtBalance = dbObj.GetAccountSummary(Account_ID);



                // Accounts whose summary returns no row are left out of both the table and the
                // totals.
                if (dtBalance.Rows.Count > 0)
                {
                    decimal Cr = 0, Db = 0, Balance = 0;

                    // A null or non-numeric cell fails TryParse and counts as 0.
                    decimal.TryParse(dtBalance.Rows[0]["Credit"].ToString(), out Cr);
                    decimal.TryParse(dtBalance.Rows[0]["Debit"].ToString(), out Db);


                    // Totals also include accounts that are later dropped for a zero net; their
                    // equal credit and debit cancel out in TCr - TDb.
                    TCr = TCr + Cr;
                    TDb = TDb + Db;

                    dr["Cr"] = Cr;
                    dr["Db"] = Db;

                    // The sign decides which side is positive: for a customer ('-') with Cr 500
                    // and Db 200 the balance is 300, while for a supplier ('+') the same figures
                    // give -300.
                    switch (ChkType)
                    {
                        case '+':
                            Balance = Db - Cr;
                            break;
                        case '-':
                            Balance = Cr - Db;
                            break;
                    }

                    dr["Balance"] = Balance;
                    // Only accounts whose debit and credit differ are listed; a row from NewRow
                    // that is never added is simply dropped.
                    if ((Db - Cr) != 0)
                        dtTmp.Rows.Add(dr);
                }
            }

            dgResult.DataSource = dtTmp;

            // Shows the net amount without its sign, rounded to two places: TCr 1500 and TDb
            // 1200.456 give 299.544, shown as 299.54 with culture group separators. The direction
            // goes into lblState instead.
            string strtotal = string.Format("{0:n}", Math.Abs(Math.Round(TCr - TDb, 2)));
            txtTotal.Text = strtotal;

            // Equal totals fall to the else branch and show strDebit.
            if (TCr > TDb) lblState.Text = strCredit;
            else lblState.Text = strDebit;

            // Column setup runs after binding, because the named columns only exist in the grid
            // once DataSource is set.
            dgResult.Columns["Account_ID"].Visible = false;

            dgResult.Columns["Account_Number"].HeaderText = strNo;
            dgResult.Columns["Account_Number"].Width = 100;

            dgResult.Columns["Account_Name"].HeaderText = strAccount;
            dgResult.Columns["Account_Name"].Width = 200;


            dgResult.Columns["Cr"].HeaderText = strCredit;
            dgResult.Columns["Cr"].Width = 100;

            dgResult.Columns["Cr"].DefaultCellStyle.Format = "n";


            dgResult.Columns["Db"].HeaderText = strDebit;
            dgResult.Columns["Db"].Width = 100;
            dgResult.Columns["Db"].DefaultCellStyle.Format = "n";

            CurrancyTools.setCurrSymbole();

            dgResult.Columns["Balance"].HeaderText = strBalance;
            dgResult.Columns["Balance"].Width = 100;

            dgResult.Columns["Balance"].DefaultCellStyle.Format = "c";
        }

        

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws one page of the Arabic layout: header image, then up to 30 rows from dtTmp
        /// starting at CINX, each on a body image 17 units below the previous one, starting at y
        /// 94. MAXINX must already hold the row count from pd_BeginPrint.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image imgHeader = ZalveRix.Properties.Resources.ListHeader;
            Image imgBody = ZalveRix.Properties.Resources.ListBody;

            e.Graphics.DrawImage(imgHeader, 0, 0);

            int currYb = 94;

            StringFormat StringFormatMidRight = new StringFormat();
            StringFormatMidRight.Alignment = StringAlignment.Center;


            // Puts the current row's account number in the page header before the loop advances
            // CINX.
            e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Number"].ToString(),
                new Font("", 9.0f), System.Drawing.Brushes.Black, 410, 54, StringFormatMidRight);


            for (int i = 0; i < 30; i++)
            {
                if (CINX >= MAXINX)
                    break;
                else
                {
                    e.Graphics.DrawImage(imgBody, 0, currYb);

                    // The printed sequence number is the zero-based row index.
                    e.Graphics.DrawString(CINX.ToString(), new Font("", 9.0f), System.Drawing.Brushes.Black, 674, currYb, StringFormatMidRight);
                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Number"].ToString(),
                        new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 614, currYb, StringFormatMidRight);

                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Name"].ToString(),
                        new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 472, currYb, StringFormatMidRight);

                    decimal Cr = 0, Db = 0, Balance = 0;

                    // Values are parsed back from the table; a null cell gives 0.
                    decimal.TryParse(dtTmp.Rows[CINX]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dtTmp.Rows[CINX]["Db"].ToString(), out Db);
                    decimal.TryParse(dtTmp.Rows[CINX]["Balance"].ToString(), out Balance);

                    e.Graphics.DrawString(Cr.ToString("n"),
                           new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 352, currYb, StringFormatMidRight);

                    e.Graphics.DrawString(Db.ToString("n"),
                        new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 298, currYb, StringFormatMidRight);
                    e.Graphics.DrawString(Balance.ToString("n"),
                        new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 241, currYb, StringFormatMidRight);

                    // The side word comes from comparing Cr and Db directly, not from the sign of
                    // the row's balance.
                    if (Cr > Db)
                        e.Graphics.DrawString("مدين",
                                    new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 178, currYb, StringFormatMidRight);
                    else
                         e.Graphics.DrawString("دائن",
                                    new Font("Traditional Arabic", 9.0f), System.Drawing.Brushes.Black, 178, currYb, StringFormatMidRight);
                    CINX++;
                    currYb += 17;
                }
            }

            // With 65 rows, the pages cover rows 0-29, 30-59 and 60-64. After the third page CINX
            // equals MAXINX, printing stops, and CINX returns to 0 so the next job starts at the
            // top.
            if (CINX < MAXINX)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                CINX = 0;
            }
        }

        /// <summary>
        /// Prints from the bound grid through DGVPrinter as a print preview, not from dtTmp. Title
        /// and subtitle are Arabic, the footer is the company name, and CompInfo carries the
        /// English company name and logo.
        /// </summary>
        private void FPrint()
        {
            DBL.Printing.DGVPrinter printer = new DBL.Printing.DGVPrinter();

            printer.Title = "قائمة الحسابات";
            printer.SubTitle = " تاريخ  " + cUserCookie.CurrDate.ToString("####/##/##");
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                            StringFormatFlags.NoClip;

            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = cUserCookie.componyInfo.Compony_Name;
            printer.FooterSpacing = 15;
            printer.CompInfo = new Entity.ComponyInfo
            {
                Compony_Name = cUserCookie.componyInfo.Compony_Eng_Name,
                imgLogo = cUserCookie.componyInfo.imgLogo
            };

            printer.PrintPreviewDataGridView(dgResult);
        }

        /// <summary>
        /// Asks for confirmation only when the last search produced rows; before any search dtTmp
        /// is null and nothing happens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dtTmp != null && dtTmp.Rows.Count > 0)
                if (MessageBox.Show(strPrintQuetion, strSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FPrint();
                }
        }

        /// <summary>
        /// Captures the row count when a pd job starts, so that PrintPage knows where to stop.
        /// </summary>
        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
            MAXINX = dtTmp.Rows.Count;
        }


        /// <summary>
        /// Opens the brief account list report as a separate, non-modal window.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GUI.Accounts.Reports.frmAccountListBreif frm = new GUI.Accounts.Reports.frmAccountListBreif();
            frm.Show();
        }

        /// <summary>
        /// Sets layout direction and every caption for Arabic ('A') or English ('E'), reading
        /// cUserCookie.Lang rather than the parameter. Any other code leaves the designer's texts
        /// in place and the str fields unset.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {

            switch (cUserCookie.Lang)
            {
                case 'A':

                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    this.Text = "قائمة الحسابات";

                    strPrintQuetion = "سوف تقوم بطباعة التقرير";
                    strSure = "هل انت متأكد ";

                    strCredit = "مدين";
                    strDebit = "دائن";
                    gbType.Text = "نوع الحساب";
                    lblTotal.Text = "المجموع";

                    rdCustomer.Text = "عملاء";
                    rdSupplier.Text = "موردين";

                    strAccount = "الحساب";
                    strNo = "الرقم";
                    strBalance = "الرصيد";

                    break;
                case 'E':

                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.Text = "Account List";
                    this.RightToLeftLayout = false;

                    strCredit = "Credit";
                    strDebit = "Debit";
                    gbType.Text = "Account Type";
                    lblTotal.Text = "Total";

                    strPrintQuetion = "You are going to print";
                    strSure = "Are you sure";

                    rdCustomer.Text = "Customers";
                    rdSupplier.Text = "Suppliers";

                    strAccount = "Account";
                    strNo = "Number";
                    strBalance = "Balance";

                    break;
            }

        }

        /// <summary>
        /// English counterpart of pd_PrintPage with mirrored column positions. It prints Cr, Db and
        /// Balance as stored rather than number-formatted. On the last page it adds a total line
        /// built from txtTotal and lblState, 35 units below the final row.
        /// </summary>
        private void pdEn_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image imgHeader = ZalveRix.Properties.Resources.ListHeaderEn;
            Image imgBody = ZalveRix.Properties.Resources.ListBodyEn;

            e.Graphics.DrawImage(imgHeader, 0, 0);

            int currYb = 94;

            StringFormat StringFormatMidRight = new StringFormat();
            StringFormatMidRight.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Number"].ToString(),
                new Font("", 9.0f), System.Drawing.Brushes.Black, 410, 54, StringFormatMidRight);

            for (int i = 0; i < 30; i++)
            {
                if (CINX >= MAXINX)
                    break;
                else
                {
                    e.Graphics.DrawImage(imgBody, 0, currYb);
                    e.Graphics.DrawString(CINX.ToString(), new Font("", 9.0f), System.Drawing.Brushes.Black, 150, currYb, StringFormatMidRight);
                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Number"].ToString(),
                        new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 211, currYb, StringFormatMidRight);

                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Account_Name"].ToString(),
                        new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 360, currYb, StringFormatMidRight);

                    decimal Cr = 0, Db = 0;

                    decimal.TryParse(dtTmp.Rows[CINX]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dtTmp.Rows[CINX]["Db"].ToString(), out Db);

                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Cr"].ToString(),
                           new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 470, currYb, StringFormatMidRight);

                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Db"].ToString(),
                        new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 530, currYb, StringFormatMidRight);
                    e.Graphics.DrawString(dtTmp.Rows[CINX]["Balance"].ToString(),
                        new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 580, currYb, StringFormatMidRight);

                    if (Cr > Db)
                        e.Graphics.DrawString("Cr",
                                    new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 650, currYb, StringFormatMidRight);
                    else
                        e.Graphics.DrawString("Db",
                                   new Font("Trebuchet MS", 9.0f), System.Drawing.Brushes.Black, 650, currYb, StringFormatMidRight);
                    CINX++;
                    currYb += 17;
                }
            }

            if (CINX < MAXINX)
                e.HasMorePages = true;
            else
            {
                e.Graphics.DrawString("Total :" + this.txtTotal.Text+"   "+lblState.Text, new Font("",9.0f), System.Drawing.Brushes.Black, 580, currYb +35, StringFormatMidRight);
                e.HasMorePages = false;
                CINX = 0;
            }
        }

        

        /// <summary>
        /// Same row-count capture as pd_BeginPrint, for the English document.
        /// </summary>
        private void pdEn_BeginPrint(object sender, PrintEventArgs e)
        {
            MAXINX = dtTmp.Rows.Count;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Designer-created components are released only on an explicit dispose; the base form
            // then does its own cleanup.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rdCustomer = new System.Windows.Forms.RadioButton();
            this.rdSupplier = new System.Windows.Forms.RadioButton();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.pdEn = new System.Drawing.Printing.PrintDocument();
            this.gbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // rdCustomer
            // 
            this.rdCustomer.AutoSize = true;
            this.rdCustomer.ForeColor = System.Drawing.Color.Maroon;
            this.rdCustomer.Location = new System.Drawing.Point(162, 14);
            this.rdCustomer.Name = "rdCustomer";
            this.rdCustomer.Size = new System.Drawing.Size(51, 17);
            this.rdCustomer.TabIndex = 1;
            this.rdCustomer.TabStop = true;
            this.rdCustomer.Tag = "-";
            this.rdCustomer.Text = "عملاء";
            this.rdCustomer.UseVisualStyleBackColor = true;
            // 
            // rdSupplier
            // 
            this.rdSupplier.AutoSize = true;
            this.rdSupplier.ForeColor = System.Drawing.Color.Maroon;
            this.rdSupplier.Location = new System.Drawing.Point(39, 13);
            this.rdSupplier.Name = "rdSupplier";
            this.rdSupplier.Size = new System.Drawing.Size(59, 17);
            this.rdSupplier.TabIndex = 2;
            this.rdSupplier.TabStop = true;
            this.rdSupplier.Tag = "+";
            this.rdSupplier.Text = "موردين ";
            this.rdSupplier.UseVisualStyleBackColor = true;
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.rdSupplier);
            this.gbType.Controls.Add(this.rdCustomer);
            this.gbType.Location = new System.Drawing.Point(16, 8);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(247, 35);
            this.gbType.TabIndex = 1;
            this.gbType.TabStop = false;
            this.gbType.Text = "نوع الحساب";
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnFind.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnFind.Location = new System.Drawing.Point(269, 12);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(51, 31);
            this.btnFind.TabIndex = 2;
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(634, 372);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(43, 36);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgResult.Location = new System.Drawing.Point(16, 49);
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgResult.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Olive;
            this.dgResult.RowTemplate.Height = 30;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(661, 317);
            this.dgResult.TabIndex = 5;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.Location = new System.Drawing.Point(585, 372);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(43, 36);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pd
            // 
            this.pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_BeginPrint);
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtTotal.Location = new System.Drawing.Point(72, 372);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(99, 20);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.Text = "00.00";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotal.Location = new System.Drawing.Point(18, 375);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(48, 13);
            this.lblTotal.TabIndex = 8;
            this.lblTotal.Text = "الإجمالي";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.Color.Maroon;
            this.lblState.Location = new System.Drawing.Point(177, 375);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(15, 13);
            this.lblState.TabIndex = 9;
            this.lblState.Text = "--";
            // 
            // pdEn
            // 
            this.pdEn.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdEn_BeginPrint);
            this.pdEn.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdEn_PrintPage);
            // 
            // frmAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(689, 416);
            this.ControlBox = false;
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.gbType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "قائمة الحسابات";
            this.Load += new System.EventHandler(this.frmAccountList_Load);
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
