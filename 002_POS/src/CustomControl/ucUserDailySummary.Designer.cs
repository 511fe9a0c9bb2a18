namespace POS.CustomControl
{
    partial class ucUserDailySummary
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Component Designer generated code. </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucUserDailySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucUserDailySummary";
            this.Size = new System.Drawing.Size(355, 230);
            this.ResumeLayout(false);
        }
    }
}
