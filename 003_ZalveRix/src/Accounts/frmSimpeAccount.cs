/*
 * Empty account-card form deriving from frmParent; its designer code only sets size, autoscale
 * mode, name and an Arabic caption, with no controls or handlers of its own.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZalveRix.Accounts
{
    public class frmSimpeAccount : frmParent
    {
        private System.ComponentModel.IContainer components = null;

        public frmSimpeAccount()
        {
            InitializeComponent();
        }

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
            // 
            // frmSimpeAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(551, 384);
            this.Name = "frmSimpeAccount";
            this.Text = "بطاقة حساب";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
