namespace ZalveRix.GUI.Settings.General
{
    partial class frmCheckEInvoice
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
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.pnlZATCASetting = new System.Windows.Forms.FlowLayoutPanel();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbMCs = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gbOperations = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bgP = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnManulUpdate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.gbOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(57, 10);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(131, 28);
            this.dtFrom.TabIndex = 8;
            this.dtFrom.ValidateStatus = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "من :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(281, 10);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(131, 28);
            this.dtTo.TabIndex = 22;
            this.dtTo.ValidateStatus = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 17);
            this.label2.TabIndex = 23;
            this.label2.Text = "إلى :";
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShow.ForeColor = System.Drawing.Color.Maroon;
            this.btnShow.Image = ZalveRix.Properties.Resources.start16;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.Location = new System.Drawing.Point(202, 99);
            this.btnShow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(95, 31);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = "تنفيذ";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlZATCASetting
            // 
            this.pnlZATCASetting.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlZATCASetting.Location = new System.Drawing.Point(12, 349);
            this.pnlZATCASetting.Name = "pnlZATCASetting";
            this.pnlZATCASetting.Size = new System.Drawing.Size(529, 60);
            this.pnlZATCASetting.TabIndex = 26;
            // 
            // dgResult
            // 
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 171);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new System.Drawing.Size(529, 172);
            this.dgResult.TabIndex = 27;
            this.dgResult.DoubleClick += new System.EventHandler(this.dgResult_DoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = ZalveRix.Properties.Resources.Exit24;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(458, 415);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 34);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = "خروج";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbMCs
            // 
            this.cmbMCs.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbMCs.FormattingEnabled = true;
            this.cmbMCs.Location = new System.Drawing.Point(97, 103);
            this.cmbMCs.Name = "cmbMCs";
            this.cmbMCs.Size = new System.Drawing.Size(99, 24);
            this.cmbMCs.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(15, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 38;
            this.label3.Text = "رقم الجهاز :";
            // 
            // gbOperations
            // 
            this.gbOperations.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbOperations.Controls.Add(this.checkBox4);
            this.gbOperations.Controls.Add(this.checkBox3);
            this.gbOperations.Controls.Add(this.checkBox2);
            this.gbOperations.Controls.Add(this.checkBox1);
            this.gbOperations.Location = new System.Drawing.Point(44, 45);
            this.gbOperations.Name = "gbOperations";
            this.gbOperations.Size = new System.Drawing.Size(497, 41);
            this.gbOperations.TabIndex = 39;
            this.gbOperations.TabStop = false;
            this.gbOperations.Text = "العمليات الضريبية";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.checkBox4.Location = new System.Drawing.Point(18, 16);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(88, 21);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Tag = "20";
            this.checkBox4.Text = "مرتجع آجل";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.checkBox3.Location = new System.Drawing.Point(132, 16);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(97, 21);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Tag = "4";
            this.checkBox3.Text = "مرتجع نقدي";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.checkBox2.Location = new System.Drawing.Point(273, 16);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(78, 21);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Tag = "7";
            this.checkBox2.Text = "مبيع آجل";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.checkBox1.Location = new System.Drawing.Point(377, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 21);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "3";
            this.checkBox1.Text = "مبيع نقدي ";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // bgP
            // 
            this.bgP.WorkerReportsProgress = true;
            this.bgP.WorkerSupportsCancellation = true;
            this.bgP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgP_DoWork);
            this.bgP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgP_ProgressChanged);
            this.bgP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgP_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 142);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(529, 23);
            this.progressBar1.TabIndex = 40;
            // 
            // btnManulUpdate
            // 
            this.btnManulUpdate.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnManulUpdate.ForeColor = System.Drawing.Color.Maroon;
            this.btnManulUpdate.Image = ZalveRix.Properties.Resources.start16;
            this.btnManulUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManulUpdate.Location = new System.Drawing.Point(12, 414);
            this.btnManulUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnManulUpdate.Name = "btnManulUpdate";
            this.btnManulUpdate.Size = new System.Drawing.Size(112, 25);
            this.btnManulUpdate.TabIndex = 41;
            this.btnManulUpdate.Text = "تحديث يدوي";
            this.btnManulUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManulUpdate.UseVisualStyleBackColor = false;
            this.btnManulUpdate.Visible = false;
            this.btnManulUpdate.Click += new System.EventHandler(this.btnManulUpdate_Click);
            // 
            // frmCheckEInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(555, 474);
            this.Controls.Add(this.btnManulUpdate);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.gbOperations);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbMCs);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.pnlZATCASetting);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFrom);
            this.Name = "frmCheckEInvoice";
            this.Text = "التحقق من النظام للربط مع الزكاه";
            this.Load += new System.EventHandler(this.frmCheckEInvoice_Load);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.pnlZATCASetting, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.cmbMCs, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.gbOperations, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.btnManulUpdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.gbOperations.ResumeLayout(false);
            this.gbOperations.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.Label label1;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.FlowLayoutPanel pnlZATCASetting;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbMCs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbOperations;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.ComponentModel.BackgroundWorker bgP;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnManulUpdate;
    }
}
