/*
 * A maintenance menu form whose buttons either open other repair forms or call DAL.FIX.GN methods
 * for cUserCookie.Year. Forms opened with ShowDialog are disposed as soon as they close, while
 * forms opened with Show stay modeless, so the menu remains usable. Buttons that call GN directly
 * run on the UI thread, which blocks the form until the call returns. Three BackgroundWorker
 * DoWork handlers wrap other GN calls and run only when their worker is started.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DAL.FIX;
namespace ZalveRix.GUI.Maintenance
{
    public partial class frmFixMnu : frmParent
    {
        private Button btnClose;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnFixShftDay;
        private Button button1;
        private BackgroundWorker bgw;
        private Button button3;
        private BackgroundWorker bgw2;
        private Button btnTotalsRecalcolate;
        private Button button4;
        private BackgroundWorker gbw3;
        private Button button2;
        private Button btnEinvoiceArchive;
        private Button btnFixInvCost;
        private IContainer components = null;

        public frmFixMnu()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opened modelessly, so the menu and the shift-repair form can both be used at once.
        /// </summary>
        private void btnFixShftDay_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Maintenance.frmFixShiftDay frm = new frmFixShiftDay();
            frm.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a worker thread and calls GN's duplicate-invoice-line routine for the current
        /// year.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            DAL.FIX.GN d = new GN();
            d.Fix_Doublicate_Invoice_Line(cUserCookie.Year);
        }

        /// <summary>
        /// Worker-thread version of the total-field recalculation that btnTotalsRecalcolate runs
        /// directly.
        /// </summary>
        private void bgw2_DoWork(object sender, DoWorkEventArgs e)
        {
            GN d = new GN();
            d.Recalcoate_Total_Field(cUserCookie.Year);
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Worker-thread call to GN's discount recalculation for the current year.
        /// </summary>
        private void gbw3_DoWork(object sender, DoWorkEventArgs e)
        {
            GN d = new GN();
            d.Recalcoate_Discount(cUserCookie.Year);
        }

        /// <summary>
        /// Runs synchronously, so the window stays unresponsive until Recalcoate_Total_Field
        /// finishes.
        /// </summary>
        private void btnTotalsRecalcolate_Click(object sender, EventArgs e)
        {
            GN d = new GN();
            d.Recalcoate_Total_Field(cUserCookie.Year);
        }

        /// <summary>
        /// Makes the same GN call as btnTotalsRecalcolate_Click, also on the UI thread.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            GN gn = new GN();
            gn.Recalcoate_Total_Field(cUserCookie.Year);
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// button2's Click event is wired to this handler; a ShowDialog form is not disposed on
        /// close, so Dispose is called here.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            frmRebuldInvoces frm = new frmRebuldInvoces();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnEinvoiceArchive_Click(object sender, EventArgs e)
        {
            frmEInvArch frm = new frmEInvArch();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opened modelessly, like the shift-repair form.
        /// </summary>
        private void btnFixInvCost_Click(object sender, EventArgs e)
        {
            frmFixInvCost frm = new frmFixInvCost();
            frm.Show();
        }

        /// <summary>
        /// Releases the designer component container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFixShftDay = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnTotalsRecalcolate = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnEinvoiceArchive = new System.Windows.Forms.Button();
            this.btnFixInvCost = new System.Windows.Forms.Button();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.bgw2 = new System.ComponentModel.BackgroundWorker();
            this.gbw3 = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(632, 215);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 35);
            this.btnClose.TabIndex = 142;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnFixShftDay);
            this.flowLayoutPanel1.Controls.Add(this.button1);
            this.flowLayoutPanel1.Controls.Add(this.button3);
            this.flowLayoutPanel1.Controls.Add(this.btnTotalsRecalcolate);
            this.flowLayoutPanel1.Controls.Add(this.button4);
            this.flowLayoutPanel1.Controls.Add(this.button2);
            this.flowLayoutPanel1.Controls.Add(this.btnEinvoiceArchive);
            this.flowLayoutPanel1.Controls.Add(this.btnFixInvCost);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 29);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(719, 182);
            this.flowLayoutPanel1.TabIndex = 143;
            // 
            // btnFixShftDay
            // 
            this.btnFixShftDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFixShftDay.Image = global::ZalveRix.Properties.Resources.update48;
            this.btnFixShftDay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFixShftDay.Location = new System.Drawing.Point(582, 2);
            this.btnFixShftDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFixShftDay.Name = "btnFixShftDay";
            this.btnFixShftDay.Size = new System.Drawing.Size(134, 84);
            this.btnFixShftDay.TabIndex = 144;
            this.btnFixShftDay.Text = "إصلاح الشفتات";
            this.btnFixShftDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFixShftDay.UseVisualStyleBackColor = false;
            this.btnFixShftDay.Click += new System.EventHandler(this.btnFixShftDay_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::ZalveRix.Properties.Resources.update48;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(391, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(185, 84);
            this.button1.TabIndex = 145;
            this.button1.Text = "إصلاح الفواتير الغير متطابقة ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = global::ZalveRix.Properties.Resources.update48;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(200, 2);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(185, 84);
            this.button3.TabIndex = 147;
            this.button3.Text = "إصلاح عدم تطابق الفاتورة بعد الحفظ";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnTotalsRecalcolate
            // 
            this.btnTotalsRecalcolate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalsRecalcolate.Image = global::ZalveRix.Properties.Resources.update48;
            this.btnTotalsRecalcolate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTotalsRecalcolate.Location = new System.Drawing.Point(24, 2);
            this.btnTotalsRecalcolate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTotalsRecalcolate.Name = "btnTotalsRecalcolate";
            this.btnTotalsRecalcolate.Size = new System.Drawing.Size(170, 84);
            this.btnTotalsRecalcolate.TabIndex = 148;
            this.btnTotalsRecalcolate.Text = "إعادة حساب حقل المجموع للعمليات";
            this.btnTotalsRecalcolate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTotalsRecalcolate.UseVisualStyleBackColor = false;
            this.btnTotalsRecalcolate.Click += new System.EventHandler(this.btnTotalsRecalcolate_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Image = global::ZalveRix.Properties.Resources.update48;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button4.Location = new System.Drawing.Point(582, 90);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(134, 84);
            this.button4.TabIndex = 149;
            this.button4.Text = "إعادة حساب الخصم ";
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = global::ZalveRix.Properties.Resources.update48;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(402, 90);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(174, 84);
            this.button2.TabIndex = 150;
            this.button2.Text = "إعادة بناء الفواتير من فواتير الزكاه";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btnEinvoiceArchive
            // 
            this.btnEinvoiceArchive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEinvoiceArchive.Image = global::ZalveRix.Properties.Resources.update48;
            this.btnEinvoiceArchive.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEinvoiceArchive.Location = new System.Drawing.Point(222, 90);
            this.btnEinvoiceArchive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEinvoiceArchive.Name = "btnEinvoiceArchive";
            this.btnEinvoiceArchive.Size = new System.Drawing.Size(174, 84);
            this.btnEinvoiceArchive.TabIndex = 151;
            this.btnEinvoiceArchive.Text = "ارشفة فواتير الزكاه ";
            this.btnEinvoiceArchive.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEinvoiceArchive.UseVisualStyleBackColor = false;
            this.btnEinvoiceArchive.Click += new System.EventHandler(this.btnEinvoiceArchive_Click);
            // 
            // btnFixInvCost
            // 
            this.btnFixInvCost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFixInvCost.Image = global::ZalveRix.Properties.Resources.update48;
            this.btnFixInvCost.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFixInvCost.Location = new System.Drawing.Point(42, 90);
            this.btnFixInvCost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFixInvCost.Name = "btnFixInvCost";
            this.btnFixInvCost.Size = new System.Drawing.Size(174, 84);
            this.btnFixInvCost.TabIndex = 152;
            this.btnFixInvCost.Text = "إصلاح تكلفة الفواتير ";
            this.btnFixInvCost.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFixInvCost.UseVisualStyleBackColor = false;
            this.btnFixInvCost.Click += new System.EventHandler(this.btnFixInvCost_Click);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            // 
            // bgw2
            // 
            this.bgw2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw2_DoWork);
            // 
            // gbw3
            // 
            this.gbw3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.gbw3_DoWork);
            // 
            // frmFixMnu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 278);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(734, 278);
            this.Name = "frmFixMnu";
            this.Text = "صيانة العمليات والفواتير";
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
