namespace ZalveRix.GUI.Accounts.Vouchers
{
    partial class frmAccVoacher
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlControl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbTrans = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.btnNewCustomer = new System.Windows.Forms.Button();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtDebit = new System.Windows.Forms.TextBox();
            this.btnSDelete = new System.Windows.Forms.Button();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.btnAddSourc = new System.Windows.Forms.Button();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.txtCredit = new System.Windows.Forms.TextBox();
            this.dgVouchers = new System.Windows.Forms.DataGridView();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.txtTCr = new System.Windows.Forms.TextBox();
            this.txtTDb = new System.Windows.Forms.TextBox();
            this.dt = new ZalveRix.CustomControl.DateTimeControl();
            this.txtPosted = new System.Windows.Forms.TextBox();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlControl.SuspendLayout();
            this.gbTrans.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).BeginInit();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(363, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(109, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "القيود الإفتتاحية";
            // 
            // pnlControl
            // 
            this.pnlControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(251)))), ((int)(((byte)(233)))));
            this.pnlControl.Controls.Add(this.btnNew);
            this.pnlControl.Controls.Add(this.btnSave);
            this.pnlControl.Controls.Add(this.btnEdit);
            this.pnlControl.Controls.Add(this.btnCancel);
            this.pnlControl.Controls.Add(this.btnSearch);
            this.pnlControl.Controls.Add(this.button1);
            this.pnlControl.Controls.Add(this.btnExit);
            this.pnlControl.Location = new System.Drawing.Point(193, 336);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(505, 50);
            this.pnlControl.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnNew.ForeColor = System.Drawing.Color.Maroon;
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(436, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 43);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnSave.ForeColor = System.Drawing.Color.Maroon;
            this.btnSave.Image = global::ZalveRix.Properties.Resources.Save16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(364, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 43);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnEdit.ForeColor = System.Drawing.Color.Maroon;
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit24;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(292, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 43);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnCancel.ForeColor = System.Drawing.Color.Maroon;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(220, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 43);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(148, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 43);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do_Operation);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.button1.ForeColor = System.Drawing.Color.Maroon;
            this.button1.Image = global::ZalveRix.Properties.Resources.Print24;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(76, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 43);
            this.button1.TabIndex = 66;
            this.button1.TabStop = false;
            this.button1.Tag = "Print";
            this.button1.Text = "F8";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(182)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(4, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 43);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do_Operation);
            // 
            // gbTrans
            // 
            this.gbTrans.Controls.Add(this.groupBox1);
            this.gbTrans.Controls.Add(this.label4);
            this.gbTrans.Controls.Add(this.label3);
            this.gbTrans.Controls.Add(this.label2);
            this.gbTrans.Controls.Add(this.label1);
            this.gbTrans.Controls.Add(this.txtDesc);
            this.gbTrans.Controls.Add(this.txtDebit);
            this.gbTrans.Controls.Add(this.btnSDelete);
            this.gbTrans.Controls.Add(this.txtAccountName);
            this.gbTrans.Controls.Add(this.btnAddSourc);
            this.gbTrans.Controls.Add(this.txtAccountNumber);
            this.gbTrans.Controls.Add(this.txtCredit);
            this.gbTrans.Location = new System.Drawing.Point(4, 58);
            this.gbTrans.Name = "gbTrans";
            this.gbTrans.Size = new System.Drawing.Size(843, 90);
            this.gbTrans.TabIndex = 0;
            this.gbTrans.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFindCustomer);
            this.groupBox1.Controls.Add(this.btnNewCustomer);
            this.groupBox1.Controls.Add(this.txtCustomerName);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Location = new System.Drawing.Point(93, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(205, 70);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "العملاء";
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindCustomer.Location = new System.Drawing.Point(12, 16);
            this.btnFindCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(37, 20);
            this.btnFindCustomer.TabIndex = 133;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewCustomer.Location = new System.Drawing.Point(53, 16);
            this.btnNewCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(38, 20);
            this.btnNewCustomer.TabIndex = 132;
            this.btnNewCustomer.UseVisualStyleBackColor = false;
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new System.Drawing.Point(3, 41);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(201, 25);
            this.txtCustomerName.TabIndex = 39;
            this.txtCustomerName.TabStop = false;
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Location = new System.Drawing.Point(96, 15);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(107, 25);
            this.txtMobile.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 19);
            this.label4.TabIndex = 137;
            this.label4.Text = "البيــــــــــــــــــــــــان";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(598, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 19);
            this.label3.TabIndex = 136;
            this.label3.Text = "رقم الحساب";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(711, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 19);
            this.label2.TabIndex = 135;
            this.label2.Text = "دائن";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(792, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 19);
            this.label1.TabIndex = 134;
            this.label1.Text = "مدين";
            // 
            // txtDesc
            // 
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(301, 28);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(272, 25);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc_KeyDown);
            // 
            // txtDebit
            // 
            this.txtDebit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebit.Location = new System.Drawing.Point(690, 28);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.Size = new System.Drawing.Size(73, 25);
            this.txtDebit.TabIndex = 1;
            this.txtDebit.Tag = "";
            this.txtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDebit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCredit_KeyDown);
            this.txtDebit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            // 
            // btnSDelete
            // 
            this.btnSDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSDelete.Location = new System.Drawing.Point(5, 13);
            this.btnSDelete.Name = "btnSDelete";
            this.btnSDelete.Size = new System.Drawing.Size(62, 28);
            this.btnSDelete.TabIndex = 6;
            this.btnSDelete.TabStop = false;
            this.btnSDelete.Text = "حذف";
            this.btnSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSDelete.UseVisualStyleBackColor = false;
            this.btnSDelete.Visible = false;
            this.btnSDelete.Click += new System.EventHandler(this.btnSDelete_Click);
            // 
            // txtAccountName
            // 
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.Location = new System.Drawing.Point(436, 57);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(249, 25);
            this.txtAccountName.TabIndex = 36;
            this.txtAccountName.TabStop = false;
            // 
            // btnAddSourc
            // 
            this.btnAddSourc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSourc.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnAddSourc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddSourc.Location = new System.Drawing.Point(5, 45);
            this.btnAddSourc.Name = "btnAddSourc";
            this.btnAddSourc.Size = new System.Drawing.Size(62, 28);
            this.btnAddSourc.TabIndex = 5;
            this.btnAddSourc.Tag = "S";
            this.btnAddSourc.Text = "إضافة";
            this.btnAddSourc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSourc.UseVisualStyleBackColor = false;
            this.btnAddSourc.Click += new System.EventHandler(this.btnAddSourc_Click);
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountNumber.Location = new System.Drawing.Point(578, 28);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.ReadOnly = true;
            this.txtAccountNumber.Size = new System.Drawing.Size(107, 25);
            this.txtAccountNumber.TabIndex = 2;
            this.txtAccountNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAccountNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountNumber_KeyDown);
            this.txtAccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alowOnlyNumber);
            // 
            // txtCredit
            // 
            this.txtCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCredit.Location = new System.Drawing.Point(768, 28);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(73, 25);
            this.txtCredit.TabIndex = 0;
            this.txtCredit.Tag = "";
            this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCredit_KeyDown);
            this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            // 
            // dgVouchers
            // 
            this.dgVouchers.AllowUserToAddRows = false;
            this.dgVouchers.AllowUserToDeleteRows = false;
            this.dgVouchers.AllowUserToResizeColumns = false;
            this.dgVouchers.AllowUserToResizeRows = false;
            this.dgVouchers.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgVouchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVouchers.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgVouchers.EnableHeadersVisualStyles = false;
            this.dgVouchers.GridColor = System.Drawing.Color.Black;
            this.dgVouchers.Location = new System.Drawing.Point(4, 154);
            this.dgVouchers.MultiSelect = false;
            this.dgVouchers.Name = "dgVouchers";
            this.dgVouchers.ReadOnly = true;
            this.dgVouchers.RowHeadersVisible = false;
            this.dgVouchers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgVouchers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVouchers.Size = new System.Drawing.Size(843, 160);
            this.dgVouchers.TabIndex = 1;
            this.dgVouchers.TabStop = false;
            this.dgVouchers.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgVouchers_RowsAdded);
            this.dgVouchers.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgVouchers_RowsRemoved);
            this.dgVouchers.DoubleClick += new System.EventHandler(this.dgVouchers_DoubleClick);
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(15, 41);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(49, 25);
            this.txtTransactionNo.TabIndex = 3;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTCr
            // 
            this.txtTCr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCr.Location = new System.Drawing.Point(5, 329);
            this.txtTCr.Name = "txtTCr";
            this.txtTCr.ReadOnly = true;
            this.txtTCr.Size = new System.Drawing.Size(83, 25);
            this.txtTCr.TabIndex = 40;
            this.txtTCr.TabStop = false;
            this.txtTCr.Tag = "";
            this.txtTCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTDb
            // 
            this.txtTDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDb.Location = new System.Drawing.Point(102, 329);
            this.txtTDb.Name = "txtTDb";
            this.txtTDb.ReadOnly = true;
            this.txtTDb.Size = new System.Drawing.Size(83, 25);
            this.txtTDb.TabIndex = 39;
            this.txtTDb.TabStop = false;
            this.txtTDb.Tag = "";
            this.txtTDb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dt
            // 
            this.dt.CalenderType = ((char)(0));
            this.dt.Date = new System.DateTime(0L);
            this.dt.Location = new System.Drawing.Point(653, 35);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(196, 30);
            this.dt.TabIndex = 153;
            this.dt.TabStop = false;
            this.dt.ValidateStatus = true;
            // 
            // txtPosted
            // 
            this.txtPosted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPosted.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtPosted.Location = new System.Drawing.Point(755, 323);
            this.txtPosted.Name = "txtPosted";
            this.txtPosted.ReadOnly = true;
            this.txtPosted.Size = new System.Drawing.Size(91, 25);
            this.txtPosted.TabIndex = 155;
            this.txtPosted.TabStop = false;
            this.txtPosted.Tag = "";
            this.txtPosted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(788, -2);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(73, 34);
            this.pn2.TabIndex = 157;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(40, 3);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(30, 31);
            this.btnLastRecord.TabIndex = 18;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // btnForward
            // 
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(4, 3);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(30, 31);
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
            this.pn1.Location = new System.Drawing.Point(1, 0);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(75, 37);
            this.pn1.TabIndex = 156;
            // 
            // btnBackward
            // 
            this.btnBackward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(41, 3);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(31, 31);
            this.btnBackward.TabIndex = 16;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.Navigate);
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(5, 3);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(30, 31);
            this.btnFirstRecord.TabIndex = 20;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(729, 323);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 38);
            this.button2.TabIndex = 39;
            this.button2.TabStop = false;
            this.button2.Text = "تحميل من ملف";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(711, 327);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 158;
            this.checkBox1.TabStop = false;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 389);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(260, 19);
            this.label5.TabIndex = 138;
            this.label5.Text = "F5 للبحث عن حساب داخل حقل رقم الحساب";
            // 
            // frmAccVoacher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(863, 436);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.txtPosted);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.txtTCr);
            this.Controls.Add(this.txtTDb);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.gbTrans);
            this.Controls.Add(this.dgVouchers);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.lblTitle);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmAccVoacher";
            this.Text = "القيود الماسبية";
            this.Load += new System.EventHandler(this.frmAccVoacher_Load);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlControl, 0);
            this.Controls.SetChildIndex(this.dgVouchers, 0);
            this.Controls.SetChildIndex(this.gbTrans, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.txtTDb, 0);
            this.Controls.SetChildIndex(this.txtTCr, 0);
            this.Controls.SetChildIndex(this.dt, 0);
            this.Controls.SetChildIndex(this.txtPosted, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.pnlControl.ResumeLayout(false);
            this.gbTrans.ResumeLayout(false);
            this.gbTrans.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).EndInit();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.FlowLayoutPanel pnlControl;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbTrans;
        private System.Windows.Forms.TextBox txtDebit;
        private System.Windows.Forms.Button btnSDelete;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Button btnAddSourc;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.TextBox txtCredit;
        private System.Windows.Forms.DataGridView dgVouchers;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TextBox txtTCr;
        private System.Windows.Forms.TextBox txtTDb;
        private CustomControl.DateTimeControl dt;
        private System.Windows.Forms.TextBox txtPosted;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFindCustomer;
        private System.Windows.Forms.Button btnNewCustomer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
    }
}
