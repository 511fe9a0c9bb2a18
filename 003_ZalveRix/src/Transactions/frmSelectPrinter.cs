/*
 * Dialog that lists the printers installed on this machine and lets the user choose one and a
 * receipt format. After the dialog closes, the caller reads Printer_Name and Printer_Type.
 * Printer_Type is 1 for thermal, 2 for dot matrix and 3 for A4, and it is 0 when the user leaves
 * with the exit button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using DBL;
using DAL;
using Entity;
using DBCreator;
using ZalveRix;
namespace ZalveRix.Transactions
{
    public class frmSelectPrinter : BaseForm
    {
        private char Lang;
        /// <summary>
        /// Text of the printer box when the user confirms. It stays empty if the user exits first.
        /// </summary>
        public string Printer_Name = "";
        /// <summary>
        /// Stays 0 unless the select button sets it from the checked option.
        /// </summary>
        public int Printer_Type = 0;
        public frmSelectPrinter()
        {
            InitializeComponent();
            Lang = cUserCookie.Lang;
            ChageLayOut(cUserCookie.Lang);
        }

        private void frmSelectPrinter_Load(object sender, EventArgs e)
        {
            GetPrinters();

            // Selects the first printer so confirming without a choice still returns a name; with
            // no printers installed, nothing is selected and the name is empty.
            if (cmbPrinterName.Items.Count > 0)
                cmbPrinterName.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds each installed printer name in the order the system reports it; the list is not
        /// cleared first, so a second call would add every name again.
        /// </summary>
        private void GetPrinters()
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbPrinterName.Items.Add(printer);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Takes the combo box text, which can be typed by the user rather than picked from the
            // list.
            Printer_Name = cmbPrinterName.Text;
            // The options are exclusive and A4 is checked by default, so exactly one of these
            // lines applies, giving 3 unless another option was picked.
            if (rdThermal.Checked) Printer_Type = 1;
            if (rdDotMatrix.Checked) Printer_Type = 2;
            if (rdA4.Checked) Printer_Type = 3;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Marks the dialog as cancelled; Printer_Name keeps whatever it held before.
            Printer_Type = 0;
            this.Close();
        }
        private void ChageLayOut(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    RightToLeft = RightToLeft.Yes;
                    RightToLeftLayout = true;
                    lblPrinterName.Text = "اسم الطابعة";
                    rdA4.Text = "A4";
                    rdDotMatrix.Text = "طابعة نقطية";
                    rdThermal.Text = "طابعة حرارية";
                    this.Text = "اختيار الطابعة";
                    break;
                case 'E':
                    RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                    lblPrinterName.Text = "Printer Name";
                    rdA4.Text = "A4";
                    rdDotMatrix.Text = "Dot Matrix";
                    rdThermal.Text = "Thremal Printer";
                    this.Text = "Select Printer";
                    break;
            }
        }
        #region Designer-Generated Code

        private System.Windows.Forms.ComboBox cmbPrinterName;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblPrinterName;
        private System.Windows.Forms.RadioButton rdA4;
        private System.Windows.Forms.RadioButton rdThermal;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.RadioButton rdDotMatrix;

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
            this.cmbPrinterName = new System.Windows.Forms.ComboBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lblPrinterName = new System.Windows.Forms.Label();
            this.rdA4 = new System.Windows.Forms.RadioButton();
            this.rdThermal = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.Button();
            this.rdDotMatrix = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // cmbPrinterName
            // 
            this.cmbPrinterName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbPrinterName.FormattingEnabled = true;
            this.cmbPrinterName.Location = new System.Drawing.Point(94, 26);
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.cmbPrinterName.Size = new System.Drawing.Size(189, 21);
            this.cmbPrinterName.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSelect.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnSelect.Location = new System.Drawing.Point(269, 90);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(45, 28);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.TabStop = false;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.ForeColor = System.Drawing.Color.Navy;
            this.lblPrinterName.Location = new System.Drawing.Point(12, 29);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(76, 13);
            this.lblPrinterName.TabIndex = 2;
            this.lblPrinterName.Text = "Printer Name :";
            // 
            // rdA4
            // 
            this.rdA4.AutoSize = true;
            this.rdA4.Checked = true;
            this.rdA4.ForeColor = System.Drawing.Color.Maroon;
            this.rdA4.Location = new System.Drawing.Point(48, 61);
            this.rdA4.Name = "rdA4";
            this.rdA4.Size = new System.Drawing.Size(38, 17);
            this.rdA4.TabIndex = 1;
            this.rdA4.TabStop = true;
            this.rdA4.Text = "A4";
            this.rdA4.UseVisualStyleBackColor = true;
            // 
            // rdThermal
            // 
            this.rdThermal.AutoSize = true;
            this.rdThermal.ForeColor = System.Drawing.Color.Maroon;
            this.rdThermal.Location = new System.Drawing.Point(222, 61);
            this.rdThermal.Name = "rdThermal";
            this.rdThermal.Size = new System.Drawing.Size(63, 17);
            this.rdThermal.TabIndex = 3;
            this.rdThermal.Text = "Thermal";
            this.rdThermal.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.Location = new System.Drawing.Point(218, 91);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(45, 28);
            this.btnExit.TabIndex = 5;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.button1_Click);
            // 
            // rdDotMatrix
            // 
            this.rdDotMatrix.AutoSize = true;
            this.rdDotMatrix.ForeColor = System.Drawing.Color.Maroon;
            this.rdDotMatrix.Location = new System.Drawing.Point(123, 61);
            this.rdDotMatrix.Name = "rdDotMatrix";
            this.rdDotMatrix.Size = new System.Drawing.Size(72, 17);
            this.rdDotMatrix.TabIndex = 2;
            this.rdDotMatrix.Text = "DotMatirx";
            this.rdDotMatrix.UseVisualStyleBackColor = true;
            // 
            // frmSelectPrinter
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(324, 121);
            this.ControlBox = false;
            this.Controls.Add(this.rdDotMatrix);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.rdThermal);
            this.Controls.Add(this.rdA4);
            this.Controls.Add(this.lblPrinterName);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cmbPrinterName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelectPrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Printer";
            this.Load += new System.EventHandler(this.frmSelectPrinter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
