namespace ZalveRix.Settings
{
    partial class frmSettings {
        private void InitializeComponentPart4()
        {
            this.ckAutoItemSearch.UseVisualStyleBackColor = true;
            // 
            // txtAutoSearchLenght
            // 
            this.txtAutoSearchLenght.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoSearchLenght.Location = new System.Drawing.Point(7, 18);
            this.txtAutoSearchLenght.Name = "txtAutoSearchLenght";
            this.txtAutoSearchLenght.Size = new System.Drawing.Size(30, 23);
            this.txtAutoSearchLenght.TabIndex = 25;
            this.txtAutoSearchLenght.Tag = "ATOSRLEN";
            this.txtAutoSearchLenght.Text = "3";
            this.txtAutoSearchLenght.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(42, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(114, 15);
            this.label32.TabIndex = 24;
            this.label32.Text = "إبتداءا من عدد الأحرف ";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.ckExpired);
            this.groupBox18.Controls.Add(this.txtExpFormat);
            this.groupBox18.Controls.Add(this.label31);
            this.groupBox18.Location = new System.Drawing.Point(330, 7);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(294, 53);
            this.groupBox18.TabIndex = 36;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "تواريخ الإنتهاء";
            // 
            // ckExpired
            // 
            this.ckExpired.AutoSize = true;
            this.ckExpired.Location = new System.Drawing.Point(181, 21);
            this.ckExpired.Name = "ckExpired";
            this.ckExpired.Size = new System.Drawing.Size(91, 19);
            this.ckExpired.TabIndex = 50;
            this.ckExpired.Tag = "Expired";
            this.ckExpired.Text = "تفعيل الخدمة";
            this.ckExpired.UseVisualStyleBackColor = true;
            // 
            // txtExpFormat
            // 
            this.txtExpFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpFormat.Location = new System.Drawing.Point(21, 18);
            this.txtExpFormat.Name = "txtExpFormat";
            this.txtExpFormat.Size = new System.Drawing.Size(59, 23);
            this.txtExpFormat.TabIndex = 25;
            this.txtExpFormat.Tag = "ExpFrmt";
            this.txtExpFormat.Text = "YYYYMM";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(87, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(49, 15);
            this.label31.TabIndex = 24;
            this.label31.Text = "الصيغة :";
            // 
            // tbBranches
            // 
            this.tbBranches.Controls.Add(this.groupBox24);
            this.tbBranches.Controls.Add(this.label53);
            this.tbBranches.Controls.Add(this.label52);
            this.tbBranches.Controls.Add(this.txtDBBranchNumber);
            this.tbBranches.Controls.Add(this.txtBranchDBAccountID);
            this.tbBranches.Controls.Add(this.btnSelectAccount);
            this.tbBranches.Controls.Add(this.label51);
            this.tbBranches.Controls.Add(this.txtBranchDBAccountName);
            this.tbBranches.Controls.Add(this.txtDB_PASSWORD);
            this.tbBranches.Controls.Add(this.label50);
            this.tbBranches.Controls.Add(this.txtDB_USER);
            this.tbBranches.Controls.Add(this.label49);
            this.tbBranches.Controls.Add(this.txtDB_NAME);
            this.tbBranches.Controls.Add(this.label48);
            this.tbBranches.Controls.Add(this.txtSQL);
            this.tbBranches.Controls.Add(this.label47);
            this.tbBranches.Controls.Add(this.txtIP);
            this.tbBranches.Controls.Add(this.label46);
            this.tbBranches.Controls.Add(this.txtBranch_Name);
            this.tbBranches.Controls.Add(this.label44);
            this.tbBranches.Controls.Add(this.lstBranchDB);
            this.tbBranches.Controls.Add(this.btnNew);
            this.tbBranches.Controls.Add(this.btnBrDelete);
            this.tbBranches.Controls.Add(this.btnBRSave);
            this.tbBranches.Location = new System.Drawing.Point(4, 22);
            this.tbBranches.Name = "tbBranches";
            this.tbBranches.Padding = new System.Windows.Forms.Padding(3);
            this.tbBranches.Size = new System.Drawing.Size(686, 518);
            this.tbBranches.TabIndex = 13;
            this.tbBranches.Text = "الفروع";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.ckBDMainBR);
            this.groupBox24.Controls.Add(this.ckCurrent_Branch);
            this.groupBox24.Location = new System.Drawing.Point(90, 43);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(341, 46);
            this.groupBox24.TabIndex = 65;
            this.groupBox24.TabStop = false;
            // 
            // ckBDMainBR
            // 
            this.ckBDMainBR.AutoSize = true;
            this.ckBDMainBR.Location = new System.Drawing.Point(213, 16);
            this.ckBDMainBR.Name = "ckBDMainBR";
            this.ckBDMainBR.Size = new System.Drawing.Size(76, 19);
            this.ckBDMainBR.TabIndex = 60;
            this.ckBDMainBR.Text = "فرع رئيسي";
            this.ckBDMainBR.UseVisualStyleBackColor = true;
            // 
            // ckCurrent_Branch
            // 
            this.ckCurrent_Branch.AutoSize = true;
            this.ckCurrent_Branch.Location = new System.Drawing.Point(8, 16);
            this.ckCurrent_Branch.Name = "ckCurrent_Branch";
            this.ckCurrent_Branch.Size = new System.Drawing.Size(88, 19);
            this.ckCurrent_Branch.TabIndex = 64;
            this.ckCurrent_Branch.Text = "الفرع الحالي ";
            this.ckCurrent_Branch.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(338, 420);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(243, 15);
            this.label53.TabIndex = 63;
            this.label53.Text = " *رقم الفرع يجب ان يكون مطابق في الفروع كاملة";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(381, 102);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(58, 15);
            this.label52.TabIndex = 62;
            this.label52.Text = "رقم الفرع :";
            // 
            // txtDBBranchNumber
            // 
            this.txtDBBranchNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBBranchNumber.Location = new System.Drawing.Point(313, 98);
            this.txtDBBranchNumber.Name = "txtDBBranchNumber";
            this.txtDBBranchNumber.Size = new System.Drawing.Size(63, 23);
            this.txtDBBranchNumber.TabIndex = 0;
            // 
            // txtBranchDBAccountID
            // 
            this.txtBranchDBAccountID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranchDBAccountID.Location = new System.Drawing.Point(328, 286);
            this.txtBranchDBAccountID.Name = "txtBranchDBAccountID";
            this.txtBranchDBAccountID.ReadOnly = true;
            this.txtBranchDBAccountID.Size = new System.Drawing.Size(47, 23);
            this.txtBranchDBAccountID.TabIndex = 59;
            // 
            // btnSelectAccount
            // 
            this.btnSelectAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAccount.Location = new System.Drawing.Point(125, 284);
            this.btnSelectAccount.Name = "btnSelectAccount";
            this.btnSelectAccount.Size = new System.Drawing.Size(64, 27);
            this.btnSelectAccount.TabIndex = 58;
            this.btnSelectAccount.Text = "تحديد";
            this.btnSelectAccount.UseVisualStyleBackColor = false;
            this.btnSelectAccount.Click += new System.EventHandler(this.btnSelectAccount_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(381, 290);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(54, 15);
            this.label51.TabIndex = 57;
            this.label51.Text = "الحساب : ";
            // 
            // txtBranchDBAccountName
            // 
            this.txtBranchDBAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranchDBAccountName.Location = new System.Drawing.Point(196, 286);
            this.txtBranchDBAccountName.Name = "txtBranchDBAccountName";
            this.txtBranchDBAccountName.ReadOnly = true;
            this.txtBranchDBAccountName.Size = new System.Drawing.Size(128, 23);
            this.txtBranchDBAccountName.TabIndex = 7;
            // 
            // txtDB_PASSWORD
            // 
            this.txtDB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDB_PASSWORD.Location = new System.Drawing.Point(90, 253);
            this.txtDB_PASSWORD.Name = "txtDB_PASSWORD";
            this.txtDB_PASSWORD.PasswordChar = '*';
            this.txtDB_PASSWORD.Size = new System.Drawing.Size(79, 23);
            this.txtDB_PASSWORD.TabIndex = 6;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(175, 256);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(68, 15);
            this.label50.TabIndex = 51;
            this.label50.Text = "كلمة المرور :";
            // 
            // txtDB_USER
            // 
            this.txtDB_USER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDB_USER.Location = new System.Drawing.Point(296, 253);
            this.txtDB_USER.Name = "txtDB_USER";
            this.txtDB_USER.Size = new System.Drawing.Size(79, 23);
            this.txtDB_USER.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(381, 256);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(61, 15);
            this.label49.TabIndex = 49;
            this.label49.Text = "المستخدم :";
            // 
            // txtDB_NAME
            // 
            this.txtDB_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDB_NAME.Location = new System.Drawing.Point(296, 218);
            this.txtDB_NAME.Name = "txtDB_NAME";
            this.txtDB_NAME.Size = new System.Drawing.Size(79, 23);
            this.txtDB_NAME.TabIndex = 4;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(381, 222);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 15);
            this.label48.TabIndex = 47;
            this.label48.Text = "قاعدة البيانات  :";
            // 
            // txtSQL
            // 
            this.txtSQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQL.Location = new System.Drawing.Point(259, 188);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(116, 23);
            this.txtSQL.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(381, 192);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 15);
            this.label47.TabIndex = 45;
            this.label47.Text = "SQL";
            // 
            // txtIP
            // 
            this.txtIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIP.Location = new System.Drawing.Point(192, 158);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(183, 23);
            this.txtIP.TabIndex = 2;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(381, 162);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 15);
            this.label46.TabIndex = 43;
            this.label46.Text = "العنوان :";
            // 
            // txtBranch_Name
            // 
            this.txtBranch_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranch_Name.Location = new System.Drawing.Point(259, 128);
            this.txtBranch_Name.Name = "txtBranch_Name";
            this.txtBranch_Name.Size = new System.Drawing.Size(116, 23);
            this.txtBranch_Name.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(381, 132);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(61, 15);
            this.label44.TabIndex = 41;
            this.label44.Text = "اسم الفرع :";
            // 
            // lstBranchDB
            // 
            this.lstBranchDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.lstBranchDB.FormattingEnabled = true;
            this.lstBranchDB.ItemHeight = 15;
            this.lstBranchDB.Location = new System.Drawing.Point(485, 57);
            this.lstBranchDB.Name = "lstBranchDB";
            this.lstBranchDB.Size = new System.Drawing.Size(139, 214);
            this.lstBranchDB.TabIndex = 40;
            this.lstBranchDB.SelectedValueChanged += new System.EventHandler(this.listBox1_SelectedValueChanged);
            // 
            // btnNew
            // 
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(232, 363);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 36);
            this.btnNew.TabIndex = 55;
            this.btnNew.Text = "جديد";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnBrDelete
            // 
            this.btnBrDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBrDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrDelete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnBrDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrDelete.Location = new System.Drawing.Point(149, 363);
            this.btnBrDelete.Name = "btnBrDelete";
            this.btnBrDelete.Size = new System.Drawing.Size(80, 36);
            this.btnBrDelete.TabIndex = 54;
            this.btnBrDelete.Text = "حذف";
            this.btnBrDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBrDelete.UseVisualStyleBackColor = false;
            this.btnBrDelete.Click += new System.EventHandler(this.btnBrDelete_Click);
            // 
            // btnBRSave
            // 
            this.btnBRSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBRSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRSave.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnBRSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBRSave.Location = new System.Drawing.Point(316, 363);
            this.btnBRSave.Name = "btnBRSave";
            this.btnBRSave.Size = new System.Drawing.Size(80, 36);
            this.btnBRSave.TabIndex = 53;
            this.btnBRSave.Text = "حفظ";
            this.btnBRSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBRSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBRSave.UseVisualStyleBackColor = false;
            this.btnBRSave.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbFavorite
            // 
            this.tbFavorite.Controls.Add(this.groupBox46);
            this.tbFavorite.Controls.Add(this.pnlMnuForms);
            this.tbFavorite.Controls.Add(this.lstMainMnu);
            this.tbFavorite.Location = new System.Drawing.Point(4, 22);
            this.tbFavorite.Name = "tbFavorite";
            this.tbFavorite.Padding = new System.Windows.Forms.Padding(3);
            this.tbFavorite.Size = new System.Drawing.Size(686, 518);
            this.tbFavorite.TabIndex = 14;
            this.tbFavorite.Text = "المفضلة";
            this.tbFavorite.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.flowLayoutPanel6);
            this.groupBox46.Location = new System.Drawing.Point(12, 398);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(650, 66);
            this.groupBox46.TabIndex = 0;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "شريط المعلومات";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.ckLBLang);
            this.flowLayoutPanel6.Controls.Add(this.ckLBCom);
            this.flowLayoutPanel6.Controls.Add(this.ckLBBr);
            this.flowLayoutPanel6.Controls.Add(this.ckLBWH);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(7, 21);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(636, 27);
            this.flowLayoutPanel6.TabIndex = 40;
            // 
            // ckLBLang
            // 
            this.ckLBLang.AutoSize = true;
            this.ckLBLang.Location = new System.Drawing.Point(583, 3);
            this.ckLBLang.Name = "ckLBLang";
            this.ckLBLang.Size = new System.Drawing.Size(50, 19);
            this.ckLBLang.TabIndex = 43;
            this.ckLBLang.Tag = "MLBLANG";
            this.ckLBLang.Text = "اللغة";
            this.ckLBLang.UseVisualStyleBackColor = true;
            // 
            // ckLBCom
            // 
            this.ckLBCom.AutoSize = true;
            this.ckLBCom.Location = new System.Drawing.Point(479, 3);
            this.ckLBCom.Name = "ckLBCom";
            this.ckLBCom.Size = new System.Drawing.Size(98, 19);
            this.ckLBCom.TabIndex = 40;
            this.ckLBCom.Tag = "MLBCOMP";
            this.ckLBCom.Text = "اسم المؤسسة ";
            this.ckLBCom.UseVisualStyleBackColor = true;
            // 
            // ckLBBr
            // 
            this.ckLBBr.AutoSize = true;
            this.ckLBBr.Location = new System.Drawing.Point(384, 3);
            this.ckLBBr.Name = "ckLBBr";
            this.ckLBBr.Size = new System.Drawing.Size(89, 19);
            this.ckLBBr.TabIndex = 41;
            this.ckLBBr.Tag = "MLBBR";
            this.ckLBBr.Text = "اتصال الفروع";
            this.ckLBBr.UseVisualStyleBackColor = true;
            // 
            // ckLBWH
            // 
            this.ckLBWH.AutoSize = true;
            this.ckLBWH.Location = new System.Drawing.Point(257, 3);
            this.ckLBWH.Name = "ckLBWH";
            this.ckLBWH.Size = new System.Drawing.Size(121, 19);
            this.ckLBWH.TabIndex = 42;
            this.ckLBWH.Tag = "MLBWH";
            this.ckLBWH.Text = "المستودع الإفتراضي";
            this.ckLBWH.UseVisualStyleBackColor = true;
            // 
            // pnlMnuForms
            // 
            this.pnlMnuForms.AutoScroll = true;
            this.pnlMnuForms.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlMnuForms.Location = new System.Drawing.Point(12, 27);
            this.pnlMnuForms.Name = "pnlMnuForms";
            this.pnlMnuForms.Size = new System.Drawing.Size(503, 365);
            this.pnlMnuForms.TabIndex = 41;
            // 
            // lstMainMnu
            // 
            this.lstMainMnu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.lstMainMnu.FormattingEnabled = true;
            this.lstMainMnu.ItemHeight = 15;
            this.lstMainMnu.Location = new System.Drawing.Point(521, 27);
            this.lstMainMnu.Name = "lstMainMnu";
            this.lstMainMnu.Size = new System.Drawing.Size(139, 364);
            this.lstMainMnu.TabIndex = 0;
            this.lstMainMnu.SelectedIndexChanged += new System.EventHandler(this.lstMainMnu_SelectedIndexChanged);
            // 
            // tbShelf
            // 
            this.tbShelf.Controls.Add(this.groupBox86);
            this.tbShelf.Controls.Add(this.groupBox7);
            this.tbShelf.Controls.Add(this.groupBox27);
            this.tbShelf.Location = new System.Drawing.Point(4, 22);
            this.tbShelf.Name = "tbShelf";
            this.tbShelf.Padding = new System.Windows.Forms.Padding(3);
            this.tbShelf.Size = new System.Drawing.Size(686, 518);
            this.tbShelf.TabIndex = 15;
            this.tbShelf.Text = "ملصقات الرفوف والباركود";
            // 
            // groupBox86
            // 
            this.groupBox86.Controls.Add(this.textBox92);
            this.groupBox86.Controls.Add(this.label217);
            this.groupBox86.Controls.Add(this.label216);
            this.groupBox86.Controls.Add(this.textBox91);
            this.groupBox86.Controls.Add(this.label215);
            this.groupBox86.Controls.Add(this.textBox90);
            this.groupBox86.Controls.Add(this.label214);
            this.groupBox86.Controls.Add(this.checkBox34);
            this.groupBox86.Controls.Add(this.textBox89);
            this.groupBox86.Controls.Add(this.label213);
            this.groupBox86.Controls.Add(this.label212);
            this.groupBox86.Controls.Add(this.textBox88);
            this.groupBox86.Controls.Add(this.textBox14);
            this.groupBox86.Controls.Add(this.label209);
            this.groupBox86.Controls.Add(this.textBox15);
            this.groupBox86.Controls.Add(this.label210);
            this.groupBox86.Controls.Add(this.textBox87);
            this.groupBox86.Controls.Add(this.label211);
            this.groupBox86.Location = new System.Drawing.Point(14, 388);
            this.groupBox86.Name = "groupBox86";
            this.groupBox86.Size = new System.Drawing.Size(664, 104);
            this.groupBox86.TabIndex = 46;
            this.groupBox86.TabStop = false;
            this.groupBox86.Text = "ملصقات الوصف والملاحظات";
            // 
            // textBox92
            // 
            this.textBox92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox92.Location = new System.Drawing.Point(2, 21);
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new System.Drawing.Size(46, 23);
            this.textBox92.TabIndex = 78;
            this.textBox92.Tag = "LDscLSP";
            this.textBox92.Text = "0";
            this.textBox92.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(50, 24);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(44, 15);
            this.label217.TabIndex = 79;
            this.label217.Text = "التباعد :";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(261, 75);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(60, 15);
            this.label216.TabIndex = 77;
            this.label216.Text = "خط الأسم :";
            // 
            // textBox91
            // 
            this.textBox91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox91.Location = new System.Drawing.Point(31, 70);
            this.textBox91.Name = "textBox91";
            this.textBox91.ReadOnly = true;
            this.textBox91.Size = new System.Drawing.Size(222, 23);
            this.textBox91.TabIndex = 76;
            this.textBox91.Tag = "LDscNmFt";
            this.textBox91.Click += new System.EventHandler(this.SelectFont);
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(80, 2);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(205, 15);
            this.label215.TabIndex = 75;
            this.label215.Text = "الهوامش ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ";
            // 
            // textBox90
            // 
            this.textBox90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox90.Location = new System.Drawing.Point(108, 21);
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new System.Drawing.Size(46, 23);
            this.textBox90.TabIndex = 73;
            this.textBox90.Tag = "LDscLMRG";
            this.textBox90.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(156, 24);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(35, 15);
            this.label214.TabIndex = 74;
            this.label214.Text = "يسار :";
            // 
            // checkBox34
            // 
            this.checkBox34.AutoSize = true;
            this.checkBox34.Location = new System.Drawing.Point(226, 51);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(89, 19);
            this.checkBox34.TabIndex = 43;
            this.checkBox34.Tag = "LDscName";
            this.checkBox34.Text = "طباعة الأسم ";
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // textBox89
            // 
            this.textBox89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox89.Location = new System.Drawing.Point(206, 21);
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new System.Drawing.Size(46, 23);
            this.textBox89.TabIndex = 71;
            this.textBox89.Tag = "LDscRMRG";
            this.textBox89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(252, 24);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(36, 15);
            this.label213.TabIndex = 72;
            this.label213.Text = "يمين :";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(573, 58);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(85, 15);
            this.label212.TabIndex = 70;
            this.label212.Text = "خط الملاحظات :";
            // 
            // textBox88
            // 
            this.textBox88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox88.Location = new System.Drawing.Point(348, 53);
            this.textBox88.Name = "textBox88";
            this.textBox88.ReadOnly = true;
            this.textBox88.Size = new System.Drawing.Size(222, 23);
            this.textBox88.TabIndex = 69;
            this.textBox88.Tag = "LDscFt";
            this.textBox88.Click += new System.EventHandler(this.SelectFont);
            // 
            // textBox14
            // 
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox14.Location = new System.Drawing.Point(551, 22);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(46, 23);
            this.textBox14.TabIndex = 65;
            this.textBox14.Tag = "LDscW";
            this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(600, 24);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(44, 15);
            this.label209.TabIndex = 66;
            this.label209.Text = "الطول :";
            // 
            // textBox15
            // 
            this.textBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox15.Location = new System.Drawing.Point(433, 21);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(46, 23);
            this.textBox15.TabIndex = 67;
            this.textBox15.Tag = "LDscH";
            this.textBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(486, 23);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(47, 15);
            this.label210.TabIndex = 68;
            this.label210.Text = "العرض :";
            // 
            // textBox87
            // 
            this.textBox87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox87.Location = new System.Drawing.Point(306, 21);
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new System.Drawing.Size(46, 23);
            this.textBox87.TabIndex = 63;
            this.textBox87.Tag = "LDscTPMRG";
            this.textBox87.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(352, 24);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(37, 15);
            this.label211.TabIndex = 64;
            this.label211.Text = "أعلى :";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label248);
            this.groupBox7.Controls.Add(this.flowLayoutPanel1);
            this.groupBox7.Controls.Add(this.gbLableSize);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.txtLBLFPRICE);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.txtLBLFDESC);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtLBLFTITLE);
            this.groupBox7.Location = new System.Drawing.Point(7, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(671, 163);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ملصقات الباركود";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(304, 72);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(202, 15);
            this.label248.TabIndex = 85;
            this.label248.Text = "الخطوط ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.ckLBLPRC);
            this.flowLayoutPanel1.Controls.Add(this.ckLBNAME);
            this.flowLayoutPanel1.Controls.Add(this.ckLBLDESC);
            this.flowLayoutPanel1.Controls.Add(this.ckLBLVATTXT);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 125);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(656, 32);
            this.flowLayoutPanel1.TabIndex = 68;
            // 
            // ckLBLPRC
            // 
            this.ckLBLPRC.AutoSize = true;
            this.ckLBLPRC.Location = new System.Drawing.Point(563, 3);
            this.ckLBLPRC.Name = "ckLBLPRC";
            this.ckLBLPRC.Size = new System.Drawing.Size(88, 19);
            this.ckLBLPRC.TabIndex = 63;
            this.ckLBLPRC.Tag = "LBPR";
            this.ckLBLPRC.Text = "طباعة السعر";
            this.ckLBLPRC.UseVisualStyleBackColor = true;
            // 
            // ckLBNAME
            // 
            this.ckLBNAME.AutoSize = true;
            this.ckLBNAME.Location = new System.Drawing.Point(446, 3);
            this.ckLBNAME.Name = "ckLBNAME";
            this.ckLBNAME.Size = new System.Drawing.Size(111, 19);
            this.ckLBNAME.TabIndex = 44;
            this.ckLBNAME.Tag = "LBNAME";
            this.ckLBNAME.Text = "طباعة اسم المحل";
            this.ckLBNAME.UseVisualStyleBackColor = true;
            // 
            // ckLBLDESC
            // 
            this.ckLBLDESC.AutoSize = true;
            this.ckLBLDESC.Location = new System.Drawing.Point(344, 3);
            this.ckLBLDESC.Name = "ckLBLDESC";
            this.ckLBLDESC.Size = new System.Drawing.Size(96, 19);
            this.ckLBLDESC.TabIndex = 64;
            this.ckLBLDESC.Tag = "LBPD";
            this.ckLBLDESC.Text = "طباعة الوصف";
            this.ckLBLDESC.UseVisualStyleBackColor = true;
            // 
            // ckLBLVATTXT
            // 
            this.ckLBLVATTXT.AutoSize = true;
            this.ckLBLVATTXT.Location = new System.Drawing.Point(216, 3);
            this.ckLBLVATTXT.Name = "ckLBLVATTXT";
            this.ckLBLVATTXT.Size = new System.Drawing.Size(122, 19);
            this.ckLBLVATTXT.TabIndex = 65;
            this.ckLBLVATTXT.Tag = "LBLVATTXT";
            this.ckLBLVATTXT.Text = "كلمة شامل للضريبة";
            this.ckLBLVATTXT.UseVisualStyleBackColor = true;
            // 
            // gbLableSize
            // 
            this.gbLableSize.Controls.Add(this.textBox107);
            this.gbLableSize.Controls.Add(this.label247);
            this.gbLableSize.Controls.Add(this.textBox105);
            this.gbLableSize.Controls.Add(this.label246);
            this.gbLableSize.Controls.Add(this.txtBarcodeDownMarghin);
            this.gbLableSize.Controls.Add(this.label25);
            this.gbLableSize.Controls.Add(this.txtLBH);
            this.gbLableSize.Controls.Add(this.label23);
            this.gbLableSize.Controls.Add(this.txtLBW);
            this.gbLableSize.Controls.Add(this.label24);
            this.gbLableSize.Controls.Add(this.txtBarcodeTopMarghin);
            this.gbLableSize.Controls.Add(this.label19);
            this.gbLableSize.Controls.Add(this.label245);
            this.gbLableSize.Location = new System.Drawing.Point(9, 14);
            this.gbLableSize.Name = "gbLableSize";
            this.gbLableSize.Size = new System.Drawing.Size(652, 57);
            this.gbLableSize.TabIndex = 67;
            this.gbLableSize.TabStop = false;
            this.gbLableSize.Enter += new System.EventHandler(this.gbLableSize_Enter);
            // 
            // textBox107
            // 
            this.textBox107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox107.Location = new System.Drawing.Point(2, 25);
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new System.Drawing.Size(46, 23);
            this.textBox107.TabIndex = 83;
            this.textBox107.Tag = "LBLLMRG";
            this.textBox107.Text = "10";
            this.textBox107.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(49, 30);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(42, 15);
            this.label247.TabIndex = 84;
            this.label247.Text = "اليسار :";
            // 
            // textBox105
            // 
            this.textBox105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox105.Location = new System.Drawing.Point(104, 28);
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new System.Drawing.Size(46, 23);
            this.textBox105.TabIndex = 81;
            this.textBox105.Tag = "LBLRMRG";
            this.textBox105.Text = "5";
            this.textBox105.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(152, 30);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(43, 15);
            this.label246.TabIndex = 82;
            this.label246.Text = "اليمين :";
            // 
            // txtBarcodeDownMarghin
            // 
            this.txtBarcodeDownMarghin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeDownMarghin.Location = new System.Drawing.Point(208, 28);
            this.txtBarcodeDownMarghin.Name = "txtBarcodeDownMarghin";
            this.txtBarcodeDownMarghin.Size = new System.Drawing.Size(46, 23);
            this.txtBarcodeDownMarghin.TabIndex = 63;
            this.txtBarcodeDownMarghin.Tag = "LBLDNMRG";
            this.txtBarcodeDownMarghin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(255, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(43, 15);
            this.label25.TabIndex = 64;
            this.label25.Text = "سفلي :";
            // 
            // txtLBH
            // 
            this.txtLBH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLBH.Location = new System.Drawing.Point(547, 23);
            this.txtLBH.Name = "txtLBH";
            this.txtLBH.Size = new System.Drawing.Size(46, 23);
            this.txtLBH.TabIndex = 59;
            this.txtLBH.Tag = "LBW";
            this.txtLBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(596, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 15);
            this.label23.TabIndex = 60;
            this.label23.Text = "الإرتفاع :";
            // 
            // txtLBW
            // 
            this.txtLBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLBW.Location = new System.Drawing.Point(440, 22);
            this.txtLBW.Name = "txtLBW";
            this.txtLBW.Size = new System.Drawing.Size(46, 23);
            this.txtLBW.TabIndex = 61;
            this.txtLBW.Tag = "LBH";
            this.txtLBW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(486, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 15);
            this.label24.TabIndex = 62;
            this.label24.Text = "العرض :";
            // 
            // txtBarcodeTopMarghin
            // 
            this.txtBarcodeTopMarghin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeTopMarghin.Location = new System.Drawing.Point(322, 27);
            this.txtBarcodeTopMarghin.Name = "txtBarcodeTopMarghin";
            this.txtBarcodeTopMarghin.Size = new System.Drawing.Size(46, 23);
            this.txtBarcodeTopMarghin.TabIndex = 43;
            this.txtBarcodeTopMarghin.Tag = "LBLTPMRG";
            this.txtBarcodeTopMarghin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(369, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 15);
            this.label19.TabIndex = 51;
            this.label19.Text = "علوي :";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(93, 8);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(205, 15);
            this.label245.TabIndex = 80;
            this.label245.Text = "الهوامش ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(156, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 15);
            this.label22.TabIndex = 56;
            this.label22.Text = "السعر :";
            // 
            // txtLBLFPRICE
            // 
            this.txtLBLFPRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLBLFPRICE.Location = new System.Drawing.Point(5, 90);
            this.txtLBLFPRICE.Name = "txtLBLFPRICE";
            this.txtLBLFPRICE.ReadOnly = true;
            this.txtLBLFPRICE.Size = new System.Drawing.Size(150, 23);
            this.txtLBLFPRICE.TabIndex = 55;
            this.txtLBLFPRICE.Tag = "LBPF";
            this.txtLBLFPRICE.Click += new System.EventHandler(this.SelectFont);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(400, 95);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 15);
            this.label21.TabIndex = 54;
            this.label21.Text = "الوصف :";
            // 
            // txtLBLFDESC
            // 
            this.txtLBLFDESC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLBLFDESC.Location = new System.Drawing.Point(213, 90);
            this.txtLBLFDESC.Name = "txtLBLFDESC";
            this.txtLBLFDESC.ReadOnly = true;
            this.txtLBLFDESC.Size = new System.Drawing.Size(184, 23);
            this.txtLBLFDESC.TabIndex = 53;
            this.txtLBLFDESC.Tag = "LBDF";
            this.txtLBLFDESC.Click += new System.EventHandler(this.SelectFont);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(617, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 15);
            this.label20.TabIndex = 52;
            this.label20.Text = "العنوان :";
            // 
            // txtLBLFTITLE
            // 
            this.txtLBLFTITLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLBLFTITLE.Location = new System.Drawing.Point(457, 91);
            this.txtLBLFTITLE.Name = "txtLBLFTITLE";
            this.txtLBLFTITLE.ReadOnly = true;
            this.txtLBLFTITLE.Size = new System.Drawing.Size(157, 23);
            this.txtLBLFTITLE.TabIndex = 51;
            this.txtLBLFTITLE.Tag = "LBTF";
            this.txtLBLFTITLE.Click += new System.EventHandler(this.SelectFont);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.groupBox29);
            this.groupBox27.Controls.Add(this.label66);
            this.groupBox27.Controls.Add(this.txtSFCDFT);
            this.groupBox27.Controls.Add(this.flowLayoutPanel5);
            this.groupBox27.Controls.Add(this.groupBox28);
            this.groupBox27.Controls.Add(this.label63);
            this.groupBox27.Controls.Add(this.txtSFPF);
            this.groupBox27.Controls.Add(this.label64);
            this.groupBox27.Controls.Add(this.txtSFDF);
            this.groupBox27.Controls.Add(this.label65);
            this.groupBox27.Controls.Add(this.txtSFTF);
            this.groupBox27.Location = new System.Drawing.Point(7, 173);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(671, 209);
            this.groupBox27.TabIndex = 44;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "ملصقات الرفوف";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.txtSPLGH);
            this.groupBox29.Controls.Add(this.label68);
            this.groupBox29.Controls.Add(this.txtSPLGW);
            this.groupBox29.Controls.Add(this.label69);
            this.groupBox29.Location = new System.Drawing.Point(402, 162);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(259, 50);
            this.groupBox29.TabIndex = 68;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "الشعار";
            // 
            // txtSPLGH
            // 
            this.txtSPLGH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPLGH.Location = new System.Drawing.Point(140, 16);
            this.txtSPLGH.Name = "txtSPLGH";
            this.txtSPLGH.Size = new System.Drawing.Size(46, 23);
            this.txtSPLGH.TabIndex = 59;
            this.txtSPLGH.Tag = "SFLGH";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(191, 18);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 15);
            this.label68.TabIndex = 60;
            this.label68.Text = "الإرتفاع";
            // 
            // txtSPLGW
            // 
            this.txtSPLGW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPLGW.Location = new System.Drawing.Point(17, 16);
            this.txtSPLGW.Name = "txtSPLGW";
            this.txtSPLGW.Size = new System.Drawing.Size(46, 23);
            this.txtSPLGW.TabIndex = 61;
            this.txtSPLGW.Tag = "SFLGW";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(64, 20);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(47, 15);
            this.label69.TabIndex = 62;
            this.label69.Text = "العرض :";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(164, 76);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(52, 15);
            this.label66.TabIndex = 70;
            this.label66.Text = "خط الكود";
            // 
            // txtSFCDFT
            // 
            this.txtSFCDFT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFCDFT.Location = new System.Drawing.Point(31, 73);
            this.txtSFCDFT.Name = "txtSFCDFT";
            this.txtSFCDFT.ReadOnly = true;
            this.txtSFCDFT.Size = new System.Drawing.Size(126, 23);
            this.txtSFCDFT.TabIndex = 69;
            this.txtSFCDFT.Tag = "SFCDFT";
            this.txtSFCDFT.Click += new System.EventHandler(this.SelectFont);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel5.Controls.Add(this.ckSPCODE);
            this.flowLayoutPanel5.Controls.Add(this.ckSPCOMNME);
            this.flowLayoutPanel5.Controls.Add(this.ckSPLOGO);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(7, 127);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(656, 33);
            this.flowLayoutPanel5.TabIndex = 68;
            // 
            // ckSPCODE
            // 
            this.ckSPCODE.AutoSize = true;
            this.ckSPCODE.Location = new System.Drawing.Point(564, 3);
            this.ckSPCODE.Name = "ckSPCODE";
            this.ckSPCODE.Size = new System.Drawing.Size(87, 19);
            this.ckSPCODE.TabIndex = 40;
            this.ckSPCODE.Tag = "SFCOD";
            this.ckSPCODE.Text = "طباعة الكود ";
            this.ckSPCODE.UseVisualStyleBackColor = true;
            // 
            // ckSPCOMNME
            // 
            this.ckSPCOMNME.AutoSize = true;
            this.ckSPCOMNME.Location = new System.Drawing.Point(447, 3);
            this.ckSPCOMNME.Name = "ckSPCOMNME";
            this.ckSPCOMNME.Size = new System.Drawing.Size(111, 19);
            this.ckSPCOMNME.TabIndex = 41;
            this.ckSPCOMNME.Tag = "SFCMPNME";
            this.ckSPCOMNME.Text = "طباعة اسم المحل";
            this.ckSPCOMNME.UseVisualStyleBackColor = true;
            // 
            // ckSPLOGO
            // 
            this.ckSPLOGO.AutoSize = true;
            this.ckSPLOGO.Location = new System.Drawing.Point(350, 3);
            this.ckSPLOGO.Name = "ckSPLOGO";
            this.ckSPLOGO.Size = new System.Drawing.Size(91, 19);
            this.ckSPLOGO.TabIndex = 42;
            this.ckSPLOGO.Tag = "SPLOGO";
            this.ckSPLOGO.Text = "طباعة الشعار";
            this.ckSPLOGO.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.txtSFBM);
            this.groupBox28.Controls.Add(this.label59);
            this.groupBox28.Controls.Add(this.txtSFH);
            this.groupBox28.Controls.Add(this.label60);
            this.groupBox28.Controls.Add(this.txtSFW);
            this.groupBox28.Controls.Add(this.label61);
            this.groupBox28.Controls.Add(this.txtSFTM);
            this.groupBox28.Controls.Add(this.label62);
            this.groupBox28.Location = new System.Drawing.Point(7, 16);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(654, 50);
            this.groupBox28.TabIndex = 67;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "الحجم";
            // 
            // txtSFBM
            // 
            this.txtSFBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFBM.Location = new System.Drawing.Point(15, 18);
            this.txtSFBM.Name = "txtSFBM";
            this.txtSFBM.Size = new System.Drawing.Size(46, 23);
            this.txtSFBM.TabIndex = 63;
            this.txtSFBM.Tag = "SFBM";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(63, 21);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(43, 15);
            this.label59.TabIndex = 64;
            this.label59.Text = "سفلي :";
            // 
            // txtSFH
            // 
            this.txtSFH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFH.Location = new System.Drawing.Point(537, 18);
            this.txtSFH.Name = "txtSFH";
            this.txtSFH.Size = new System.Drawing.Size(46, 23);
            this.txtSFH.TabIndex = 59;
            this.txtSFH.Tag = "SFH";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(588, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(40, 15);
            this.label60.TabIndex = 60;
            this.label60.Text = "الإرتفاع";
            // 
            // txtSFW
            // 
            this.txtSFW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFW.Location = new System.Drawing.Point(392, 18);
            this.txtSFW.Name = "txtSFW";
            this.txtSFW.Size = new System.Drawing.Size(46, 23);
            this.txtSFW.TabIndex = 61;
            this.txtSFW.Tag = "SFW";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(439, 21);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(47, 15);
            this.label61.TabIndex = 62;
            this.label61.Text = "العرض :";
            // 
            // txtSFTM
            // 
            this.txtSFTM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFTM.Location = new System.Drawing.Point(208, 18);
            this.txtSFTM.Name = "txtSFTM";
            this.txtSFTM.Size = new System.Drawing.Size(46, 23);
            this.txtSFTM.TabIndex = 43;
            this.txtSFTM.Tag = "SFTM";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(254, 22);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(74, 15);
            this.label62.TabIndex = 51;
            this.label62.Text = "هامش علوي :";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(594, 103);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(62, 15);
            this.label63.TabIndex = 56;
            this.label63.Text = "خط السعر :";
            // 
            // txtSFPF
            // 
            this.txtSFPF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFPF.Location = new System.Drawing.Point(458, 100);
            this.txtSFPF.Name = "txtSFPF";
            this.txtSFPF.ReadOnly = true;
            this.txtSFPF.Size = new System.Drawing.Size(126, 23);
            this.txtSFPF.TabIndex = 55;
            this.txtSFPF.Tag = "SFPRFT";
            this.txtSFPF.Click += new System.EventHandler(this.SelectFont);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(380, 75);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(70, 15);
            this.label64.TabIndex = 54;
            this.label64.Text = "خط الوصف :";
            // 
            // txtSFDF
            // 
            this.txtSFDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFDF.Location = new System.Drawing.Point(226, 72);
            this.txtSFDF.Name = "txtSFDF";
            this.txtSFDF.ReadOnly = true;
            this.txtSFDF.Size = new System.Drawing.Size(151, 23);
            this.txtSFDF.TabIndex = 53;
            this.txtSFDF.Tag = "SFDSCFT";
            this.txtSFDF.Click += new System.EventHandler(this.SelectFont);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(586, 74);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(68, 15);
            this.label65.TabIndex = 52;
            this.label65.Text = "خط العنوان :";
            // 
            // txtSFTF
            // 
            this.txtSFTF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFTF.Location = new System.Drawing.Point(458, 70);
            this.txtSFTF.Name = "txtSFTF";
            this.txtSFTF.ReadOnly = true;
            this.txtSFTF.Size = new System.Drawing.Size(126, 23);
            this.txtSFTF.TabIndex = 51;
            this.txtSFTF.Tag = "SFTFT";
            this.txtSFTF.Click += new System.EventHandler(this.SelectFont);
            // 
            // tbTheam
            // 
            this.tbTheam.Controls.Add(this.groupBox75);
            this.tbTheam.Controls.Add(this.groupBox74);
            this.tbTheam.Location = new System.Drawing.Point(4, 22);
            this.tbTheam.Name = "tbTheam";
            this.tbTheam.Padding = new System.Windows.Forms.Padding(3);
            this.tbTheam.Size = new System.Drawing.Size(686, 518);
            this.tbTheam.TabIndex = 16;
            this.tbTheam.Text = "الألوان";
            // 
            // groupBox75
            // 
            this.groupBox75.Controls.Add(this.label273);
            this.groupBox75.Controls.Add(this.txtAppFont);
            this.groupBox75.Controls.Add(this.checkBox49);
            this.groupBox75.Controls.Add(this.groupBox76);
            this.groupBox75.Controls.Add(this.pnlAppSample);
            this.groupBox75.Location = new System.Drawing.Point(19, 7);
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.Size = new System.Drawing.Size(639, 242);
            this.groupBox75.TabIndex = 3;
            this.groupBox75.TabStop = false;
            this.groupBox75.Text = "البرنامج الأساسي";
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(270, 42);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(63, 15);
            this.label273.TabIndex = 85;
            this.label273.Text = "خط البرنامج";
            // 
            // txtAppFont
            // 
            this.txtAppFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppFont.Location = new System.Drawing.Point(7, 40);
            this.txtAppFont.Name = "txtAppFont";
            this.txtAppFont.Size = new System.Drawing.Size(256, 23);
            this.txtAppFont.TabIndex = 84;
            this.txtAppFont.Tag = "";
            this.txtAppFont.Click += new System.EventHandler(this.SelectFont);
            // 
            // groupBox76
            // 
            this.groupBox76.Controls.Add(this.label162);
            this.groupBox76.Controls.Add(this.txtAppFntColor);
            this.groupBox76.Controls.Add(this.label161);
            this.groupBox76.Controls.Add(this.txtAppPnGB);
            this.groupBox76.Controls.Add(this.label158);
            this.groupBox76.Controls.Add(this.txtAppBtnBG);
            this.groupBox76.Controls.Add(this.txtAppCtrBG);
            this.groupBox76.Controls.Add(this.label159);
            this.groupBox76.Controls.Add(this.txtBgAppColor);
            this.groupBox76.Controls.Add(this.label160);
            this.groupBox76.Location = new System.Drawing.Point(344, 47);
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.Size = new System.Drawing.Size(288, 189);
            this.groupBox76.TabIndex = 1;
            this.groupBox76.TabStop = false;
            this.groupBox76.Text = "الألوان";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(222, 147);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(47, 15);
            this.label162.TabIndex = 11;
            this.label162.Text = "الخطوط";
            // 
            // txtAppFntColor
            // 
            this.txtAppFntColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppFntColor.Location = new System.Drawing.Point(20, 144);
            this.txtAppFntColor.Name = "txtAppFntColor";
            this.txtAppFntColor.Size = new System.Drawing.Size(194, 23);
            this.txtAppFntColor.TabIndex = 10;
            this.txtAppFntColor.Tag = "apfntCR";
            this.txtAppFntColor.Click += new System.EventHandler(this.Selct_Color);
            this.txtAppFntColor.TextChanged += new System.EventHandler(this.LoadAppThemsColor);
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(222, 117);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(39, 15);
            this.label161.TabIndex = 9;
            this.label161.Text = "البنال :";
            // 
            // txtAppPnGB
            // 
            this.txtAppPnGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppPnGB.Location = new System.Drawing.Point(20, 114);
            this.txtAppPnGB.Name = "txtAppPnGB";
            this.txtAppPnGB.Size = new System.Drawing.Size(194, 23);
            this.txtAppPnGB.TabIndex = 8;
            this.txtAppPnGB.Tag = "appnlBG";
            this.txtAppPnGB.Click += new System.EventHandler(this.Selct_Color);
            this.txtAppPnGB.BackColorChanged += new System.EventHandler(this.textBox46_BackColorChanged);
            this.txtAppPnGB.TextChanged += new System.EventHandler(this.LoadAppThemsColor);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(222, 87);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(39, 15);
            this.label158.TabIndex = 7;
            this.label158.Text = "الأزرار :";
            // 
            // txtAppBtnBG
            // 
            this.txtAppBtnBG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppBtnBG.Location = new System.Drawing.Point(20, 84);
            this.txtAppBtnBG.Name = "txtAppBtnBG";
            this.txtAppBtnBG.Size = new System.Drawing.Size(194, 23);
            this.txtAppBtnBG.TabIndex = 6;
            this.txtAppBtnBG.Tag = "apBtnBG";
            this.txtAppBtnBG.Click += new System.EventHandler(this.Selct_Color);
            this.txtAppBtnBG.BackColorChanged += new System.EventHandler(this.textBox46_BackColorChanged);
            this.txtAppBtnBG.TextChanged += new System.EventHandler(this.LoadAppThemsColor);
            // 
            // txtAppCtrBG
            // 
            this.txtAppCtrBG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppCtrBG.Location = new System.Drawing.Point(20, 53);
            this.txtAppCtrBG.Name = "txtAppCtrBG";
            this.txtAppCtrBG.Size = new System.Drawing.Size(194, 23);
            this.txtAppCtrBG.TabIndex = 5;
            this.txtAppCtrBG.Tag = "apCntBG";
            this.txtAppCtrBG.Click += new System.EventHandler(this.Selct_Color);
            this.txtAppCtrBG.BackColorChanged += new System.EventHandler(this.textBox46_BackColorChanged);
            this.txtAppCtrBG.TextChanged += new System.EventHandler(this.LoadAppThemsColor);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(222, 57);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(47, 15);
            this.label159.TabIndex = 4;
            this.label159.Text = "الحقول :";
            // 
            // txtBgAppColor
            // 
            this.txtBgAppColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBgAppColor.Location = new System.Drawing.Point(20, 22);
            this.txtBgAppColor.Name = "txtBgAppColor";
            this.txtBgAppColor.Size = new System.Drawing.Size(194, 23);
            this.txtBgAppColor.TabIndex = 3;
            this.txtBgAppColor.Tag = "apBG";
            this.txtBgAppColor.Click += new System.EventHandler(this.Selct_Color);
            this.txtBgAppColor.TextChanged += new System.EventHandler(this.LoadAppThemsColor);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(222, 25);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(47, 15);
            this.label160.TabIndex = 2;
            this.label160.Text = "الخلفية :";
            // 
            // pnlAppSample
            // 
            this.pnlAppSample.Controls.Add(this.pnlAppPnlSmple);
            this.pnlAppSample.Controls.Add(this.btnAppBtn2Smple);
            this.pnlAppSample.Controls.Add(this.txtAppThmstxtSample);
            this.pnlAppSample.Location = new System.Drawing.Point(7, 74);
            this.pnlAppSample.Name = "pnlAppSample";
            this.pnlAppSample.Size = new System.Drawing.Size(330, 148);
            this.pnlAppSample.TabIndex = 0;
            // 
            // pnlAppPnlSmple
            // 
            this.pnlAppPnlSmple.Controls.Add(this.btnAppBtn1Smple);
            this.pnlAppPnlSmple.Location = new System.Drawing.Point(0, 0);
            this.pnlAppPnlSmple.Name = "pnlAppPnlSmple";
            this.pnlAppPnlSmple.Size = new System.Drawing.Size(330, 45);
            this.pnlAppPnlSmple.TabIndex = 2;
            // 
            // btnAppBtn1Smple
            // 
            this.btnAppBtn1Smple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAppBtn1Smple.Location = new System.Drawing.Point(239, 3);
            this.btnAppBtn1Smple.Name = "btnAppBtn1Smple";
            this.btnAppBtn1Smple.Size = new System.Drawing.Size(87, 38);
            this.btnAppBtn1Smple.TabIndex = 2;
            this.btnAppBtn1Smple.Text = "زرار";
            this.btnAppBtn1Smple.UseVisualStyleBackColor = false;
            // 
            // btnAppBtn2Smple
            // 
            this.btnAppBtn2Smple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAppBtn2Smple.Location = new System.Drawing.Point(124, 110);
            this.btnAppBtn2Smple.Name = "btnAppBtn2Smple";
            this.btnAppBtn2Smple.Size = new System.Drawing.Size(87, 27);
            this.btnAppBtn2Smple.TabIndex = 1;
            this.btnAppBtn2Smple.Text = "زرار";
            this.btnAppBtn2Smple.UseVisualStyleBackColor = false;
            // 
            // txtAppThmstxtSample
            // 
            this.txtAppThmstxtSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppThmstxtSample.Location = new System.Drawing.Point(44, 70);
            this.txtAppThmstxtSample.Name = "txtAppThmstxtSample";
            this.txtAppThmstxtSample.Size = new System.Drawing.Size(241, 23);
            this.txtAppThmstxtSample.TabIndex = 0;
            this.txtAppThmstxtSample.Text = "حقل";
            this.txtAppThmstxtSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.groupBox33);
            this.groupBox74.Controls.Add(this.pnlBackExample);
            this.groupBox74.Location = new System.Drawing.Point(19, 246);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new System.Drawing.Size(639, 231);
            this.groupBox74.TabIndex = 2;
            this.groupBox74.TabStop = false;
            this.groupBox74.Text = "واجهة اللمس";
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label74);
            this.groupBox33.Controls.Add(this.txtBtnBG);
            this.groupBox33.Controls.Add(this.txtTxtBG);
            this.groupBox33.Controls.Add(this.label73);
            this.groupBox33.Controls.Add(this.txtBGColor);
            this.groupBox33.Controls.Add(this.label72);
            this.groupBox33.Location = new System.Drawing.Point(344, 22);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(288, 189);
            this.groupBox33.TabIndex = 1;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "الألوان";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(222, 107);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(39, 15);
            this.label74.TabIndex = 7;
            this.label74.Text = "الأزرار :";
            // 
            // txtBtnBG
            // 
            this.txtBtnBG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBtnBG.Location = new System.Drawing.Point(20, 105);
            this.txtBtnBG.Name = "txtBtnBG";
            this.txtBtnBG.Size = new System.Drawing.Size(194, 23);
            this.txtBtnBG.TabIndex = 6;
            this.txtBtnBG.Tag = "BTNBGCLR";
            this.txtBtnBG.Click += new System.EventHandler(this.Selct_Color);
            this.txtBtnBG.BackColorChanged += new System.EventHandler(this.txtBtnBG_BackColorChanged);
            // 
            // txtTxtBG
            // 
            this.txtTxtBG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTxtBG.Location = new System.Drawing.Point(20, 75);
            this.txtTxtBG.Name = "txtTxtBG";
            this.txtTxtBG.Size = new System.Drawing.Size(194, 23);
            this.txtTxtBG.TabIndex = 5;
            this.txtTxtBG.Tag = "FRMBGCLR";
            this.txtTxtBG.Click += new System.EventHandler(this.Selct_Color);
            this.txtTxtBG.BackColorChanged += new System.EventHandler(this.txtTxtBG_BackColorChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(222, 78);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(47, 15);
            this.label73.TabIndex = 4;
            this.label73.Text = "الحقول :";
            // 
            // txtBGColor
            // 
            this.txtBGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBGColor.Location = new System.Drawing.Point(20, 45);
            this.txtBGColor.Name = "txtBGColor";
            this.txtBGColor.Size = new System.Drawing.Size(194, 23);
            this.txtBGColor.TabIndex = 3;
            this.txtBGColor.Tag = "TXTBGCLR";
            this.txtBGColor.Click += new System.EventHandler(this.Selct_Color);
            this.txtBGColor.BackColorChanged += new System.EventHandler(this.txtBGColor_BackColorChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(222, 48);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(47, 15);
            this.label72.TabIndex = 2;
            this.label72.Text = "الخلفية :";
            // 
            // pnlBackExample
            // 
            this.pnlBackExample.Controls.Add(this.btnBTNEXMPLE);
            this.pnlBackExample.Controls.Add(this.txtTextExample);
            this.pnlBackExample.Location = new System.Drawing.Point(7, 22);
            this.pnlBackExample.Name = "pnlBackExample";
            this.pnlBackExample.Size = new System.Drawing.Size(330, 189);
            this.pnlBackExample.TabIndex = 0;
            // 
            // btnBTNEXMPLE
            // 
            this.btnBTNEXMPLE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBTNEXMPLE.Location = new System.Drawing.Point(124, 61);
            this.btnBTNEXMPLE.Name = "btnBTNEXMPLE";
            this.btnBTNEXMPLE.Size = new System.Drawing.Size(87, 27);
            this.btnBTNEXMPLE.TabIndex = 1;
            this.btnBTNEXMPLE.Text = "زرار";
            this.btnBTNEXMPLE.UseVisualStyleBackColor = false;
            // 
            // txtTextExample
            // 
            this.txtTextExample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextExample.Location = new System.Drawing.Point(44, 22);
            this.txtTextExample.Name = "txtTextExample";
            this.txtTextExample.Size = new System.Drawing.Size(241, 23);
            this.txtTextExample.TabIndex = 0;
            this.txtTextExample.Text = "حقل";
            this.txtTextExample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbWherehouse
            // 
            this.tbWherehouse.Controls.Add(this.ckcgWH);
            this.tbWherehouse.Controls.Add(this.groupBox35);
            this.tbWherehouse.Controls.Add(this.ckWH);
            this.tbWherehouse.Controls.Add(this.lstWherehouse);
        }
    }
}
