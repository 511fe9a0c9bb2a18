namespace ZalveRix.GUI.Accounts.Vouchers
{
    partial class frmVATExp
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
            this.txtCreditAcNo = new System.Windows.Forms.TextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.txtCreditAcName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVATNO = new System.Windows.Forms.TextBox();
            this.txtVATNAME = new System.Windows.Forms.TextBox();
            this.dt = new ZalveRix.CustomControl.DateTimeControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRefrance = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDebitAcName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDebitAcNo = new System.Windows.Forms.TextBox();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblVATPer = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAccFind = new System.Windows.Forms.Button();
            this.btnInvFind = new System.Windows.Forms.Button();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCreditAcNo
            // 
            this.txtCreditAcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditAcNo.Location = new System.Drawing.Point(99, 118);
            this.txtCreditAcNo.Name = "txtCreditAcNo";
            this.txtCreditAcNo.Size = new System.Drawing.Size(73, 25);
            this.txtCreditAcNo.TabIndex = 0;
            this.txtCreditAcNo.Tag = "C";
            this.txtCreditAcNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreditAcNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDebitAcNo_KeyDown);
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Location = new System.Drawing.Point(37, 120);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(54, 19);
            this.lblCredit.TabIndex = 4;
            this.lblCredit.Text = "المدين :";
            // 
            // txtCreditAcName
            // 
            this.txtCreditAcName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditAcName.Location = new System.Drawing.Point(177, 118);
            this.txtCreditAcName.Name = "txtCreditAcName";
            this.txtCreditAcName.ReadOnly = true;
            this.txtCreditAcName.Size = new System.Drawing.Size(221, 25);
            this.txtCreditAcName.TabIndex = 5;
            this.txtCreditAcName.TabStop = false;
            this.txtCreditAcName.Tag = "";
            this.txtCreditAcName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "البيان :";
            // 
            // txtDesc
            // 
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(99, 152);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(413, 25);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.Tag = "";
            this.txtDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 19);
            this.label2.TabIndex = 8;
            this.label2.Text = "المبلغ :";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(99, 185);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(73, 25);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Tag = "";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            // 
            // txtVAT
            // 
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Location = new System.Drawing.Point(337, 185);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(73, 25);
            this.txtVAT.TabIndex = 4;
            this.txtVAT.Tag = "";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 19);
            this.label3.TabIndex = 11;
            this.label3.Text = "الضريبة :";
            // 
            // txtVATNO
            // 
            this.txtVATNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNO.Location = new System.Drawing.Point(99, 220);
            this.txtVATNO.Name = "txtVATNO";
            this.txtVATNO.Size = new System.Drawing.Size(149, 25);
            this.txtVATNO.TabIndex = 5;
            this.txtVATNO.Tag = "";
            this.txtVATNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVATNAME
            // 
            this.txtVATNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNAME.Location = new System.Drawing.Point(310, 220);
            this.txtVATNAME.Name = "txtVATNAME";
            this.txtVATNAME.Size = new System.Drawing.Size(225, 25);
            this.txtVATNAME.TabIndex = 6;
            this.txtVATNAME.Tag = "";
            this.txtVATNAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dt
            // 
            this.dt.CalenderType = '\0';
            this.dt.Date = new System.DateTime(((long)(0)));
            this.dt.Location = new System.Drawing.Point(446, 37);
            this.dt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(190, 31);
            this.dt.TabIndex = 154;
            this.dt.ValidateStatus = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 19);
            this.label4.TabIndex = 155;
            this.label4.Text = "الرقم الضريبي :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(261, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 19);
            this.label5.TabIndex = 156;
            this.label5.Text = "الأسم :";
            // 
            // txtRefrance
            // 
            this.txtRefrance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefrance.Location = new System.Drawing.Point(573, 149);
            this.txtRefrance.Name = "txtRefrance";
            this.txtRefrance.Size = new System.Drawing.Size(74, 25);
            this.txtRefrance.TabIndex = 2;
            this.txtRefrance.Tag = "";
            this.txtRefrance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(517, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 19);
            this.label6.TabIndex = 158;
            this.label6.Text = "المرجع :";
            // 
            // txtDebitAcName
            // 
            this.txtDebitAcName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitAcName.Location = new System.Drawing.Point(177, 255);
            this.txtDebitAcName.Name = "txtDebitAcName";
            this.txtDebitAcName.ReadOnly = true;
            this.txtDebitAcName.Size = new System.Drawing.Size(221, 25);
            this.txtDebitAcName.TabIndex = 161;
            this.txtDebitAcName.TabStop = false;
            this.txtDebitAcName.Tag = "";
            this.txtDebitAcName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 19);
            this.label7.TabIndex = 160;
            this.label7.Text = "الدائن :";
            // 
            // txtDebitAcNo
            // 
            this.txtDebitAcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitAcNo.Location = new System.Drawing.Point(99, 255);
            this.txtDebitAcNo.Name = "txtDebitAcNo";
            this.txtDebitAcNo.Size = new System.Drawing.Size(73, 25);
            this.txtDebitAcNo.TabIndex = 7;
            this.txtDebitAcNo.Tag = "D";
            this.txtDebitAcNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDebitAcNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDebitAcNo_KeyDown);
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(581, 3);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(73, 34);
            this.pn2.TabIndex = 164;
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
            this.btnLastRecord.Click += new System.EventHandler(this.Navegations);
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
            this.btnForward.Click += new System.EventHandler(this.Navegations);
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Location = new System.Drawing.Point(13, 4);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(75, 37);
            this.pn1.TabIndex = 163;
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
            this.btnBackward.Click += new System.EventHandler(this.Navegations);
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
            this.btnFirstRecord.Click += new System.EventHandler(this.Navegations);
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(10, 47);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(49, 25);
            this.txtTransactionNo.TabIndex = 162;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(249, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(147, 21);
            this.lblTitle.TabIndex = 165;
            this.lblTitle.Text = "المصروفات الضريبية ";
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(90, 291);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(504, 52);
            this.flowLayoutPanel1.TabIndex = 166;
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(435, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 43);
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
            this.btnSave.Location = new System.Drawing.Point(363, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 43);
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
            this.btnEdit.Location = new System.Drawing.Point(291, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 43);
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
            this.btnCancel.Location = new System.Drawing.Point(219, 3);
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
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(147, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 43);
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
            this.button1.Location = new System.Drawing.Point(75, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 43);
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
            this.btnExit.Location = new System.Drawing.Point(3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 43);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do_Operation);
            // 
            // lblVATPer
            // 
            this.lblVATPer.AutoSize = true;
            this.lblVATPer.Location = new System.Drawing.Point(215, 186);
            this.lblVATPer.Name = "lblVATPer";
            this.lblVATPer.Size = new System.Drawing.Size(20, 19);
            this.lblVATPer.TabIndex = 167;
            this.lblVATPer.Text = "%";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.Controls.Add(this.btnAccFind);
            this.flowLayoutPanel2.Controls.Add(this.btnInvFind);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(99, 71);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(435, 39);
            this.flowLayoutPanel2.TabIndex = 168;
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Image = global::ZalveRix.Properties.Resources.add16;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(322, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 36);
            this.btnAdd.TabIndex = 169;
            this.btnAdd.Text = "إضافة حساب";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAccFind
            // 
            this.btnAccFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAccFind.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAccFind.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnAccFind.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccFind.Location = new System.Drawing.Point(201, 2);
            this.btnAccFind.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAccFind.Name = "btnAccFind";
            this.btnAccFind.Size = new System.Drawing.Size(115, 36);
            this.btnAccFind.TabIndex = 170;
            this.btnAccFind.Tag = "";
            this.btnAccFind.Text = "بحث عن حساب";
            this.btnAccFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccFind.UseVisualStyleBackColor = false;
            this.btnAccFind.Click += new System.EventHandler(this.btnAccFind_Click);
            // 
            // btnInvFind
            // 
            this.btnInvFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvFind.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvFind.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInvFind.Location = new System.Drawing.Point(75, 2);
            this.btnInvFind.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInvFind.Name = "btnInvFind";
            this.btnInvFind.Size = new System.Drawing.Size(120, 36);
            this.btnInvFind.TabIndex = 171;
            this.btnInvFind.Text = "بحث عن فاتورة";
            this.btnInvFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvFind.UseVisualStyleBackColor = false;
            // 
            // frmVATExp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(657, 384);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.lblVATPer);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.txtDebitAcName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDebitAcNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRefrance);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.txtVATNAME);
            this.Controls.Add(this.txtVATNO);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCreditAcName);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.txtCreditAcNo);
            this.Controls.Add(this.label4);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmVATExp";
            this.Text = "مصروفات ضريبية";
            this.Load += new System.EventHandler(this.frmVATExp_Load);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtCreditAcNo, 0);
            this.Controls.SetChildIndex(this.lblCredit, 0);
            this.Controls.SetChildIndex(this.txtCreditAcName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDesc, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.txtVAT, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtVATNO, 0);
            this.Controls.SetChildIndex(this.txtVATNAME, 0);
            this.Controls.SetChildIndex(this.dt, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtRefrance, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtDebitAcNo, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtDebitAcName, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lblVATPer, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtCreditAcNo;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.TextBox txtCreditAcName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVATNO;
        private System.Windows.Forms.TextBox txtVATNAME;
        private ZalveRix.CustomControl.DateTimeControl dt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRefrance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDebitAcName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDebitAcNo;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblVATPer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAccFind;
        private System.Windows.Forms.Button btnInvFind;
    }
}
