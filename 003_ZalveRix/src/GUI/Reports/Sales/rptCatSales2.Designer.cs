using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports.Sales
{
    partial class rptCatSales2
    {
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
            this.SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(727, 459);
            Name = "rptCatSales2";
            Text = "rptCatSales2";
            ResumeLayout(false);
        }
    }
}
