namespace ZalveRix.GUI.Accounts.Vouchers
{
    partial class frmAdvNotes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgVouchers = new System.Windows.Forms.DataGridView();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.dt = new ZalveRix.CustomControl.DateTimeControl();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.gbTrans = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtyorref = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCenterCostDesc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCenterCostNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtTCr = new System.Windows.Forms.TextBox();
            this.txtTDb = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).BeginInit();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.gbTrans.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgVouchers
            // 
            this.dgVouchers.AllowUserToAddRows = false;
            this.dgVouchers.AllowUserToDeleteRows = false;
            this.dgVouchers.AllowUserToOrderColumns = true;
            this.dgVouchers.AllowUserToResizeColumns = false;
            this.dgVouchers.AllowUserToResizeRows = false;
            this.dgVouchers.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgVouchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVouchers.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgVouchers.EnableHeadersVisualStyles = false;
            this.dgVouchers.GridColor = System.Drawing.Color.Black;
            this.dgVouchers.Location = new System.Drawing.Point(10, 147);
            this.dgVouchers.MultiSelect = false;
            this.dgVouchers.Name = "dgVouchers";
            this.dgVouchers.ReadOnly = true;
            this.dgVouchers.RowHeadersVisible = false;
            this.dgVouchers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgVouchers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVouchers.Size = new System.Drawing.Size(908, 228);
            this.dgVouchers.TabIndex = 2;
            this.dgVouchers.TabStop = false;
            this.dgVouchers.DoubleClick += new System.EventHandler(this.dgVouchers_DoubleClick);
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(845, 0);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(73, 34);
            this.pn2.TabIndex = 163;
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
            this.pn1.Location = new System.Drawing.Point(6, 2);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(75, 37);
            this.pn1.TabIndex = 162;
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
            // dt
            // 
            this.dt.CalenderType = '\0';
            this.dt.Date = new System.DateTime(0L);
            this.dt.Location = new System.Drawing.Point(617, 12);
            this.dt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(222, 32);
            this.dt.TabIndex = 161;
            this.dt.TabStop = false;
            this.dt.ValidateStatus = true;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(86, 24);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(49, 25);
            this.txtTransactionNo.TabIndex = 160;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbTrans
            // 
            this.gbTrans.Controls.Add(this.label11);
            this.gbTrans.Controls.Add(this.txtyorref);
            this.gbTrans.Controls.Add(this.label7);
            this.gbTrans.Controls.Add(this.txtCenterCostDesc);
            this.gbTrans.Controls.Add(this.label6);
            this.gbTrans.Controls.Add(this.txtCenterCostNo);
            this.gbTrans.Controls.Add(this.label5);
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
            this.gbTrans.Location = new System.Drawing.Point(8, 43);
            this.gbTrans.Name = "gbTrans";
            this.gbTrans.Size = new System.Drawing.Size(905, 98);
            this.gbTrans.TabIndex = 0;
            this.gbTrans.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(196, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 19);
            this.label11.TabIndex = 175;
            this.label11.Text = "المرجع";
            // 
            // txtyorref
            // 
            this.txtyorref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtyorref.Location = new System.Drawing.Point(169, 31);
            this.txtyorref.Name = "txtyorref";
            this.txtyorref.Size = new System.Drawing.Size(89, 25);
            this.txtyorref.TabIndex = 4;
            this.txtyorref.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtyorref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveToNext);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(284, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 19);
            this.label7.TabIndex = 173;
            this.label7.Text = "مركـــــــــــــــز التكلفة";
            // 
            // txtCenterCostDesc
            // 
            this.txtCenterCostDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenterCostDesc.Location = new System.Drawing.Point(119, 64);
            this.txtCenterCostDesc.Name = "txtCenterCostDesc";
            this.txtCenterCostDesc.ReadOnly = true;
            this.txtCenterCostDesc.Size = new System.Drawing.Size(160, 25);
            this.txtCenterCostDesc.TabIndex = 172;
            this.txtCenterCostDesc.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 19);
            this.label6.TabIndex = 171;
            this.label6.Text = "رقم مركز التكلفة";
            // 
            // txtCenterCostNo
            // 
            this.txtCenterCostNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenterCostNo.Location = new System.Drawing.Point(87, 31);
            this.txtCenterCostNo.Name = "txtCenterCostNo";
            this.txtCenterCostNo.Size = new System.Drawing.Size(75, 25);
            this.txtCenterCostNo.TabIndex = 5;
            this.txtCenterCostNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCenterCostNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindCostCenter);
            this.txtCenterCostNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyNumber);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 19);
            this.label5.TabIndex = 169;
            this.label5.Text = "البيـــــــــــــــــــــــــــــــان";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(762, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 19);
            this.label4.TabIndex = 168;
            this.label4.Text = "الحســــــــــــــــــــاب";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(655, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 19);
            this.label3.TabIndex = 167;
            this.label3.Text = "رقم الحساب";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(769, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 19);
            this.label2.TabIndex = 166;
            this.label2.Text = "دائن";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(847, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 19);
            this.label1.TabIndex = 165;
            this.label1.Text = "مدين";
            // 
            // txtDesc
            // 
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(264, 32);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(366, 25);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveToNext);
            // 
            // txtDebit
            // 
            this.txtDebit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebit.Location = new System.Drawing.Point(748, 32);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.Size = new System.Drawing.Size(73, 25);
            this.txtDebit.TabIndex = 1;
            this.txtDebit.Tag = "";
            this.txtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDebit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveToNext);
            this.txtDebit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            this.txtDebit.Leave += new System.EventHandler(this.CheckAmountValue);
            // 
            // btnSDelete
            // 
            this.btnSDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSDelete.Location = new System.Drawing.Point(2, 59);
            this.btnSDelete.Name = "btnSDelete";
            this.btnSDelete.Size = new System.Drawing.Size(55, 35);
            this.btnSDelete.TabIndex = 37;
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
            this.txtAccountName.Location = new System.Drawing.Point(591, 64);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(167, 25);
            this.txtAccountName.TabIndex = 36;
            this.txtAccountName.TabStop = false;
            // 
            // btnAddSourc
            // 
            this.btnAddSourc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSourc.Image = global::ZalveRix.Properties.Resources.add16;
            this.btnAddSourc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddSourc.Location = new System.Drawing.Point(59, 59);
            this.btnAddSourc.Name = "btnAddSourc";
            this.btnAddSourc.Size = new System.Drawing.Size(55, 35);
            this.btnAddSourc.TabIndex = 35;
            this.btnAddSourc.Tag = "S";
            this.btnAddSourc.Text = "إضافة";
            this.btnAddSourc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSourc.UseVisualStyleBackColor = false;
            this.btnAddSourc.Click += new System.EventHandler(this.btnAddSourc_Click);
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountNumber.Location = new System.Drawing.Point(636, 32);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(107, 25);
            this.txtAccountNumber.TabIndex = 2;
            this.txtAccountNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAccountNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountNumber_KeyDown);
            this.txtAccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyNumber);
            // 
            // txtCredit
            // 
            this.txtCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCredit.Location = new System.Drawing.Point(826, 32);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(73, 25);
            this.txtCredit.TabIndex = 0;
            this.txtCredit.Tag = "";
            this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoveToNext);
            this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            this.txtCredit.Leave += new System.EventHandler(this.CheckAmountValue);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(403, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(109, 21);
            this.lblTitle.TabIndex = 159;
            this.lblTitle.Text = "القيود الإفتتاحية";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.button1);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(183, 423);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(609, 52);
            this.flowLayoutPanel1.TabIndex = 164;
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(526, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 43);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(440, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 43);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(354, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 43);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(268, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 43);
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
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(182, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 43);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do_Operation);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(96, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 43);
            this.button1.TabIndex = 66;
            this.button1.TabStop = false;
            this.button1.Tag = "Print";
            this.button1.Text = "F8";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Do_Operation);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(10, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 43);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do_Operation);
            // 
            // txtTCr
            // 
            this.txtTCr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCr.Location = new System.Drawing.Point(124, 16);
            this.txtTCr.Name = "txtTCr";
            this.txtTCr.ReadOnly = true;
            this.txtTCr.Size = new System.Drawing.Size(73, 25);
            this.txtTCr.TabIndex = 166;
            this.txtTCr.TabStop = false;
            this.txtTCr.Tag = "";
            this.txtTCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTDb
            // 
            this.txtTDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDb.Location = new System.Drawing.Point(3, 16);
            this.txtTDb.Name = "txtTDb";
            this.txtTDb.ReadOnly = true;
            this.txtTDb.Size = new System.Drawing.Size(77, 25);
            this.txtTDb.TabIndex = 165;
            this.txtTDb.TabStop = false;
            this.txtTDb.Tag = "";
            this.txtTDb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtTCr);
            this.groupBox1.Controls.Add(this.txtTDb);
            this.groupBox1.Location = new System.Drawing.Point(10, 375);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(243, 46);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الإجمــــــــــــالي";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(86, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 19);
            this.label9.TabIndex = 175;
            this.label9.Text = "دائن";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 19);
            this.label8.TabIndex = 174;
            this.label8.Text = "مدين";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(573, 381);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(346, 19);
            this.label10.TabIndex = 176;
            this.label10.Text = "* استخدم F5 للبحث عن الحسابات او مراكز التكلفة والعملاء";
            // 
            // frmAdvNotes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(928, 501);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.gbTrans);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgVouchers);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmAdvNotes";
            this.Text = "frmAdvVoachers";
            this.Load += new System.EventHandler(this.frmAdvNotes_Load);
            this.Controls.SetChildIndex(this.dgVouchers, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.gbTrans, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.dt, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgVouchers)).EndInit();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.gbTrans.ResumeLayout(false);
            this.gbTrans.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgVouchers;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.Button btnFirstRecord;
        private ZalveRix.CustomControl.DateTimeControl dt;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.GroupBox gbTrans;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TextBox txtDebit;
        private System.Windows.Forms.Button btnSDelete;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Button btnAddSourc;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.TextBox txtCredit;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCenterCostDesc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCenterCostNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTCr;
        private System.Windows.Forms.TextBox txtTDb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtyorref;
    }
}
