/*
 * Shows a read-only summary of one item's prices: the caller passes the selling, minimum, cost and
 * last purchase prices to the constructor, and the last sale price to this customer is fetched
 * from the data layer when the form loads. The constructor sets language, values and cost
 * visibility, and Load fills the boxes. When VAT applies and sales prices are set to include it,
 * some figures are shown VAT-inclusive. When VAT applies and they are not, each price gets a
 * second label with its VAT-inclusive value.
 */
using System;
using System.Windows.Forms;
namespace ZalveRix.Transactions
{
    public class frmPrices : BaseForm
    {
        private char Lang;

        #region "Properties"

        /// <summary>
        /// Item code used, with CustomerID, Account_ID and QtyCnt, to look up the last sale price;
        /// all four must be set before the form is shown, because Load reads them.
        /// </summary>
        public string ITMCODE { get; set; }

        public decimal QtyCnt { get; set; }
        public int CustomerID { get; set; }
        public int Account_ID { get; set; }
        #endregion

     /// <summary>
     /// Price fields set by the constructor; LSal is filled later by Fill_Pirce, and some may be
     /// replaced by VAT-inclusive values there.
     /// </summary>
     private decimal SPrice = 0;
     private decimal MPrice = 0;
     private decimal BPrice = 0;
     private decimal LPur = 0;
     private decimal LSal = 0;

     public frmPrices(decimal SPRIC, decimal MIN, decimal BALANC, decimal LAST, bool CanSeeCost)
     {
         InitializeComponent();
         Lang = cUserCookie.Lang;
         ChageLayOut(cUserCookie.Lang);
         SPrice = SPRIC;
         MPrice = MIN;
         BPrice = BALANC;
         LPur = LAST;
         // The flow layout closes the gap left by the hidden cost panel, so the form shrinks by
         // the panel's height (69 pixels) to match.
         pnlCost.Visible = CanSeeCost;
         if (!CanSeeCost)
             this.Height = this.Height - pnlCost.Height;

         StartPosition = FormStartPosition.CenterScreen;
     }
     private void frmPrices_Load(object sender, EventArgs e)
     {
         Fill_Pirce();
         lblVATPric.Visible = DBL.AppSetting.SalesPriceIncVAT;
     }
     /// <summary>
     /// Only 'A' and 'E' are handled; any other language code leaves the designer's Arabic text and
     /// layout unchanged.
     /// </summary>
     private void ChageLayOut(char Lang)
     {
         switch (cUserCookie.Lang)
         {
             case 'A':
                 RightToLeft = RightToLeft.Yes;
                 RightToLeftLayout = true;
                 strBPRIC.Text = "متوسط التكلفة ";
                 strLastPUR.Text = "آخر شراء";
                 strMinPRIC.Text = "أقل سعر";
                 btnClose.Text = "إغلاق";
                strSales.Text = "سعر البيع ";
                 break;
             case 'E':
                 RightToLeft = RightToLeft.No;
                 RightToLeftLayout = false;
                 strSales.Text = "Sales Price";
                 strBPRIC.Text = "Balance Price";
                 strLastPUR.Text = "Last Price";
                 strMinPRIC.Text = "Min Price";
                 btnClose.Text = "Close";
                 break;
         }
     }
     /// <summary>
     /// Runs once from Load, after the properties are set, so the last-sale lookup sees the
     /// caller's customer, account, item and quantity.
     /// </summary>
     private void Fill_Pirce()
     {

         DAL.GQuery Q = new DAL.GQuery();
         //Sales Price & VAT_SAles
         LSal = Q.getLastSalesPrice(CustomerID, Account_ID, ITMCODE, QtyCnt);


         // Converts in place: with VAT on and inclusive pricing, the last sale, last purchase and
         // balance values shown below are already VAT-inclusive.
         if (DBL.VAT.VATOBJ.ISVAT && DBL.AppSetting.SalesPriceIncVAT)
         {
             LSal = DBL.VAT.getVATPRIC(LSal);
             LPur = DBL.VAT.getVATPRIC(LPur);
             BPrice = DBL.VAT.getVATPRIC(BPrice);
         }
         
         // The "n" format uses the current culture's number format with group separators.
         txtSales.Text = SPrice.ToString("n");
         txtLastSales.Text = LSal.ToString("n");
         txtMinPric.Text = MPrice.ToString("n");
         //Last PUR
         txtLaspPurc.Text = LPur.ToString("n");
         //Balance
         txtBPRIC.Text = BPrice.ToString("n");

         // The VAT labels appear only when VAT applies and prices are not already inclusive;
         // otherwise a second VAT column would repeat the figures.
         if (DBL.AppSetting.SalesPriceIncVAT || !DBL.VAT.VATOBJ.ISVAT)
             VAT_LBL(false);
         else
             if (DBL.VAT.VATOBJ.ISVAT)
             {
                 VAT_LBL(true);
                 lblSalesVAT.Text =DBL.VAT.getVATPRIC(SPrice).ToString("n");
                 lblMinVAT.Text = DBL.VAT.getVATPRIC(MPrice).ToString("n");
                 lblBalanceVAT.Text = DBL.VAT.getVATPRIC(BPrice).ToString("n");
                 lblLPurVAT.Text = DBL.VAT.getVATPRIC(LPur).ToString("n");
                 lblLSalVAT.Text = DBL.VAT.getVATPRIC(LSal).ToString("n");
             }
             else
                 VAT_LBL(false);

     }
     /// <summary>
     /// Shows or hides all five VAT-inclusive labels together so each row keeps the same layout.
     /// </summary>
     private void VAT_LBL(bool status)
     {
         lblBalanceVAT.Visible = status;
         lblLSalVAT.Visible = status;
         lblLPurVAT.Visible = status;
         lblMinVAT.Visible = status;
         lblSalesVAT.Visible = status;
     }
   
        #region Designer-Generated Code

        private System.Windows.Forms.TextBox txtLaspPurc;
        private System.Windows.Forms.TextBox txtBPRIC;
        private System.Windows.Forms.TextBox txtMinPric;
        private System.Windows.Forms.Label strMinPRIC;
        private System.Windows.Forms.Label strLastPUR;
        private System.Windows.Forms.Label strBPRIC;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMinVAT;
        private System.Windows.Forms.Label lblLPurVAT;
        private System.Windows.Forms.Label lblBalanceVAT;
        private System.Windows.Forms.Label lblLSalVAT;
        private System.Windows.Forms.Label strLSales;
        private System.Windows.Forms.TextBox txtLastSales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the cost rows; the constructor hides it for users not allowed to see cost.
        /// </summary>
        private System.Windows.Forms.Panel pnlCost;
        private System.Windows.Forms.Panel pnlLastSalesPrice;
        /// <summary>
        /// Footer note, shown by Load only when sales prices include VAT.
        /// </summary>
        private System.Windows.Forms.Label lblVATPric;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label strSales;
        private System.Windows.Forms.TextBox txtSales;
        private System.Windows.Forms.Label lblSalesVAT;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.txtLaspPurc = new System.Windows.Forms.TextBox();
            this.txtBPRIC = new System.Windows.Forms.TextBox();
            this.txtMinPric = new System.Windows.Forms.TextBox();
            this.strMinPRIC = new System.Windows.Forms.Label();
            this.strLastPUR = new System.Windows.Forms.Label();
            this.strBPRIC = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMinVAT = new System.Windows.Forms.Label();
            this.lblLPurVAT = new System.Windows.Forms.Label();
            this.lblBalanceVAT = new System.Windows.Forms.Label();
            this.lblLSalVAT = new System.Windows.Forms.Label();
            this.strLSales = new System.Windows.Forms.Label();
            this.txtLastSales = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.strSales = new System.Windows.Forms.Label();
            this.txtSales = new System.Windows.Forms.TextBox();
            this.lblSalesVAT = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlCost = new System.Windows.Forms.Panel();
            this.pnlLastSalesPrice = new System.Windows.Forms.Panel();
            this.lblVATPric = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCost.SuspendLayout();
            this.pnlLastSalesPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLaspPurc
            // 
            this.txtLaspPurc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLaspPurc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtLaspPurc.Location = new System.Drawing.Point(71, 6);
            this.txtLaspPurc.Name = "txtLaspPurc";
            this.txtLaspPurc.ReadOnly = true;
            this.txtLaspPurc.Size = new System.Drawing.Size(64, 26);
            this.txtLaspPurc.TabIndex = 0;
            this.txtLaspPurc.TabStop = false;
            this.txtLaspPurc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBPRIC
            // 
            this.txtBPRIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBPRIC.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBPRIC.Location = new System.Drawing.Point(70, 37);
            this.txtBPRIC.Name = "txtBPRIC";
            this.txtBPRIC.ReadOnly = true;
            this.txtBPRIC.Size = new System.Drawing.Size(64, 26);
            this.txtBPRIC.TabIndex = 1;
            this.txtBPRIC.TabStop = false;
            this.txtBPRIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMinPric
            // 
            this.txtMinPric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinPric.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMinPric.Location = new System.Drawing.Point(72, 7);
            this.txtMinPric.Name = "txtMinPric";
            this.txtMinPric.ReadOnly = true;
            this.txtMinPric.Size = new System.Drawing.Size(64, 26);
            this.txtMinPric.TabIndex = 2;
            this.txtMinPric.TabStop = false;
            this.txtMinPric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // strMinPRIC
            // 
            this.strMinPRIC.AutoSize = true;
            this.strMinPRIC.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.strMinPRIC.Location = new System.Drawing.Point(146, 10);
            this.strMinPRIC.Name = "strMinPRIC";
            this.strMinPRIC.Size = new System.Drawing.Size(81, 19);
            this.strMinPRIC.TabIndex = 3;
            this.strMinPRIC.Text = "أقل سعر بيع :";
            this.strMinPRIC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strLastPUR
            // 
            this.strLastPUR.AutoSize = true;
            this.strLastPUR.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.strLastPUR.Location = new System.Drawing.Point(145, 10);
            this.strLastPUR.Name = "strLastPUR";
            this.strLastPUR.Size = new System.Drawing.Size(67, 19);
            this.strLastPUR.TabIndex = 4;
            this.strLastPUR.Text = "آخر تكلفة :";
            this.strLastPUR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strBPRIC
            // 
            this.strBPRIC.AutoSize = true;
            this.strBPRIC.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.strBPRIC.Location = new System.Drawing.Point(144, 41);
            this.strBPRIC.Name = "strBPRIC";
            this.strBPRIC.Size = new System.Drawing.Size(92, 19);
            this.strBPRIC.TabIndex = 5;
            this.strBPRIC.Text = "متوسط التكلفة :";
            this.strBPRIC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(4, 214);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(242, 34);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "إغلاق ";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // lblMinVAT
            // 
            this.lblMinVAT.AutoSize = true;
            this.lblMinVAT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMinVAT.Location = new System.Drawing.Point(10, 12);
            this.lblMinVAT.Name = "lblMinVAT";
            this.lblMinVAT.Size = new System.Drawing.Size(45, 19);
            this.lblMinVAT.TabIndex = 7;
            this.lblMinVAT.Text = "00.00";
            this.lblMinVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPurVAT
            // 
            this.lblLPurVAT.AutoSize = true;
            this.lblLPurVAT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLPurVAT.Location = new System.Drawing.Point(9, 10);
            this.lblLPurVAT.Name = "lblLPurVAT";
            this.lblLPurVAT.Size = new System.Drawing.Size(45, 19);
            this.lblLPurVAT.TabIndex = 8;
            this.lblLPurVAT.Text = "00.00";
            this.lblLPurVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalanceVAT
            // 
            this.lblBalanceVAT.AutoSize = true;
            this.lblBalanceVAT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBalanceVAT.Location = new System.Drawing.Point(9, 41);
            this.lblBalanceVAT.Name = "lblBalanceVAT";
            this.lblBalanceVAT.Size = new System.Drawing.Size(45, 19);
            this.lblBalanceVAT.TabIndex = 9;
            this.lblBalanceVAT.Text = "00.00";
            this.lblBalanceVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLSalVAT
            // 
            this.lblLSalVAT.AutoSize = true;
            this.lblLSalVAT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLSalVAT.Location = new System.Drawing.Point(10, 6);
            this.lblLSalVAT.Name = "lblLSalVAT";
            this.lblLSalVAT.Size = new System.Drawing.Size(45, 19);
            this.lblLSalVAT.TabIndex = 12;
            this.lblLSalVAT.Text = "00.00";
            this.lblLSalVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strLSales
            // 
            this.strLSales.AutoSize = true;
            this.strLSales.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.strLSales.Location = new System.Drawing.Point(144, 6);
            this.strLSales.Name = "strLSales";
            this.strLSales.Size = new System.Drawing.Size(84, 19);
            this.strLSales.TabIndex = 11;
            this.strLSales.Text = "آخر سعر بيع :";
            this.strLSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastSales
            // 
            this.txtLastSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastSales.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtLastSales.Location = new System.Drawing.Point(69, 3);
            this.txtLastSales.Name = "txtLastSales";
            this.txtLastSales.ReadOnly = true;
            this.txtLastSales.Size = new System.Drawing.Size(64, 26);
            this.txtLastSales.TabIndex = 10;
            this.txtLastSales.TabStop = false;
            this.txtLastSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(37, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "* آخر سعر بيع لنفس العميل  *  ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.pnlCost);
            this.flowLayoutPanel1.Controls.Add(this.pnlLastSalesPrice);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.lblVATPric);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(249, 268);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.strSales);
            this.panel2.Controls.Add(this.txtSales);
            this.panel2.Controls.Add(this.lblSalesVAT);
            this.panel2.Location = new System.Drawing.Point(4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(242, 38);
            this.panel2.TabIndex = 8;
            // 
            // strSales
            // 
            this.strSales.AutoSize = true;
            this.strSales.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.strSales.Location = new System.Drawing.Point(146, 10);
            this.strSales.Name = "strSales";
            this.strSales.Size = new System.Drawing.Size(69, 19);
            this.strSales.TabIndex = 3;
            this.strSales.Text = "سعر البيع :";
            this.strSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSales
            // 
            this.txtSales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSales.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSales.Location = new System.Drawing.Point(72, 7);
            this.txtSales.Name = "txtSales";
            this.txtSales.ReadOnly = true;
            this.txtSales.Size = new System.Drawing.Size(64, 26);
            this.txtSales.TabIndex = 2;
            this.txtSales.TabStop = false;
            this.txtSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSalesVAT
            // 
            this.lblSalesVAT.AutoSize = true;
            this.lblSalesVAT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSalesVAT.Location = new System.Drawing.Point(10, 8);
            this.lblSalesVAT.Name = "lblSalesVAT";
            this.lblSalesVAT.Size = new System.Drawing.Size(45, 19);
            this.lblSalesVAT.TabIndex = 7;
            this.lblSalesVAT.Text = "00.00";
            this.lblSalesVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.strMinPRIC);
            this.panel1.Controls.Add(this.txtMinPric);
            this.panel1.Controls.Add(this.lblMinVAT);
            this.panel1.Location = new System.Drawing.Point(4, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 38);
            this.panel1.TabIndex = 0;
            // 
            // pnlCost
            // 
            this.pnlCost.Controls.Add(this.strLastPUR);
            this.pnlCost.Controls.Add(this.txtLaspPurc);
            this.pnlCost.Controls.Add(this.lblLPurVAT);
            this.pnlCost.Controls.Add(this.strBPRIC);
            this.pnlCost.Controls.Add(this.txtBPRIC);
            this.pnlCost.Controls.Add(this.lblBalanceVAT);
            this.pnlCost.Location = new System.Drawing.Point(4, 88);
            this.pnlCost.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlCost.Name = "pnlCost";
            this.pnlCost.Size = new System.Drawing.Size(242, 69);
            this.pnlCost.TabIndex = 0;
            // 
            // pnlLastSalesPrice
            // 
            this.pnlLastSalesPrice.Controls.Add(this.txtLastSales);
            this.pnlLastSalesPrice.Controls.Add(this.strLSales);
            this.pnlLastSalesPrice.Controls.Add(this.lblLSalVAT);
            this.pnlLastSalesPrice.Controls.Add(this.label3);
            this.pnlLastSalesPrice.Location = new System.Drawing.Point(4, 160);
            this.pnlLastSalesPrice.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlLastSalesPrice.Name = "pnlLastSalesPrice";
            this.pnlLastSalesPrice.Size = new System.Drawing.Size(242, 48);
            this.pnlLastSalesPrice.TabIndex = 12;
            // 
            // lblVATPric
            // 
            this.lblVATPric.AutoSize = true;
            this.lblVATPric.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVATPric.Location = new System.Drawing.Point(19, 251);
            this.lblVATPric.Name = "lblVATPric";
            this.lblVATPric.Size = new System.Drawing.Size(227, 13);
            this.lblVATPric.TabIndex = 14;
            this.lblVATPric.Text = " ***********  الأسعار شاملة للضريبة ********* ";
            this.lblVATPric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVATPric.Visible = false;
            // 
            // frmPrices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(254, 276);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimumSize = new System.Drawing.Size(254, 231);
            this.Name = "frmPrices";
            this.Text = "تفاصيل السعر للصنف";
            this.Load += new System.EventHandler(this.frmPrices_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlCost.ResumeLayout(false);
            this.pnlCost.PerformLayout();
            this.pnlLastSalesPrice.ResumeLayout(false);
            this.pnlLastSalesPrice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
