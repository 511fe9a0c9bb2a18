namespace ZalveRix.GUI.Items
{
    partial class frmCMITM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.dgSRCITM = new System.Windows.Forms.DataGridView();
            this.dgTRGITM = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.btnSDelete = new System.Windows.Forms.Button();
            this.txtSUNT = new System.Windows.Forms.TextBox();
            this.btnAddSourc = new System.Windows.Forms.Button();
            this.txtSITMQTY = new System.Windows.Forms.TextBox();
            this.txtSITMCST = new System.Windows.Forms.TextBox();
            this.txtSITMDesc = new System.Windows.Forms.TextBox();
            this.txtSITMCODE = new System.Windows.Forms.TextBox();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.btnDDelete = new System.Windows.Forms.Button();
            this.btnAddDISC = new System.Windows.Forms.Button();
            this.txtDITMQTY = new System.Windows.Forms.TextBox();
            this.txtDUNT = new System.Windows.Forms.TextBox();
            this.txtDITMDESC = new System.Windows.Forms.TextBox();
            this.txtDITMCODE = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtSTotal = new System.Windows.Forms.TextBox();
            this.txtDTotal = new System.Windows.Forms.TextBox();
            this.lblSQty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtDate = new ZalveRix.CustomControl.DateTimeControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgSRCITM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTRGITM)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbSource.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSRCITM
            // 
            this.dgSRCITM.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgSRCITM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSRCITM.Location = new System.Drawing.Point(13, 127);
            this.dgSRCITM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSRCITM.Name = "dgSRCITM";
            this.dgSRCITM.ReadOnly = true;
            this.dgSRCITM.RowHeadersVisible = false;
            this.dgSRCITM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSRCITM.Size = new System.Drawing.Size(779, 117);
            this.dgSRCITM.TabIndex = 0;
            this.dgSRCITM.DoubleClick += new System.EventHandler(this.dgSRCITM_DoubleClick);
            // 
            // dgTRGITM
            // 
            this.dgTRGITM.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgTRGITM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTRGITM.Location = new System.Drawing.Point(13, 337);
            this.dgTRGITM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgTRGITM.Name = "dgTRGITM";
            this.dgTRGITM.ReadOnly = true;
            this.dgTRGITM.RowHeadersVisible = false;
            this.dgTRGITM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTRGITM.Size = new System.Drawing.Size(781, 132);
            this.dgTRGITM.TabIndex = 1;
            this.dgTRGITM.DoubleClick += new System.EventHandler(this.dgTRGITM_DoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(153, 471);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(492, 37);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnNew.ForeColor = System.Drawing.Color.Maroon;
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(426, 4);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 31);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSave.ForeColor = System.Drawing.Color.Maroon;
            this.btnSave.Image = global::ZalveRix.Properties.Resources.Save16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(357, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 31);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnEdit.ForeColor = System.Drawing.Color.Maroon;
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit24;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(288, 4);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(63, 31);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.Maroon;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(219, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 31);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(150, 4);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 31);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnPrint.ForeColor = System.Drawing.Color.Maroon;
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.print16;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(81, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 31);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.TabStop = false;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(12, 4);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(63, 31);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do);
            // 
            // gbSource
            // 
            this.gbSource.Controls.Add(this.btnSDelete);
            this.gbSource.Controls.Add(this.txtSUNT);
            this.gbSource.Controls.Add(this.btnAddSourc);
            this.gbSource.Controls.Add(this.txtSITMQTY);
            this.gbSource.Controls.Add(this.txtSITMCST);
            this.gbSource.Controls.Add(this.txtSITMDesc);
            this.gbSource.Controls.Add(this.txtSITMCODE);
            this.gbSource.Location = new System.Drawing.Point(13, 70);
            this.gbSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSource.Name = "gbSource";
            this.gbSource.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSource.Size = new System.Drawing.Size(781, 54);
            this.gbSource.TabIndex = 30;
            this.gbSource.TabStop = false;
            // 
            // btnSDelete
            // 
            this.btnSDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSDelete.ForeColor = System.Drawing.Color.Maroon;
            this.btnSDelete.Image = global::ZalveRix.Properties.Resources.delete16;
            this.btnSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSDelete.Location = new System.Drawing.Point(85, 15);
            this.btnSDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSDelete.Name = "btnSDelete";
            this.btnSDelete.Size = new System.Drawing.Size(65, 34);
            this.btnSDelete.TabIndex = 37;
            this.btnSDelete.TabStop = false;
            this.btnSDelete.Text = "حذف";
            this.btnSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSDelete.UseVisualStyleBackColor = false;
            this.btnSDelete.Visible = false;
            this.btnSDelete.Click += new System.EventHandler(this.btnSDelete_Click);
            // 
            // txtSUNT
            // 
            this.txtSUNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUNT.Location = new System.Drawing.Point(226, 20);
            this.txtSUNT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSUNT.Name = "txtSUNT";
            this.txtSUNT.ReadOnly = true;
            this.txtSUNT.Size = new System.Drawing.Size(73, 24);
            this.txtSUNT.TabIndex = 36;
            this.txtSUNT.TabStop = false;
            // 
            // btnAddSourc
            // 
            this.btnAddSourc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnAddSourc.ForeColor = System.Drawing.Color.Maroon;
            this.btnAddSourc.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnAddSourc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddSourc.Location = new System.Drawing.Point(6, 15);
            this.btnAddSourc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddSourc.Name = "btnAddSourc";
            this.btnAddSourc.Size = new System.Drawing.Size(72, 34);
            this.btnAddSourc.TabIndex = 35;
            this.btnAddSourc.TabStop = false;
            this.btnAddSourc.Tag = "S";
            this.btnAddSourc.Text = "إضافة";
            this.btnAddSourc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSourc.UseVisualStyleBackColor = false;
            this.btnAddSourc.Click += new System.EventHandler(this.btnADDITION);
            // 
            // txtSITMQTY
            // 
            this.txtSITMQTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSITMQTY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSITMQTY.Location = new System.Drawing.Point(154, 20);
            this.txtSITMQTY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSITMQTY.Name = "txtSITMQTY";
            this.txtSITMQTY.Size = new System.Drawing.Size(65, 24);
            this.txtSITMQTY.TabIndex = 34;
            this.txtSITMQTY.Tag = "S";
            this.txtSITMQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDITMQTY_KeyDown);
            // 
            // txtSITMCST
            // 
            this.txtSITMCST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSITMCST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSITMCST.Location = new System.Drawing.Point(307, 20);
            this.txtSITMCST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSITMCST.Name = "txtSITMCST";
            this.txtSITMCST.ReadOnly = true;
            this.txtSITMCST.Size = new System.Drawing.Size(73, 24);
            this.txtSITMCST.TabIndex = 33;
            this.txtSITMCST.TabStop = false;
            // 
            // txtSITMDesc
            // 
            this.txtSITMDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSITMDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSITMDesc.Location = new System.Drawing.Point(389, 20);
            this.txtSITMDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSITMDesc.Name = "txtSITMDesc";
            this.txtSITMDesc.ReadOnly = true;
            this.txtSITMDesc.Size = new System.Drawing.Size(251, 24);
            this.txtSITMDesc.TabIndex = 32;
            this.txtSITMDesc.TabStop = false;
            // 
            // txtSITMCODE
            // 
            this.txtSITMCODE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSITMCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSITMCODE.Location = new System.Drawing.Point(648, 20);
            this.txtSITMCODE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSITMCODE.Name = "txtSITMCODE";
            this.txtSITMCODE.Size = new System.Drawing.Size(116, 24);
            this.txtSITMCODE.TabIndex = 31;
            this.txtSITMCODE.Tag = "S";
            this.txtSITMCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FITM);
            this.txtSITMCODE.Leave += new System.EventHandler(this.txtSITMCODE_Leave);
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.btnDDelete);
            this.gbDetails.Controls.Add(this.btnAddDISC);
            this.gbDetails.Controls.Add(this.txtDITMQTY);
            this.gbDetails.Controls.Add(this.txtDUNT);
            this.gbDetails.Controls.Add(this.txtDITMDESC);
            this.gbDetails.Controls.Add(this.txtDITMCODE);
            this.gbDetails.Location = new System.Drawing.Point(13, 276);
            this.gbDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDetails.Size = new System.Drawing.Size(781, 54);
            this.gbDetails.TabIndex = 36;
            this.gbDetails.TabStop = false;
            // 
            // btnDDelete
            // 
            this.btnDDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnDDelete.ForeColor = System.Drawing.Color.Maroon;
            this.btnDDelete.Image = global::ZalveRix.Properties.Resources.delete16;
            this.btnDDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDDelete.Location = new System.Drawing.Point(76, 14);
            this.btnDDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDDelete.Name = "btnDDelete";
            this.btnDDelete.Size = new System.Drawing.Size(65, 34);
            this.btnDDelete.TabIndex = 38;
            this.btnDDelete.TabStop = false;
            this.btnDDelete.Text = "حذف";
            this.btnDDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDDelete.UseVisualStyleBackColor = false;
            this.btnDDelete.Visible = false;
            this.btnDDelete.Click += new System.EventHandler(this.btnDDelete_Click);
            // 
            // btnAddDISC
            // 
            this.btnAddDISC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnAddDISC.ForeColor = System.Drawing.Color.Maroon;
            this.btnAddDISC.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnAddDISC.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddDISC.Location = new System.Drawing.Point(6, 14);
            this.btnAddDISC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddDISC.Name = "btnAddDISC";
            this.btnAddDISC.Size = new System.Drawing.Size(67, 34);
            this.btnAddDISC.TabIndex = 35;
            this.btnAddDISC.TabStop = false;
            this.btnAddDISC.Tag = "D";
            this.btnAddDISC.Text = "إضافة";
            this.btnAddDISC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDISC.UseVisualStyleBackColor = false;
            this.btnAddDISC.Click += new System.EventHandler(this.btnADDITION);
            // 
            // txtDITMQTY
            // 
            this.txtDITMQTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDITMQTY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDITMQTY.Location = new System.Drawing.Point(248, 18);
            this.txtDITMQTY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDITMQTY.Name = "txtDITMQTY";
            this.txtDITMQTY.Size = new System.Drawing.Size(65, 24);
            this.txtDITMQTY.TabIndex = 34;
            this.txtDITMQTY.Tag = "D";
            this.txtDITMQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDITMQTY_KeyDown);
            // 
            // txtDUNT
            // 
            this.txtDUNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDUNT.Location = new System.Drawing.Point(319, 18);
            this.txtDUNT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDUNT.Name = "txtDUNT";
            this.txtDUNT.ReadOnly = true;
            this.txtDUNT.Size = new System.Drawing.Size(73, 24);
            this.txtDUNT.TabIndex = 33;
            this.txtDUNT.TabStop = false;
            // 
            // txtDITMDESC
            // 
            this.txtDITMDESC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDITMDESC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDITMDESC.Location = new System.Drawing.Point(396, 18);
            this.txtDITMDESC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDITMDESC.Name = "txtDITMDESC";
            this.txtDITMDESC.ReadOnly = true;
            this.txtDITMDESC.Size = new System.Drawing.Size(251, 24);
            this.txtDITMDESC.TabIndex = 32;
            this.txtDITMDESC.TabStop = false;
            // 
            // txtDITMCODE
            // 
            this.txtDITMCODE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDITMCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDITMCODE.Location = new System.Drawing.Point(654, 18);
            this.txtDITMCODE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDITMCODE.Name = "txtDITMCODE";
            this.txtDITMCODE.Size = new System.Drawing.Size(116, 24);
            this.txtDITMCODE.TabIndex = 31;
            this.txtDITMCODE.Tag = "D";
            this.txtDITMCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FITM);
            this.txtDITMCODE.Leave += new System.EventHandler(this.txtSITMCODE_Leave);
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(106, 13);
            this.txtTransactionNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(57, 24);
            this.txtTransactionNo.TabIndex = 110;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(709, 35);
            this.pn2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(85, 42);
            this.pn2.TabIndex = 113;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(47, 4);
            this.btnLastRecord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(35, 38);
            this.btnLastRecord.TabIndex = 18;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(6, 4);
            this.btnForward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(35, 38);
            this.btnForward.TabIndex = 17;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.Navigate);
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Location = new System.Drawing.Point(11, 32);
            this.pn1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(87, 45);
            this.pn1.TabIndex = 112;
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(48, 4);
            this.btnBackward.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(36, 38);
            this.btnBackward.TabIndex = 16;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.Navigate);
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(7, 4);
            this.btnFirstRecord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(35, 38);
            this.btnFirstRecord.TabIndex = 20;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(106, 48);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(572, 24);
            this.txtTitle.TabIndex = 114;
            // 
            // txtSTotal
            // 
            this.txtSTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtSTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTotal.Location = new System.Drawing.Point(705, 252);
            this.txtSTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSTotal.Name = "txtSTotal";
            this.txtSTotal.ReadOnly = true;
            this.txtSTotal.Size = new System.Drawing.Size(89, 24);
            this.txtSTotal.TabIndex = 39;
            this.txtSTotal.TabStop = false;
            this.txtSTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDTotal
            // 
            this.txtDTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDTotal.Location = new System.Drawing.Point(705, 477);
            this.txtDTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDTotal.Name = "txtDTotal";
            this.txtDTotal.ReadOnly = true;
            this.txtDTotal.Size = new System.Drawing.Size(89, 24);
            this.txtDTotal.TabIndex = 117;
            this.txtDTotal.TabStop = false;
            this.txtDTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSQty
            // 
            this.lblSQty.AutoSize = true;
            this.lblSQty.Location = new System.Drawing.Point(584, 255);
            this.lblSQty.Name = "lblSQty";
            this.lblSQty.Size = new System.Drawing.Size(45, 17);
            this.lblSQty.TabIndex = 118;
            this.lblSQty.Text = "00.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(467, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 17);
            this.label1.TabIndex = 119;
            this.label1.Text = "إجمالي الكمية :";
            // 
            // dtDate
            // 
            this.dtDate.CalenderType = ZalveRix.CustomControl.DateTimeControl.CalenderName.AD;
            this.dtDate.Date = new System.DateTime(((long)(0)));
            this.dtDate.Location = new System.Drawing.Point(564, 3);
            this.dtDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(224, 29);
            this.dtDate.TabIndex = 161;
            this.dtDate.ValidateStatus = true;
            // 
            // frmCMITM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(803, 532);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSQty);
            this.Controls.Add(this.txtDTotal);
            this.Controls.Add(this.txtSTotal);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.gbDetails);
            this.Controls.Add(this.gbSource);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.dgTRGITM);
            this.Controls.Add(this.dgSRCITM);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmCMITM";
            this.Text = "منشأ الأصناف";
            this.Load += new System.EventHandler(this.frmCMITM_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCMITM_KeyDown);
            this.Controls.SetChildIndex(this.dgSRCITM, 0);
            this.Controls.SetChildIndex(this.dgTRGITM, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.gbSource, 0);
            this.Controls.SetChildIndex(this.gbDetails, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.txtTitle, 0);
            this.Controls.SetChildIndex(this.txtSTotal, 0);
            this.Controls.SetChildIndex(this.txtDTotal, 0);
            this.Controls.SetChildIndex(this.lblSQty, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgSRCITM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTRGITM)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbSource.ResumeLayout(false);
            this.gbSource.PerformLayout();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgSRCITM;
        private System.Windows.Forms.DataGridView dgTRGITM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbSource;
        private System.Windows.Forms.Button btnAddSourc;
        private System.Windows.Forms.TextBox txtSITMQTY;
        private System.Windows.Forms.TextBox txtSITMCST;
        private System.Windows.Forms.TextBox txtSITMDesc;
        private System.Windows.Forms.TextBox txtSITMCODE;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.Button btnAddDISC;
        private System.Windows.Forms.TextBox txtDITMQTY;
        private System.Windows.Forms.TextBox txtDUNT;
        private System.Windows.Forms.TextBox txtDITMDESC;
        private System.Windows.Forms.TextBox txtDITMCODE;
        private System.Windows.Forms.TextBox txtSUNT;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Button btnSDelete;
        private System.Windows.Forms.Button btnDDelete;
        private System.Windows.Forms.TextBox txtSTotal;
        private System.Windows.Forms.TextBox txtDTotal;
        private System.Windows.Forms.Label lblSQty;
        private System.Windows.Forms.Label label1;
        private ZalveRix.CustomControl.DateTimeControl dtDate;
    }
}
