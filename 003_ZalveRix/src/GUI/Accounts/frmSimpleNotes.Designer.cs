using System;

namespace ZalveRix.GUI.Accounts
{
    partial class frmSimpleNotes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAccount_Number;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private CustomControl.DateTimeControl dt;
        private System.Windows.Forms.Button btnListAccount;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSALESMAN;
        private System.Windows.Forms.Button btnSalesManList;
        private System.Windows.Forms.Panel pnlSalesMan;
        private System.Windows.Forms.Panel pnlPayment;
        private System.Windows.Forms.ComboBox cmbMethods;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlAccountBalance;
        private System.Windows.Forms.TextBox txtAccountBalance;
        private System.Windows.Forms.Label label8;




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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAccount_Number = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.dt = new CustomControl.DateTimeControl();
            this.btnListAccount = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSALESMAN = new System.Windows.Forms.TextBox();
            this.btnSalesManList = new System.Windows.Forms.Button();
            this.pnlSalesMan = new System.Windows.Forms.Panel();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.cmbMethods = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlAccountBalance = new System.Windows.Forms.Panel();
            this.txtAccountBalance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.pnlSalesMan.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlAccountBalance.SuspendLayout();
            this.SuspendLayout();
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(14, 273);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(677, 49);
            this.flowLayoutPanel1.TabIndex = 132;
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(586, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 44);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(492, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 44);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(398, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(88, 44);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(304, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 44);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(210, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 44);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(116, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 44);
            this.button1.TabIndex = 66;
            this.button1.TabStop = false;
            this.button1.Tag = "Print";
            this.button1.Text = "F8";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Do);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(22, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(88, 44);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 19);
            this.label3.TabIndex = 139;
            this.label3.Text = "رقم الحساب :";
            // 
            // txtAccount_Number
            // 
            this.txtAccount_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Number.Location = new System.Drawing.Point(119, 83);
            this.txtAccount_Number.Name = "txtAccount_Number";
            this.txtAccount_Number.Size = new System.Drawing.Size(72, 25);
            this.txtAccount_Number.TabIndex = 0;
            this.txtAccount_Number.Tag = "S";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 19);
            this.label1.TabIndex = 141;
            this.label1.Text = "الحساب  :";
            // 
            // txtAccountName
            // 
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.Location = new System.Drawing.Point(119, 116);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(203, 25);
            this.txtAccountName.TabIndex = 1;
            this.txtAccountName.Tag = "S";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(119, 145);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(89, 25);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Tag = "S";
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowOnlyMoney);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 19);
            this.label2.TabIndex = 143;
            this.label2.Text = "المبلغ :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 19);
            this.label4.TabIndex = 145;
            this.label4.Text = "البيان :";
            // 
            // txtTitle
            // 
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(119, 176);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(377, 25);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.Tag = "S";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(324, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(33, 19);
            this.lblTitle.TabIndex = 151;
            this.lblTitle.Text = "سند";
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(616, 3);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(73, 34);
            this.pn2.TabIndex = 149;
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
            this.btnLastRecord.Click += new System.EventHandler(this.NoteNaviate);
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
            this.btnForward.Click += new System.EventHandler(this.NoteNaviate);
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Location = new System.Drawing.Point(8, 2);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(75, 37);
            this.pn1.TabIndex = 148;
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
            this.btnBackward.Click += new System.EventHandler(this.NoteNaviate);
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
            this.btnFirstRecord.Click += new System.EventHandler(this.NoteNaviate);
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(10, 45);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(49, 25);
            this.txtTransactionNo.TabIndex = 146;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dt
            // 
            this.dt.CalenderType = '\0';
            this.dt.Date = new System.DateTime(((long)(0)));
            this.dt.Location = new System.Drawing.Point(485, 45);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(204, 39);
            this.dt.TabIndex = 152;
            this.dt.ValidateStatus = true;
            // 
            // btnListAccount
            // 
            this.btnListAccount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnListAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnListAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnListAccount.Location = new System.Drawing.Point(197, 75);
            this.btnListAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnListAccount.Name = "btnListAccount";
            this.btnListAccount.Size = new System.Drawing.Size(108, 36);
            this.btnListAccount.TabIndex = 153;
            this.btnListAccount.TabStop = false;
            this.btnListAccount.Text = "الحسابات";
            this.btnListAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnListAccount.UseVisualStyleBackColor = false;
            this.btnListAccount.Click += new System.EventHandler(this.btnListAccount_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 19);
            this.label5.TabIndex = 155;
            this.label5.Text = "المحصل :";
            // 
            // txtSALESMAN
            // 
            this.txtSALESMAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSALESMAN.Location = new System.Drawing.Point(102, 12);
            this.txtSALESMAN.Name = "txtSALESMAN";
            this.txtSALESMAN.ReadOnly = true;
            this.txtSALESMAN.Size = new System.Drawing.Size(149, 22);
            this.txtSALESMAN.TabIndex = 154;
            this.txtSALESMAN.TabStop = false;
            this.txtSALESMAN.Tag = "S";
            // 
            // btnSalesManList
            // 
            this.btnSalesManList.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalesManList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalesManList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalesManList.Location = new System.Drawing.Point(4, 4);
            this.btnSalesManList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSalesManList.Name = "btnSalesManList";
            this.btnSalesManList.Size = new System.Drawing.Size(94, 35);
            this.btnSalesManList.TabIndex = 156;
            this.btnSalesManList.TabStop = false;
            this.btnSalesManList.Text = "المندوبين";
            this.btnSalesManList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesManList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesManList.UseVisualStyleBackColor = false;
            this.btnSalesManList.Click += new System.EventHandler(this.btnSalesManList_Click);
            // 
            // pnlSalesMan
            // 
            this.pnlSalesMan.Controls.Add(this.label5);
            this.pnlSalesMan.Controls.Add(this.txtSALESMAN);
            this.pnlSalesMan.Controls.Add(this.btnSalesManList);
            this.pnlSalesMan.Location = new System.Drawing.Point(20, 212);
            this.pnlSalesMan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlSalesMan.Name = "pnlSalesMan";
            this.pnlSalesMan.Size = new System.Drawing.Size(324, 45);
            this.pnlSalesMan.TabIndex = 157;
            // 
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.cmbMethods);
            this.pnlPayment.Controls.Add(this.label7);
            this.pnlPayment.Location = new System.Drawing.Point(496, 93);
            this.pnlPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(195, 40);
            this.pnlPayment.TabIndex = 170;
            // 
            // cmbMethods
            // 
            this.cmbMethods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMethods.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMethods.FormattingEnabled = true;
            this.cmbMethods.Location = new System.Drawing.Point(8, 3);
            this.cmbMethods.Name = "cmbMethods";
            this.cmbMethods.Size = new System.Drawing.Size(104, 29);
            this.cmbMethods.TabIndex = 168;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.Location = new System.Drawing.Point(117, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 19);
            this.label7.TabIndex = 167;
            this.label7.Text = "طرق الدفع";
            // 
            // pnlAccountBalance
            // 
            this.pnlAccountBalance.Controls.Add(this.txtAccountBalance);
            this.pnlAccountBalance.Controls.Add(this.label8);
            this.pnlAccountBalance.Location = new System.Drawing.Point(512, 207);
            this.pnlAccountBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlAccountBalance.Name = "pnlAccountBalance";
            this.pnlAccountBalance.Size = new System.Drawing.Size(177, 47);
            this.pnlAccountBalance.TabIndex = 171;
            this.pnlAccountBalance.Visible = false;
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountBalance.Enabled = false;
            this.txtAccountBalance.Location = new System.Drawing.Point(20, 14);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.Size = new System.Drawing.Size(87, 21);
            this.txtAccountBalance.TabIndex = 171;
            this.txtAccountBalance.TabStop = false;
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(112, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 171;
            this.label8.Text = "الرصــيد :";
            // 
            // frmSimpleNotes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(701, 358);
            this.Controls.Add(this.pnlAccountBalance);
            this.Controls.Add(this.pnlPayment);
            this.Controls.Add(this.pnlSalesMan);
            this.Controls.Add(this.btnListAccount);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAccount_Number);
            this.Controls.Add(this.flowLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "frmSimpleNotes";
            this.Text = "frmSimpleNotes";
            this.Load += new System.EventHandler(this.frmSimpleNotes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSimpleNotes_KeyDown);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.txtAccount_Number, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtAccountName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtTitle, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.pn1, 0);
            this.Controls.SetChildIndex(this.pn2, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.dt, 0);
            this.Controls.SetChildIndex(this.btnListAccount, 0);
            this.Controls.SetChildIndex(this.pnlSalesMan, 0);
            this.Controls.SetChildIndex(this.pnlPayment, 0);
            this.Controls.SetChildIndex(this.pnlAccountBalance, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.pnlSalesMan.ResumeLayout(false);
            this.pnlSalesMan.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlAccountBalance.ResumeLayout(false);
            this.pnlAccountBalance.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
