/*
 * Asks whether to print or export to PDF, then closes, leaving printPdf true only when the PDF
 * button was pressed.
 */
using System;
using System.Windows.Forms;

namespace ZalveRix.GUI
{
    public class frmPrintOption : BaseForm
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnExit;
        private Button btnPdf;
        private Button btnPrint;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays false when the form is closed by Exit or by Esc, since btnExit is the
        /// CancelButton.
        /// </summary>
        public bool printPdf { get; set; } = false;

        public frmPrintOption()
        {
            InitializeComponent();
        }

        void Select_Options(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            string btnOption = btn.Tag.ToString();
            // The comparison ignores case, so btnPdf's Tag "Pdf" matches, while the "Printer" tag
            // leaves printPdf false.
            if (btnOption.ToLower() == "PDF".ToLower()) printPdf = true;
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPdf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnPdf);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(282, 89);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(191, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 84);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "Printer";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.Select_Options);
            // 
            // btnPdf
            // 
            this.btnPdf.Location = new System.Drawing.Point(97, 3);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(88, 84);
            this.btnPdf.TabIndex = 1;
            this.btnPdf.Tag = "Pdf";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.Select_Options);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(88, 84);
            this.btnExit.TabIndex = 0;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmPrintOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 118);
            this.Name = "frmPrintOption";
            this.Text = "تحديد الطباعة";
            this.TopMost = true;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
