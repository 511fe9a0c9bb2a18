/*
 * Offers the payment methods returned by cPaymentMethos.List as picture buttons and records the
 * chosen one in Payment_Mehod before closing. The list is loaded in the form's Load event, and
 * each button carries its method in Tag. Closing with the exit button leaves Payment_Mehod unset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DAL.PaymentMethods;
using Entity.PaymentMethods;

namespace ZalveRix.GUI
{
    public class frmPaymentMethod : frmParent
    {
        private FlowLayoutPanel pnlMethods;
        private Button btnExit;

        public cPaymentMethods Payment_Mehod { get; set; }
        cPaymentMethos paymentDAL = new cPaymentMethos();
        List<cPaymentMethods> lst = new List<cPaymentMethods>();
        private System.ComponentModel.IContainer components = null;

        public frmPaymentMethod()
        {
            InitializeComponent();
        }

        private void frmSelectMethod_Load(object sender, EventArgs e)
        {
            lst = paymentDAL.List();
            Fill_Data();
        }

        private void Fill_Data()
        {
            foreach (cPaymentMethods item in lst)
            {
                Button btn = new Button();
                btn.Size = new System.Drawing.Size(140, 97);
                // The trimmed icon name is used as a resource key; a missing key gives a button
                // with no image.
                btn.Image = GetImage(item.Method_Icon.Trim());
                btn.ImageAlign = ContentAlignment.TopCenter;
                btn.Tag = item;
                btn.Text = item.Method_Type;
                btn.TextAlign = ContentAlignment.BottomCenter;
                btn.BackColor = Color.FromArgb(226, 222, 208);
                btn.Click += new System.EventHandler(Select_Method);
                pnlMethods.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Returns a clone of the named resource image, or null when the name is unknown or the
        /// resource is not an image, so each button gets its own copy.
        /// </summary>
        public static Image GetImage(string ImageName)
        {
            Image i = null;
            object o = Properties.Resources.ResourceManager.GetObject(ImageName);
            if (o != null)
                if (o is System.Drawing.Image)
                {
                    System.Drawing.Image Image = (System.Drawing.Image)o;
                    System.Drawing.Image Image2 = (System.Drawing.Image)Image.Clone();
                    i = Image2;
                }

            return i;
        }

        private void Select_Method(object sender, EventArgs e)
        {
            // Tag holds the method that Fill_Data stored on this button.
            Payment_Mehod = (cPaymentMethods)((Button)sender).Tag;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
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
            this.pnlMethods = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlMethods
            // 
            this.pnlMethods.Location = new System.Drawing.Point(32, 12);
            this.pnlMethods.Name = "pnlMethods";
            this.pnlMethods.Size = new System.Drawing.Size(440, 100);
            this.pnlMethods.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = Properties.Resources.Exit16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(410, 124);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmPaymentMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 189);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlMethods);
            this.Name = "frmPaymentMethod";
            this.Text = "تحديد طريقة الدفع";
            this.Load += new System.EventHandler(this.frmSelectMethod_Load);
            this.Controls.SetChildIndex(this.pnlMethods, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
