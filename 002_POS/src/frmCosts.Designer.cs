namespace POS
{
    partial class frmCosts
    {
        private void InitializeComponent()
        {
            this.lblItem = new System.Windows.Forms.Label();
            this.lblCostTitle = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblMinPriceTitle = new System.Windows.Forms.Label();
            this.lblMinPrice = new System.Windows.Forms.Label();
            this.lblPriceTitle = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 10);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(260, 20);
            // 
            // lblCostTitle
            // 
            this.lblCostTitle.AutoSize = true;
            this.lblCostTitle.Location = new System.Drawing.Point(12, 38);
            this.lblCostTitle.Name = "lblCostTitle";
            this.lblCostTitle.Text = "التكلفة :";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(110, 38);
            this.lblCost.Name = "lblCost";
            // 
            // lblMinPriceTitle
            // 
            this.lblMinPriceTitle.AutoSize = true;
            this.lblMinPriceTitle.Location = new System.Drawing.Point(12, 62);
            this.lblMinPriceTitle.Name = "lblMinPriceTitle";
            this.lblMinPriceTitle.Text = "أقل سعر :";
            // 
            // lblMinPrice
            // 
            this.lblMinPrice.AutoSize = true;
            this.lblMinPrice.Location = new System.Drawing.Point(110, 62);
            this.lblMinPrice.Name = "lblMinPrice";
            // 
            // lblPriceTitle
            // 
            this.lblPriceTitle.AutoSize = true;
            this.lblPriceTitle.Location = new System.Drawing.Point(12, 86);
            this.lblPriceTitle.Name = "lblPriceTitle";
            this.lblPriceTitle.Text = "السعر :";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(110, 86);
            this.lblPrice.Name = "lblPrice";
            // 
            // btnExit
            // 
            this.btnExit.Image = global::POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(188, 112);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 30);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmCosts
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(284, 152);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblCostTitle);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.lblMinPriceTitle);
            this.Controls.Add(this.lblMinPrice);
            this.Controls.Add(this.lblPriceTitle);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCosts";
            this.Text = "التكلفة";
            this.Load += new System.EventHandler(this.frmCosts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblCostTitle;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label lblMinPriceTitle;
        private System.Windows.Forms.Label lblMinPrice;
        private System.Windows.Forms.Label lblPriceTitle;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Button btnExit;
    }
}
