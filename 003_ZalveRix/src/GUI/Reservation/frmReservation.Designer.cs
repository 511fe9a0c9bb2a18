namespace ZalveRix.GUI.Reservation
{
    partial class frmReservation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbCustomers = new System.Windows.Forms.GroupBox();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.btnNewCustomer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.txtReservationNo = new System.Windows.Forms.TextBox();
            this.lblTransactionNo = new System.Windows.Forms.Label();
            this.gbFinishing = new System.Windows.Forms.GroupBox();
            this.dtDelevery = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.gbServices = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.btnAddItems = new System.Windows.Forms.Button();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.cmbDisc = new System.Windows.Forms.ComboBox();
            this.txtRamining = new System.Windows.Forms.TextBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbPaid = new System.Windows.Forms.GroupBox();
            this.txtPaid = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dg = new System.Windows.Forms.DataGridView();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.btnBackward = new System.Windows.Forms.Button();
            this.dtCurrent = new ZalveRix.CustomControl.DateTimeControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.gbCustomers.SuspendLayout();
            this.gbFinishing.SuspendLayout();
            this.gbServices.SuspendLayout();
            this.gbTotals.SuspendLayout();
            this.gbPaid.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.gbStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCustomers
            // 
            this.gbCustomers.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbCustomers.Controls.Add(this.btnFindCustomer);
            this.gbCustomers.Controls.Add(this.btnNewCustomer);
            this.gbCustomers.Controls.Add(this.label2);
            this.gbCustomers.Controls.Add(this.label1);
            this.gbCustomers.Controls.Add(this.txtMobile);
            this.gbCustomers.Controls.Add(this.txtCustomerName);
            this.gbCustomers.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.gbCustomers.Location = new System.Drawing.Point(78, 67);
            this.gbCustomers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCustomers.Name = "gbCustomers";
            this.gbCustomers.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCustomers.Size = new System.Drawing.Size(548, 42);
            this.gbCustomers.TabIndex = 0;
            this.gbCustomers.TabStop = false;
            this.gbCustomers.Text = "العميل";
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnFindCustomer.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnFindCustomer.Location = new System.Drawing.Point(11, 15);
            this.btnFindCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(26, 20);
            this.btnFindCustomer.TabIndex = 117;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnNewCustomer.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNewCustomer.Location = new System.Drawing.Point(39, 15);
            this.btnNewCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(26, 20);
            this.btnNewCustomer.TabIndex = 116;
            this.btnNewCustomer.UseVisualStyleBackColor = false;
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(170, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "الجوال :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(484, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "الإسم  :";
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Location = new System.Drawing.Point(69, 15);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(95, 20);
            this.txtMobile.TabIndex = 113;
            this.txtMobile.TabStop = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new System.Drawing.Point(231, 15);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(248, 20);
            this.txtCustomerName.TabIndex = 112;
            this.txtCustomerName.TabStop = false;
            // 
            // txtReservationNo
            // 
            this.txtReservationNo.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtReservationNo.Location = new System.Drawing.Point(59, 45);
            this.txtReservationNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReservationNo.Name = "txtReservationNo";
            this.txtReservationNo.ReadOnly = true;
            this.txtReservationNo.Size = new System.Drawing.Size(58, 20);
            this.txtReservationNo.TabIndex = 113;
            this.txtReservationNo.TabStop = false;
            // 
            // lblTransactionNo
            // 
            this.lblTransactionNo.AutoSize = true;
            this.lblTransactionNo.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblTransactionNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTransactionNo.Location = new System.Drawing.Point(15, 50);
            this.lblTransactionNo.Name = "lblTransactionNo";
            this.lblTransactionNo.Size = new System.Drawing.Size(46, 12);
            this.lblTransactionNo.TabIndex = 112;
            this.lblTransactionNo.Text = "رقم الحجز";
            // 
            // gbFinishing
            // 
            this.gbFinishing.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbFinishing.Controls.Add(this.dtDelevery);
            this.gbFinishing.Controls.Add(this.label4);
            this.gbFinishing.Controls.Add(this.txtNote);
            this.gbFinishing.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.gbFinishing.Location = new System.Drawing.Point(10, 114);
            this.gbFinishing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFinishing.Name = "gbFinishing";
            this.gbFinishing.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFinishing.Size = new System.Drawing.Size(645, 42);
            this.gbFinishing.TabIndex = 1;
            this.gbFinishing.TabStop = false;
            this.gbFinishing.Text = "التسليم ";
            // 
            // dtDelevery
            // 
            this.dtDelevery.CustomFormat = "yyyy/MM/dd hh:mm tt";
            this.dtDelevery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDelevery.Location = new System.Drawing.Point(10, 18);
            this.dtDelevery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtDelevery.Name = "dtDelevery";
            this.dtDelevery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDelevery.Size = new System.Drawing.Size(139, 20);
            this.dtDelevery.TabIndex = 119;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(568, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 118;
            this.label4.Text = "ملاحظات :";
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Location = new System.Drawing.Point(210, 17);
            this.txtNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(353, 20);
            this.txtNote.TabIndex = 1;
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // gbServices
            // 
            this.gbServices.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbServices.Controls.Add(this.label13);
            this.gbServices.Controls.Add(this.label12);
            this.gbServices.Controls.Add(this.txtUnit);
            this.gbServices.Controls.Add(this.btnAddItems);
            this.gbServices.Controls.Add(this.txtPrice);
            this.gbServices.Controls.Add(this.txtQty);
            this.gbServices.Controls.Add(this.txtDesc);
            this.gbServices.Controls.Add(this.txtCode);
            this.gbServices.Controls.Add(this.label11);
            this.gbServices.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.gbServices.Location = new System.Drawing.Point(10, 155);
            this.gbServices.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbServices.Name = "gbServices";
            this.gbServices.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbServices.Size = new System.Drawing.Size(645, 48);
            this.gbServices.TabIndex = 2;
            this.gbServices.TabStop = false;
            this.gbServices.Text = "الخدمات";
            this.gbServices.Enter += new System.EventHandler(this.gbServices_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label13.Location = new System.Drawing.Point(87, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 125;
            this.label13.Text = "الكمية";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label12.Location = new System.Drawing.Point(159, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 124;
            this.label12.Text = "السعر ";
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.Location = new System.Drawing.Point(232, 23);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(62, 20);
            this.txtUnit.TabIndex = 123;
            this.txtUnit.TabStop = false;
            // 
            // btnAddItems
            // 
            this.btnAddItems.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnAddItems.Image = global::ZalveRix.Properties.Resources.add16;
            this.btnAddItems.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddItems.Location = new System.Drawing.Point(10, 22);
            this.btnAddItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddItems.Name = "btnAddItems";
            this.btnAddItems.Size = new System.Drawing.Size(57, 20);
            this.btnAddItems.TabIndex = 118;
            this.btnAddItems.Text = "إضافة";
            this.btnAddItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddItems.UseVisualStyleBackColor = false;
            this.btnAddItems.Click += new System.EventHandler(this.btnAddItems_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.Location = new System.Drawing.Point(147, 22);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(62, 20);
            this.txtPrice.TabIndex = 122;
            this.txtPrice.TabStop = false;
            this.txtPrice.Click += new System.EventHandler(this.ChangePrice);
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(86, 22);
            this.txtQty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(41, 20);
            this.txtQty.TabIndex = 121;
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(299, 23);
            this.txtDesc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.Size = new System.Drawing.Size(264, 20);
            this.txtDesc.TabIndex = 119;
            this.txtDesc.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(568, 23);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(70, 20);
            this.txtCode.TabIndex = 118;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label11.Location = new System.Drawing.Point(243, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 118;
            this.label11.Text = "الوحدة ";
            // 
            // gbTotals
            // 
            this.gbTotals.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbTotals.Controls.Add(this.txtVAT);
            this.gbTotals.Controls.Add(this.cmbDisc);
            this.gbTotals.Controls.Add(this.txtRamining);
            this.gbTotals.Controls.Add(this.txtNet);
            this.gbTotals.Controls.Add(this.txtDiscount);
            this.gbTotals.Controls.Add(this.txtTotal);
            this.gbTotals.Controls.Add(this.label7);
            this.gbTotals.Controls.Add(this.label9);
            this.gbTotals.Controls.Add(this.label8);
            this.gbTotals.Controls.Add(this.label6);
            this.gbTotals.Controls.Add(this.label5);
            this.gbTotals.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.gbTotals.Location = new System.Drawing.Point(129, 364);
            this.gbTotals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbTotals.Size = new System.Drawing.Size(590, 42);
            this.gbTotals.TabIndex = 5;
            this.gbTotals.TabStop = false;
            this.gbTotals.Text = "الإجمالي";
            this.gbTotals.Enter += new System.EventHandler(this.gbTotals_Enter);
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtVAT.Location = new System.Drawing.Point(231, 15);
            this.txtVAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(41, 24);
            this.txtVAT.TabIndex = 137;
            this.txtVAT.TabStop = false;
            this.txtVAT.Text = "0000";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbDisc
            // 
            this.cmbDisc.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.cmbDisc.Enabled = false;
            this.cmbDisc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDisc.FormattingEnabled = true;
            this.cmbDisc.Items.AddRange(new object[] {
            "%",
            "="});
            this.cmbDisc.Location = new System.Drawing.Point(325, 15);
            this.cmbDisc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDisc.Name = "cmbDisc";
            this.cmbDisc.Size = new System.Drawing.Size(32, 21);
            this.cmbDisc.TabIndex = 135;
            // 
            // txtRamining
            // 
            this.txtRamining.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtRamining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRamining.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtRamining.Location = new System.Drawing.Point(3, 15);
            this.txtRamining.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRamining.Name = "txtRamining";
            this.txtRamining.ReadOnly = true;
            this.txtRamining.Size = new System.Drawing.Size(58, 24);
            this.txtRamining.TabIndex = 124;
            this.txtRamining.TabStop = false;
            this.txtRamining.Text = "0000";
            this.txtRamining.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtNet.Location = new System.Drawing.Point(111, 15);
            this.txtNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(61, 24);
            this.txtNet.TabIndex = 122;
            this.txtNet.TabStop = false;
            this.txtNet.Text = "0000";
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.Location = new System.Drawing.Point(361, 15);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(68, 24);
            this.txtDiscount.TabIndex = 120;
            this.txtDiscount.TabStop = false;
            this.txtDiscount.Text = "0000";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotal.Location = new System.Drawing.Point(478, 15);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(52, 24);
            this.txtTotal.TabIndex = 118;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0000";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label7.Location = new System.Drawing.Point(171, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 121;
            this.label7.Text = "الإجمالي :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label9.Location = new System.Drawing.Point(273, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 136;
            this.label9.Text = "الضريبة :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label8.Location = new System.Drawing.Point(64, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 123;
            this.label8.Text = "الباقي :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label6.Location = new System.Drawing.Point(429, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 119;
            this.label6.Text = "الخصم :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label5.Location = new System.Drawing.Point(530, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "المجموع :";
            // 
            // gbPaid
            // 
            this.gbPaid.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbPaid.Controls.Add(this.txtPaid);
            this.gbPaid.Controls.Add(this.label10);
            this.gbPaid.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.gbPaid.Location = new System.Drawing.Point(10, 364);
            this.gbPaid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbPaid.Name = "gbPaid";
            this.gbPaid.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbPaid.Size = new System.Drawing.Size(116, 42);
            this.gbPaid.TabIndex = 4;
            this.gbPaid.TabStop = false;
            this.gbPaid.Text = "المبلغ الواصل ";
            // 
            // txtPaid
            // 
            this.txtPaid.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            this.txtPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaid.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtPaid.Location = new System.Drawing.Point(9, 15);
            this.txtPaid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.Size = new System.Drawing.Size(58, 24);
            this.txtPaid.TabIndex = 118;
            this.txtPaid.TabStop = false;
            this.txtPaid.Text = "0000";
            this.txtPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPaid.TextChanged += new System.EventHandler(this.txtPaid_TextChanged);
            this.txtPaid.Leave += new System.EventHandler(this.txtPaid_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label10.Location = new System.Drawing.Point(65, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 118;
            this.label10.Text = "الواصل :";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(663, 131);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(56, 213);
            this.flowLayoutPanel1.TabIndex = 130;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(0, 2);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(53, 30);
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
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnSave.Image = global::ZalveRix.Properties.Resources.save32;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(0, 36);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 30);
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
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(0, 70);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(53, 30);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(0, 104);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 30);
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
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(0, 138);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(53, 30);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.TabStop = false;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(0, 172);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Tag = "Exit";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.Do);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemCode,
            this.ItemDesc,
            this.UnitName,
            this.ItemPrice,
            this.VAT,
            this.ItemQty});
            this.dg.Location = new System.Drawing.Point(10, 208);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.Size = new System.Drawing.Size(645, 151);
            this.dg.TabIndex = 3;
            this.dg.DoubleClick += new System.EventHandler(this.dgTransactionDetails_DoubleClick);
            // 
            // ItemCode
            // 
            this.ItemCode.FillWeight = 55F;
            this.ItemCode.HeaderText = "الكود";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.ReadOnly = true;
            // 
            // ItemDesc
            // 
            this.ItemDesc.HeaderText = "الوصف";
            this.ItemDesc.Name = "ItemDesc";
            this.ItemDesc.ReadOnly = true;
            this.ItemDesc.Width = 250;
            // 
            // UnitName
            // 
            this.UnitName.FillWeight = 65F;
            this.UnitName.HeaderText = "الوحدة";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // ItemPrice
            // 
            dataGridViewCellStyle1.Format = "n";
            this.ItemPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.ItemPrice.FillWeight = 65F;
            this.ItemPrice.HeaderText = "السعر";
            this.ItemPrice.Name = "ItemPrice";
            this.ItemPrice.ReadOnly = true;
            // 
            // VAT
            // 
            dataGridViewCellStyle2.Format = "n";
            this.VAT.DefaultCellStyle = dataGridViewCellStyle2;
            this.VAT.HeaderText = "الضريبة";
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            // 
            // ItemQty
            // 
            this.ItemQty.FillWeight = 65F;
            this.ItemQty.HeaderText = "الكمية";
            this.ItemQty.Name = "ItemQty";
            this.ItemQty.ReadOnly = true;
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(649, 11);
            this.pn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(66, 30);
            this.pn2.TabIndex = 132;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(37, 2);
            this.btnLastRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(26, 25);
            this.btnLastRecord.TabIndex = 18;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.Browse_Reservations);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(5, 2);
            this.btnForward.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(26, 25);
            this.btnForward.TabIndex = 17;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.Browse_Reservations);
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Location = new System.Drawing.Point(10, 7);
            this.pn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(66, 33);
            this.pn1.TabIndex = 131;
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(37, 2);
            this.btnFirstRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(26, 25);
            this.btnFirstRecord.TabIndex = 20;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.Browse_Reservations);
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(4, 2);
            this.btnBackward.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(27, 25);
            this.btnBackward.TabIndex = 16;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.Browse_Reservations);
            // 
            // dtCurrent
            // 
            this.dtCurrent.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtCurrent.CalenderType = '\0';
            this.dtCurrent.Date = new System.DateTime(((long)(0)));
            this.dtCurrent.Location = new System.Drawing.Point(525, 45);
            this.dtCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtCurrent.Name = "dtCurrent";
            this.dtCurrent.Size = new System.Drawing.Size(190, 26);
            this.dtCurrent.TabIndex = 134;
            this.dtCurrent.ValidateStatus = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(15, 409);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(284, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "* للبحث عن الأصناف استخدم F5  - لحذف صنف استخدم F11";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label14.Location = new System.Drawing.Point(310, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 17);
            this.label14.TabIndex = 135;
            this.label14.Text = "الحجوزات";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label15.Location = new System.Drawing.Point(487, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 12);
            this.label15.TabIndex = 136;
            this.label15.Text = "التاريخ :";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblStatus.Location = new System.Drawing.Point(15, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(67, 19);
            this.lblStatus.TabIndex = 137;
            this.lblStatus.Text = "ملغـــــي";
            // 
            // gbStatus
            // 
            this.gbStatus.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.gbStatus.Controls.Add(this.lblStatus);
            this.gbStatus.Location = new System.Drawing.Point(631, 69);
            this.gbStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbStatus.Size = new System.Drawing.Size(87, 40);
            this.gbStatus.TabIndex = 138;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "الحالة";
            this.gbStatus.Visible = false;
            // 
            // frmReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(728, 453);
            this.Controls.Add(this.gbStatus);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtCurrent);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbPaid);
            this.Controls.Add(this.gbTotals);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.gbServices);
            this.Controls.Add(this.gbFinishing);
            this.Controls.Add(this.lblTransactionNo);
            this.Controls.Add(this.txtReservationNo);
            this.Controls.Add(this.gbCustomers);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmReservation";
            this.Text = "إدارة الحجوزات";
            this.Load += new System.EventHandler(this.frmReservation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReservation_KeyDown);
            this.Controls.SetChildIndex(this.gbCustomers, 0);
            this.Controls.SetChildIndex(this.txtReservationNo, 0);
            this.Controls.SetChildIndex(this.lblTransactionNo, 0);
            this.Controls.SetChildIndex(this.gbFinishing, 0);
            this.Controls.SetChildIndex(this.gbServices, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.gbTotals, 0);
            this.Controls.SetChildIndex(this.gbPaid, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.dtCurrent, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.gbStatus, 0);
            this.gbCustomers.ResumeLayout(false);
            this.gbCustomers.PerformLayout();
            this.gbFinishing.ResumeLayout(false);
            this.gbFinishing.PerformLayout();
            this.gbServices.ResumeLayout(false);
            this.gbServices.PerformLayout();
            this.gbTotals.ResumeLayout(false);
            this.gbTotals.PerformLayout();
            this.gbPaid.ResumeLayout(false);
            this.gbPaid.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbCustomers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button btnFindCustomer;
        private System.Windows.Forms.Button btnNewCustomer;
        private System.Windows.Forms.TextBox txtReservationNo;
        private System.Windows.Forms.Label lblTransactionNo;
        private System.Windows.Forms.GroupBox gbFinishing;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.GroupBox gbServices;
        private System.Windows.Forms.Button btnAddItems;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.GroupBox gbPaid;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPaid;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRamining;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.Button btnBackward;
        private ZalveRix.CustomControl.DateTimeControl dtCurrent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDisc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemQty;
        private System.Windows.Forms.DateTimePicker dtDelevery;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox gbStatus;
    }
}
