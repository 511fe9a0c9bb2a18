namespace ZalveRix.Notes
{
    partial class frmNotes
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
            this.components = new System.ComponentModel.Container();
            this.lblNoteType = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblNoteNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtTranDesc = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtDbAccountNo = new System.Windows.Forms.TextBox();
            this.txtDbAccountName = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.txtCrAccountNo = new System.Windows.Forms.TextBox();
            this.txtCrAccountName = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewCustomer = new System.Windows.Forms.Button();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.btnDbSearch = new System.Windows.Forms.Button();
            this.btnCrSearch = new System.Windows.Forms.Button();
            this.lblCr = new System.Windows.Forms.Label();
            this.btnBook = new System.Windows.Forms.Button();
            this.txtBook = new System.Windows.Forms.TextBox();
            this.pnlSalesMan = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSALESMAN = new System.Windows.Forms.TextBox();
            this.btnSalesManList = new System.Windows.Forms.Button();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.dtDate = new ZalveRix.CustomControl.DateTimeControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUsers = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMCNO = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbMethods = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.pnlAccountBalance = new System.Windows.Forms.Panel();
            this.txtAccountBalance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAmountByLetters = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.ckOption2Printing = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.pnlSalesMan.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlAccountBalance.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNoteType
            // 
            this.lblNoteType.AutoSize = true;
            this.lblNoteType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteType.Location = new System.Drawing.Point(357, 1);
            this.lblNoteType.Name = "lblNoteType";
            this.lblNoteType.Size = new System.Drawing.Size(0, 15);
            this.lblNoteType.TabIndex = 10;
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(117, 27);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(523, 48);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(454, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 43);
            this.btnNew.TabIndex = 25;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnNew, "جديد");
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(382, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 43);
            this.btnSave.TabIndex = 12;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSave, "حفظ");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(310, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 43);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnEdit, "تعديل");
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop32;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(238, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 43);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnCancel, "إلغاء");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.Do);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(166, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 43);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(94, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(66, 43);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.TabStop = false;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrint, "طباعة");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(26, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(62, 43);
            this.btnExit.TabIndex = 47;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do);
            // 
            // lblNoteNo
            // 
            this.lblNoteNo.AutoSize = true;
            this.lblNoteNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblNoteNo.Location = new System.Drawing.Point(16, 127);
            this.lblNoteNo.Name = "lblNoteNo";
            this.lblNoteNo.Size = new System.Drawing.Size(36, 13);
            this.lblNoteNo.TabIndex = 43;
            this.lblNoteNo.Text = "مستند";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblDate.Location = new System.Drawing.Point(468, 95);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "التاريخ ";
            // 
            // txtTranDesc
            // 
            this.txtTranDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTranDesc.Location = new System.Drawing.Point(67, 123);
            this.txtTranDesc.Name = "txtTranDesc";
            this.txtTranDesc.ReadOnly = true;
            this.txtTranDesc.Size = new System.Drawing.Size(142, 25);
            this.txtTranDesc.TabIndex = 41;
            this.txtTranDesc.TabStop = false;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAmount.Location = new System.Drawing.Point(534, 267);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(34, 13);
            this.lblAmount.TabIndex = 38;
            this.lblAmount.Text = "المبلغ";
            this.lblAmount.Click += new System.EventHandler(this.lblAmount_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(583, 262);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(95, 25);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress_1);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblDesc.Location = new System.Drawing.Point(18, 228);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(32, 13);
            this.lblDesc.TabIndex = 34;
            this.lblDesc.Text = "البيان";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(119, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "الحساب ";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblAccount.Location = new System.Drawing.Point(121, 153);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(45, 13);
            this.lblAccount.TabIndex = 32;
            this.lblAccount.Text = "الحساب ";
            // 
            // txtDbAccountNo
            // 
            this.txtDbAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDbAccountNo.Location = new System.Drawing.Point(121, 263);
            this.txtDbAccountNo.Name = "txtDbAccountNo";
            this.txtDbAccountNo.Size = new System.Drawing.Size(72, 25);
            this.txtDbAccountNo.TabIndex = 4;
            this.txtDbAccountNo.Tag = "D";
            this.txtDbAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHand);
            this.txtDbAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccount2No_KeyPress);
            this.txtDbAccountNo.Leave += new System.EventHandler(this.Fill_Account_Info_Event);
            // 
            // txtDbAccountName
            // 
            this.txtDbAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDbAccountName.Enabled = false;
            this.txtDbAccountName.Location = new System.Drawing.Point(200, 263);
            this.txtDbAccountName.Name = "txtDbAccountName";
            this.txtDbAccountName.Size = new System.Drawing.Size(271, 25);
            this.txtDbAccountName.TabIndex = 5;
            this.txtDbAccountName.TabStop = false;
            // 
            // txtNotes
            // 
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes.Location = new System.Drawing.Point(57, 223);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(472, 25);
            this.txtNotes.TabIndex = 2;
            // 
            // txtCrAccountNo
            // 
            this.txtCrAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCrAccountNo.Location = new System.Drawing.Point(121, 169);
            this.txtCrAccountNo.Name = "txtCrAccountNo";
            this.txtCrAccountNo.Size = new System.Drawing.Size(72, 25);
            this.txtCrAccountNo.TabIndex = 0;
            this.txtCrAccountNo.Tag = "C";
            this.txtCrAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHand);
            this.txtCrAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountNo_KeyPress);
            this.txtCrAccountNo.Leave += new System.EventHandler(this.Fill_Account_Info_Event);
            // 
            // txtCrAccountName
            // 
            this.txtCrAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCrAccountName.Enabled = false;
            this.txtCrAccountName.Location = new System.Drawing.Point(200, 170);
            this.txtCrAccountName.Name = "txtCrAccountName";
            this.txtCrAccountName.Size = new System.Drawing.Size(271, 25);
            this.txtCrAccountName.TabIndex = 1;
            this.txtCrAccountName.TabStop = false;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Enabled = false;
            this.txtTransactionNo.Location = new System.Drawing.Point(25, 88);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.Size = new System.Drawing.Size(82, 25);
            this.txtTransactionNo.TabIndex = 40;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransactionNo_KeyDown);
            this.txtTransactionNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransactionNo_KeyPress);
            this.txtTransactionNo.Leave += new System.EventHandler(this.txtTransactionNo_Leave);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewCustomer.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNewCustomer.Location = new System.Drawing.Point(45, 10);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(34, 33);
            this.btnNewCustomer.TabIndex = 132;
            this.toolTip1.SetToolTip(this.btnNewCustomer, "عميل جديد");
            this.btnNewCustomer.UseVisualStyleBackColor = false;
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindCustomer.Location = new System.Drawing.Point(82, 10);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(35, 33);
            this.btnFindCustomer.TabIndex = 131;
            this.btnFindCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnFindCustomer, "البحث عن عميل");
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearCustomer.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnClearCustomer.Location = new System.Drawing.Point(7, 10);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(37, 33);
            this.btnClearCustomer.TabIndex = 133;
            this.toolTip1.SetToolTip(this.btnClearCustomer, "مسح العميل");
            this.btnClearCustomer.UseVisualStyleBackColor = false;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(648, 3);
            this.pn2.Name = "pn2";
            this.pn2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pn2.Size = new System.Drawing.Size(89, 40);
            this.pn2.TabIndex = 45;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(51, 3);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(35, 36);
            this.btnLastRecord.TabIndex = 29;
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.btnLastRecord_Click);
            // 
            // btnForward
            // 
            this.btnForward.TabStop = false;
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(10, 3);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(35, 36);
            this.btnForward.TabIndex = 28;
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Location = new System.Drawing.Point(12, 7);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(89, 40);
            this.pn1.TabIndex = 46;
            // 
            // btnBackward
            // 
            this.btnBackward.TabStop = false;
            this.btnBackward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(50, 3);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(36, 36);
            this.btnBackward.TabIndex = 27;
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(9, 3);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(35, 36);
            this.btnFirstRecord.TabIndex = 30;
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.btnFirstRecord_Click);
            // 
            // btnDbSearch
            // 
            this.btnDbSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDbSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnDbSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDbSearch.Location = new System.Drawing.Point(15, 259);
            this.btnDbSearch.Name = "btnDbSearch";
            this.btnDbSearch.Size = new System.Drawing.Size(97, 32);
            this.btnDbSearch.TabIndex = 6;
            this.btnDbSearch.TabStop = false;
            this.btnDbSearch.Tag = "D";
            this.btnDbSearch.Text = "بحث";
            this.btnDbSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDbSearch.UseVisualStyleBackColor = false;
            this.btnDbSearch.Click += new System.EventHandler(this.Find_Accounts);
            // 
            // btnCrSearch
            // 
            this.btnCrSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrSearch.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnCrSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnCrSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrSearch.Location = new System.Drawing.Point(16, 165);
            this.btnCrSearch.Name = "btnCrSearch";
            this.btnCrSearch.Size = new System.Drawing.Size(97, 33);
            this.btnCrSearch.TabIndex = 6;
            this.btnCrSearch.TabStop = false;
            this.btnCrSearch.Tag = "C";
            this.btnCrSearch.Text = "بحث";
            this.btnCrSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrSearch.UseVisualStyleBackColor = false;
            this.btnCrSearch.Click += new System.EventHandler(this.Find_Accounts);
            // 
            // lblCr
            // 
            this.lblCr.AutoSize = true;
            this.lblCr.Location = new System.Drawing.Point(224, 148);
            this.lblCr.Name = "lblCr";
            this.lblCr.Size = new System.Drawing.Size(33, 19);
            this.lblCr.TabIndex = 47;
            this.lblCr.Text = "----";
            // 
            // btnBook
            // 
            this.btnBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBook.Image = global::ZalveRix.Properties.Resources.book16;
            this.btnBook.Location = new System.Drawing.Point(152, 86);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(31, 29);
            this.btnBook.TabIndex = 48;
            this.btnBook.TabStop = false;
            this.btnBook.UseVisualStyleBackColor = false;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // txtBook
            // 
            this.txtBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBook.Enabled = false;
            this.txtBook.Location = new System.Drawing.Point(115, 88);
            this.txtBook.Name = "txtBook";
            this.txtBook.Size = new System.Drawing.Size(31, 25);
            this.txtBook.TabIndex = 49;
            this.txtBook.TabStop = false;
            // 
            // pnlSalesMan
            // 
            this.pnlSalesMan.Controls.Add(this.label5);
            this.pnlSalesMan.Controls.Add(this.txtSALESMAN);
            this.pnlSalesMan.Controls.Add(this.btnSalesManList);
            this.pnlSalesMan.Location = new System.Drawing.Point(10, 334);
            this.pnlSalesMan.Name = "pnlSalesMan";
            this.pnlSalesMan.Size = new System.Drawing.Size(388, 35);
            this.pnlSalesMan.TabIndex = 158;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(321, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 19);
            this.label5.TabIndex = 155;
            this.label5.Text = "المحصل :";
            // 
            // txtSALESMAN
            // 
            this.txtSALESMAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSALESMAN.Location = new System.Drawing.Point(112, 6);
            this.txtSALESMAN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtSALESMAN.Name = "txtSALESMAN";
            this.txtSALESMAN.ReadOnly = true;
            this.txtSALESMAN.Size = new System.Drawing.Size(201, 25);
            this.txtSALESMAN.TabIndex = 154;
            this.txtSALESMAN.TabStop = false;
            this.txtSALESMAN.Tag = "S";
            // 
            // btnSalesManList
            // 
            this.btnSalesManList.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalesManList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalesManList.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnSalesManList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesManList.Location = new System.Drawing.Point(6, 3);
            this.btnSalesManList.Name = "btnSalesManList";
            this.btnSalesManList.Size = new System.Drawing.Size(99, 29);
            this.btnSalesManList.TabIndex = 156;
            this.btnSalesManList.TabStop = false;
            this.btnSalesManList.Text = "المندوبين";
            this.btnSalesManList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalesManList.UseVisualStyleBackColor = false;
            this.btnSalesManList.Click += new System.EventHandler(this.btnSalesManList_Click);
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add(this.btnClearCustomer);
            this.gbCustomer.Controls.Add(this.btnNewCustomer);
            this.gbCustomer.Controls.Add(this.btnFindCustomer);
            this.gbCustomer.Controls.Add(this.txtCustomerName);
            this.gbCustomer.Location = new System.Drawing.Point(404, 324);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbCustomer.Size = new System.Drawing.Size(346, 48);
            this.gbCustomer.TabIndex = 159;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "العملاء";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new System.Drawing.Point(120, 17);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(212, 25);
            this.txtCustomerName.TabIndex = 12;
            this.txtCustomerName.TabStop = false;
            // 
            // dtDate
            // 
            this.dtDate.CalenderType = ((char)(0));
            this.dtDate.Date = new System.DateTime(((long)(0)));
            this.dtDate.Location = new System.Drawing.Point(509, 88);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(226, 29);
            this.dtDate.TabIndex = 160;
            this.dtDate.TabStop = false;
            this.dtDate.ValidateStatus = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.Location = new System.Drawing.Point(9, 380);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(668, 19);
            this.label2.TabIndex = 161;
            this.label2.Text = "* يمكن إستخدام F5 للبحث عن حساب معين او النقر على زر البحث او إدخال رقم الحساب في" +
    " حقل الحساب المطلوب";
            // 
            // lblUsers
            // 
            this.lblUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUsers.Enabled = false;
            this.lblUsers.Location = new System.Drawing.Point(428, 414);
            this.lblUsers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.ReadOnly = true;
            this.lblUsers.Size = new System.Drawing.Size(129, 25);
            this.lblUsers.TabIndex = 162;
            this.lblUsers.TabStop = false;
            this.lblUsers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label3.Location = new System.Drawing.Point(355, 415);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 19);
            this.label3.TabIndex = 163;
            this.label3.Text = "المستخدم :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.Location = new System.Drawing.Point(598, 414);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 19);
            this.label4.TabIndex = 164;
            this.label4.Text = "رقم الجهاز :";
            // 
            // lblMCNO
            // 
            this.lblMCNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCNO.Enabled = false;
            this.lblMCNO.Location = new System.Drawing.Point(675, 412);
            this.lblMCNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.ReadOnly = true;
            this.lblMCNO.Size = new System.Drawing.Size(65, 25);
            this.lblMCNO.TabIndex = 165;
            this.lblMCNO.TabStop = false;
            this.lblMCNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(13, 404);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(737, 1);
            this.label6.TabIndex = 166;
            // 
            // cmbMethods
            // 
            this.cmbMethods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMethods.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMethods.FormattingEnabled = true;
            this.cmbMethods.Location = new System.Drawing.Point(9, 3);
            this.cmbMethods.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbMethods.Name = "cmbMethods";
            this.cmbMethods.Size = new System.Drawing.Size(121, 29);
            this.cmbMethods.TabIndex = 168;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.Location = new System.Drawing.Point(136, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 19);
            this.label7.TabIndex = 167;
            this.label7.Text = "طرق الدفع";
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.cmbMethods);
            this.pnlPayment.Controls.Add(this.label7);
            this.pnlPayment.Location = new System.Drawing.Point(499, 164);
            this.pnlPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(224, 38);
            this.pnlPayment.TabIndex = 169;
            // 
            // pnlAccountBalance
            // 
            this.pnlAccountBalance.Controls.Add(this.txtAccountBalance);
            this.pnlAccountBalance.Controls.Add(this.label8);
            this.pnlAccountBalance.Location = new System.Drawing.Point(509, 294);
            this.pnlAccountBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlAccountBalance.Name = "pnlAccountBalance";
            this.pnlAccountBalance.Size = new System.Drawing.Size(188, 32);
            this.pnlAccountBalance.TabIndex = 170;
            this.pnlAccountBalance.Visible = false;
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountBalance.Enabled = false;
            this.txtAccountBalance.Location = new System.Drawing.Point(6, 4);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.Size = new System.Drawing.Size(101, 25);
            this.txtAccountBalance.TabIndex = 171;
            this.txtAccountBalance.TabStop = false;
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(121, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 171;
            this.label8.Text = "الرصــيد :";
            // 
            // lblAmountByLetters
            // 
            this.lblAmountByLetters.AutoSize = true;
            this.lblAmountByLetters.Location = new System.Drawing.Point(106, 301);
            this.lblAmountByLetters.Name = "lblAmountByLetters";
            this.lblAmountByLetters.Size = new System.Drawing.Size(33, 19);
            this.lblAmountByLetters.TabIndex = 171;
            this.lblAmountByLetters.Text = "----";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(539, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 173;
            this.label9.Text = "المرجع :";
            // 
            // txtRef
            // 
            this.txtRef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRef.Location = new System.Drawing.Point(596, 223);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(126, 25);
            this.txtRef.TabIndex = 3;
            // 
            // ckOption2Printing
            // 
            this.ckOption2Printing.AutoSize = true;
            this.ckOption2Printing.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ckOption2Printing.Location = new System.Drawing.Point(7, 413);
            this.ckOption2Printing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckOption2Printing.Name = "ckOption2Printing";
            this.ckOption2Printing.Size = new System.Drawing.Size(198, 23);
            this.ckOption2Printing.TabIndex = 174;
            this.ckOption2Printing.Text = "إستخدام نموذج 2 في الطباعة";
            this.ckOption2Printing.UseVisualStyleBackColor = true;
            // 
            // frmNotes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(758, 463);
            this.Controls.Add(this.ckOption2Printing);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRef);
            this.Controls.Add(this.lblAmountByLetters);
            this.Controls.Add(this.pnlAccountBalance);
            this.Controls.Add(this.lblMCNO);
            this.Controls.Add(this.pnlPayment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUsers);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.gbCustomer);
            this.Controls.Add(this.pnlSalesMan);
            this.Controls.Add(this.txtBook);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.lblCr);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblNoteNo);
            this.Controls.Add(this.btnDbSearch);
            this.Controls.Add(this.btnCrSearch);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTranDesc);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtDbAccountNo);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.txtDbAccountName);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtCrAccountNo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.txtCrAccountName);
            this.Controls.Add(this.lblNoteType);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimumSize = new System.Drawing.Size(700, 489);
            this.Name = "frmNotes";
            this.Load += new System.EventHandler(this.frmNotes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNotes_KeyDown);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lblNoteType, 0);
            this.Controls.SetChildIndex(this.txtCrAccountName, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.txtCrAccountNo, 0);
            this.Controls.SetChildIndex(this.txtNotes, 0);
            this.Controls.SetChildIndex(this.txtDbAccountName, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.txtDbAccountNo, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.txtTranDesc, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblDesc, 0);
            this.Controls.SetChildIndex(this.btnCrSearch, 0);
            this.Controls.SetChildIndex(this.btnDbSearch, 0);
            this.Controls.SetChildIndex(this.lblNoteNo, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.lblCr, 0);
            this.Controls.SetChildIndex(this.btnBook, 0);
            this.Controls.SetChildIndex(this.txtBook, 0);
            this.Controls.SetChildIndex(this.pnlSalesMan, 0);
            this.Controls.SetChildIndex(this.gbCustomer, 0);
            this.Controls.SetChildIndex(this.dtDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblUsers, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.pnlPayment, 0);
            this.Controls.SetChildIndex(this.lblMCNO, 0);
            this.Controls.SetChildIndex(this.pnlAccountBalance, 0);
            this.Controls.SetChildIndex(this.lblAmountByLetters, 0);
            this.Controls.SetChildIndex(this.txtRef, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.ckOption2Printing, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.pnlSalesMan.ResumeLayout(false);
            this.pnlSalesMan.PerformLayout();
            this.gbCustomer.ResumeLayout(false);
            this.gbCustomer.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlAccountBalance.ResumeLayout(false);
            this.pnlAccountBalance.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblNoteType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btnDbSearch;
        private System.Windows.Forms.Button btnCrSearch;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.TextBox txtDbAccountNo;
        private System.Windows.Forms.TextBox txtDbAccountName;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtCrAccountNo;
        private System.Windows.Forms.TextBox txtCrAccountName;
        private System.Windows.Forms.TextBox txtTranDesc;
        private System.Windows.Forms.Label lblNoteNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblCr;
        private System.Windows.Forms.TextBox txtBook;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Panel pnlSalesMan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSALESMAN;
        private System.Windows.Forms.Button btnSalesManList;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.Button btnFindCustomer;
        private System.Windows.Forms.TextBox txtCustomerName;
        private CustomControl.DateTimeControl dtDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lblUsers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox lblMCNO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnNewCustomer;
        private System.Windows.Forms.ComboBox cmbMethods;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlPayment;
        private System.Windows.Forms.Panel pnlAccountBalance;
        private System.Windows.Forms.TextBox txtAccountBalance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAmountByLetters;
        private System.Windows.Forms.Button btnClearCustomer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.CheckBox ckOption2Printing;
    }
}
