namespace ZalveRix.Settings
{
    public partial class frmSettings : frmParent
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart9()
        {
			this.label266.AutoSize = true;
			this.label266.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.label266.Location = new System.Drawing.Point(20, 419);
			this.label266.Name = "label266";
			this.label266.Size = new System.Drawing.Size(32, 15);
			this.label266.TabIndex = 8;
			this.label266.Text = "Key :";
			// 
			// txtWaSecToken
			// 
			this.txtWaSecToken.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
			this.txtWaSecToken.Location = new System.Drawing.Point(90, 415);
			this.txtWaSecToken.Name = "txtWaSecToken";
			this.txtWaSecToken.Size = new System.Drawing.Size(363, 23);
			this.txtWaSecToken.TabIndex = 7;
			this.txtWaSecToken.Tag = "waSecKey";
			this.txtWaSecToken.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox100
			// 
			this.groupBox100.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
			this.groupBox100.Controls.Add(this.btnWhatsLogout);
			this.groupBox100.Controls.Add(this.ptrWhatsappQR);
			this.groupBox100.Controls.Add(this.btnWhatsStasRefresh);
			this.groupBox100.Controls.Add(this.dgMcList);
			this.groupBox100.Location = new System.Drawing.Point(15, 21);
			this.groupBox100.Name = "groupBox100";
			this.groupBox100.Size = new System.Drawing.Size(658, 292);
			this.groupBox100.TabIndex = 0;
			this.groupBox100.TabStop = false;
			this.groupBox100.Text = "الواتس اب";
			// 
			// btnWhatsLogout
			// 
			this.btnWhatsLogout.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
			this.btnWhatsLogout.Image = global::ZalveRix.Properties.Resources.logout16;
			this.btnWhatsLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWhatsLogout.Location = new System.Drawing.Point(80, 257);
			this.btnWhatsLogout.Name = "btnWhatsLogout";
			this.btnWhatsLogout.Size = new System.Drawing.Size(125, 35);
			this.btnWhatsLogout.TabIndex = 13;
			this.btnWhatsLogout.Text = "تسجيل خروج";
			this.btnWhatsLogout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnWhatsLogout.UseVisualStyleBackColor = false;
			this.btnWhatsLogout.Click += new System.EventHandler(this.btnWhatsLogout_Click);
			// 
			// ptrWhatsappQR
			// 
			this.ptrWhatsappQR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ptrWhatsappQR.Location = new System.Drawing.Point(7, 18);
			this.ptrWhatsappQR.Name = "ptrWhatsappQR";
			this.ptrWhatsappQR.Size = new System.Drawing.Size(283, 232);
			this.ptrWhatsappQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ptrWhatsappQR.TabIndex = 6;
			this.ptrWhatsappQR.TabStop = false;
			// 
			// btnWhatsStasRefresh
			// 
			this.btnWhatsStasRefresh.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
			this.btnWhatsStasRefresh.Location = new System.Drawing.Point(309, 240);
			this.btnWhatsStasRefresh.Name = "btnWhatsStasRefresh";
			this.btnWhatsStasRefresh.Size = new System.Drawing.Size(342, 27);
			this.btnWhatsStasRefresh.TabIndex = 4;
			this.btnWhatsStasRefresh.Text = "تحديث";
			this.btnWhatsStasRefresh.UseVisualStyleBackColor = false;
			this.btnWhatsStasRefresh.Click += new System.EventHandler(this.btnWhatsStasRefresh_Click);
			// 
			// dgMcList
			// 
			this.dgMcList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMcList.Location = new System.Drawing.Point(309, 22);
			this.dgMcList.Name = "dgMcList";
			this.dgMcList.ReadOnly = true;
			this.dgMcList.RowHeadersVisible = false;
			this.dgMcList.Size = new System.Drawing.Size(342, 211);
			this.dgMcList.TabIndex = 3;
			this.dgMcList.DoubleClick += new System.EventHandler(this.dgMcList_DoubleClick);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lstAccDesc);
			this.tabPage2.Controls.Add(this.groupBox102);
			this.tabPage2.Controls.Add(this.btnNewAccDesc);
			this.tabPage2.Controls.Add(this.btnDeleteAccDesc);
			this.tabPage2.Controls.Add(this.btnSaveAccDesc);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(686, 518);
			this.tabPage2.TabIndex = 38;
			this.tabPage2.Text = "حسابات 2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lstAccDesc
			// 
			this.lstAccDesc.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
			this.lstAccDesc.FormattingEnabled = true;
			this.lstAccDesc.ItemHeight = 15;
			this.lstAccDesc.Location = new System.Drawing.Point(491, 42);
			this.lstAccDesc.Name = "lstAccDesc";
			this.lstAccDesc.Size = new System.Drawing.Size(139, 154);
			this.lstAccDesc.TabIndex = 59;
			this.lstAccDesc.SelectedIndexChanged += new System.EventHandler(this.lstAccDesc_SelectedIndexChanged);
			this.lstAccDesc.DoubleClick += new System.EventHandler(this.lstAccDesc_DoubleClick);
			// 
			// groupBox102
			// 
			this.groupBox102.Controls.Add(this.ckAccDescNPer);
			this.groupBox102.Controls.Add(this.txtAcc_Desc_En);
			this.groupBox102.Controls.Add(this.label280);
			this.groupBox102.Controls.Add(this.txtAcc_Desc);
			this.groupBox102.Controls.Add(this.txtAccDescID);
			this.groupBox102.Controls.Add(this.label278);
			this.groupBox102.Controls.Add(this.label279);
			this.groupBox102.Location = new System.Drawing.Point(58, 42);
			this.groupBox102.Name = "groupBox102";
			this.groupBox102.Size = new System.Drawing.Size(414, 154);
			this.groupBox102.TabIndex = 60;
			this.groupBox102.TabStop = false;
			this.groupBox102.Text = "وصف الحسابات";
			// 
			// ckAccDescNPer
			// 
			this.ckAccDescNPer.AutoSize = true;
			this.ckAccDescNPer.Location = new System.Drawing.Point(204, 124);
			this.ckAccDescNPer.Name = "ckAccDescNPer";
			this.ckAccDescNPer.Size = new System.Drawing.Size(98, 19);
			this.ckAccDescNPer.TabIndex = 7;
			this.ckAccDescNPer.Text = "تتطلب صلاحية";
			this.ckAccDescNPer.UseVisualStyleBackColor = true;
			// 
			// txtAcc_Desc_En
			// 
			this.txtAcc_Desc_En.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAcc_Desc_En.Location = new System.Drawing.Point(104, 95);
			this.txtAcc_Desc_En.Name = "txtAcc_Desc_En";
			this.txtAcc_Desc_En.Size = new System.Drawing.Size(198, 23);
			this.txtAcc_Desc_En.TabIndex = 6;
			this.txtAcc_Desc_En.Tag = "";
			this.txtAcc_Desc_En.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label280
			// 
			this.label280.AutoSize = true;
			this.label280.Location = new System.Drawing.Point(310, 99);
			this.label280.Name = "label280";
			this.label280.Size = new System.Drawing.Size(88, 15);
			this.label280.TabIndex = 5;
			this.label280.Text = "الوصف إنجليزي :";
			// 
			// txtAcc_Desc
			// 
			this.txtAcc_Desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAcc_Desc.Location = new System.Drawing.Point(104, 64);
			this.txtAcc_Desc.Name = "txtAcc_Desc";
			this.txtAcc_Desc.Size = new System.Drawing.Size(198, 23);
			this.txtAcc_Desc.TabIndex = 4;
			this.txtAcc_Desc.Tag = "";
			this.txtAcc_Desc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtAccDescID
			// 
			this.txtAccDescID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAccDescID.Location = new System.Drawing.Point(236, 33);
			this.txtAccDescID.Name = "txtAccDescID";
			this.txtAccDescID.ReadOnly = true;
			this.txtAccDescID.Size = new System.Drawing.Size(66, 23);
			this.txtAccDescID.TabIndex = 3;
			this.txtAccDescID.Tag = "";
			this.txtAccDescID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label278
			// 
			this.label278.AutoSize = true;
			this.label278.Location = new System.Drawing.Point(310, 68);
			this.label278.Name = "label278";
			this.label278.Size = new System.Drawing.Size(50, 15);
			this.label278.TabIndex = 2;
			this.label278.Text = "الوصف :";
			// 
			// label279
			// 
			this.label279.AutoSize = true;
			this.label279.Location = new System.Drawing.Point(310, 37);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(37, 15);
			this.label279.TabIndex = 1;
			this.label279.Text = "الرقم :";
			// 
			// btnNewAccDesc
			// 
			this.btnNewAccDesc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnNewAccDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewAccDesc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.btnNewAccDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNewAccDesc.Location = new System.Drawing.Point(231, 217);
			this.btnNewAccDesc.Name = "btnNewAccDesc";
			this.btnNewAccDesc.Size = new System.Drawing.Size(80, 36);
			this.btnNewAccDesc.TabIndex = 64;
			this.btnNewAccDesc.Text = "جديد";
			this.btnNewAccDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNewAccDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewAccDesc.UseVisualStyleBackColor = false;
			this.btnNewAccDesc.Click += new System.EventHandler(this.btnNewAccDesc_Click);
			// 
			// btnDeleteAccDesc
			// 
			this.btnDeleteAccDesc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnDeleteAccDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteAccDesc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.btnDeleteAccDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDeleteAccDesc.Location = new System.Drawing.Point(148, 217);
			this.btnDeleteAccDesc.Name = "btnDeleteAccDesc";
			this.btnDeleteAccDesc.Size = new System.Drawing.Size(80, 36);
			this.btnDeleteAccDesc.TabIndex = 63;
			this.btnDeleteAccDesc.Text = "حذف";
			this.btnDeleteAccDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDeleteAccDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDeleteAccDesc.UseVisualStyleBackColor = false;
			this.btnDeleteAccDesc.Click += new System.EventHandler(this.btnDeleteAccDesc_Click);
			// 
			// btnSaveAccDesc
			// 
			this.btnSaveAccDesc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnSaveAccDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveAccDesc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.btnSaveAccDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSaveAccDesc.Location = new System.Drawing.Point(315, 217);
			this.btnSaveAccDesc.Name = "btnSaveAccDesc";
			this.btnSaveAccDesc.Size = new System.Drawing.Size(80, 36);
			this.btnSaveAccDesc.TabIndex = 62;
			this.btnSaveAccDesc.Text = "حفظ";
			this.btnSaveAccDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveAccDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSaveAccDesc.UseVisualStyleBackColor = false;
			this.btnSaveAccDesc.Click += new System.EventHandler(this.btnSaveAccDesc_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(78, 79, 80);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.txtPCID});
			this.statusStrip1.Location = new System.Drawing.Point(0, 622);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
			this.statusStrip1.Size = new System.Drawing.Size(729, 22);
			this.statusStrip1.TabIndex = 37;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(61, 17);
			this.toolStripStatusLabel2.Text = "رقم الجهاز :";
			// 
			// txtPCID
			// 
			this.txtPCID.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			this.txtPCID.Name = "txtPCID";
			this.txtPCID.Size = new System.Drawing.Size(42, 17);
			this.txtPCID.Text = "0000000";
			// 
			// lblMessage
			// 
			this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(0, 17);
			// 
			// btnLoadAppStt
			// 
			this.btnLoadAppStt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnLoadAppStt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadAppStt.Image = global::ZalveRix.Properties.Resources.refresh16;
			this.btnLoadAppStt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLoadAppStt.Location = new System.Drawing.Point(245, 571);
			this.btnLoadAppStt.Name = "btnLoadAppStt";
			this.btnLoadAppStt.Size = new System.Drawing.Size(80, 36);
			this.btnLoadAppStt.TabIndex = 40;
			this.btnLoadAppStt.Text = "تحميل";
			this.btnLoadAppStt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLoadAppStt.UseVisualStyleBackColor = false;
			this.btnLoadAppStt.Click += new System.EventHandler(this.btnLoadAppStt_Click);
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Location = new System.Drawing.Point(332, 571);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 36);
			this.btnSave.TabIndex = 39;
			this.btnSave.Text = "حفظ";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.Location = new System.Drawing.Point(420, 571);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 36);
			this.btnClose.TabIndex = 35;
			this.btnClose.Text = "خروج";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(729, 666);
			this.Controls.Add(this.btnLoadAppStt);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.SetMnu);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.MinimumSize = new System.Drawing.Size(729, 643);
			this.Name = "frmSettings";
			this.Tag = "A4QREND";
			this.Text = "إعدادات النظام";
			this.Load += new System.EventHandler(this.frmSettings_Load);
			this.Controls.SetChildIndex(this.btnClose, 0);
			this.Controls.SetChildIndex(this.statusStrip1, 0);
			this.Controls.SetChildIndex(this.SetMnu, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnLoadAppStt, 0);
			this.SetMnu.ResumeLayout(false);
			this.tbGeneral.ResumeLayout(false);
			this.tbGeneral.PerformLayout();
			this.groupBox103.ResumeLayout(false);
			this.groupBox103.PerformLayout();
			this.groupBox101.ResumeLayout(false);
			this.groupBox101.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox42.ResumeLayout(false);
			this.groupBox42.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.tbOptions.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.tbCashersSettings.ResumeLayout(false);
			this.groupBox59.ResumeLayout(false);
			this.groupBox59.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.tbResturnat.ResumeLayout(false);
			this.tbResturnat.PerformLayout();
			this.groupBox49.ResumeLayout(false);
			this.groupBox49.PerformLayout();
			this.groupBox88.ResumeLayout(false);
			this.groupBox88.PerformLayout();
			this.groupBox32.ResumeLayout(false);
			this.groupBox32.PerformLayout();
			this.groupBox87.ResumeLayout(false);
			this.groupBox87.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox89.ResumeLayout(false);
			this.groupBox89.PerformLayout();
			this.tbReservation.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.gbAccounts.ResumeLayout(false);
			this.gbAccounts.PerformLayout();
			this.tbVAT.ResumeLayout(false);
			this.gbVAT1.ResumeLayout(false);
			this.gbVAT1.PerformLayout();
			this.gbVAT.ResumeLayout(false);
			this.gbVAT.PerformLayout();
			this.groupBox83.ResumeLayout(false);
			this.groupBox83.PerformLayout();
			this.tbOther.ResumeLayout(false);
			this.tbOther.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox39.ResumeLayout(false);
			this.groupBox39.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.tbBranches.ResumeLayout(false);
			this.tbBranches.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.tbFavorite.ResumeLayout(false);
			this.groupBox46.ResumeLayout(false);
			this.flowLayoutPanel6.ResumeLayout(false);
			this.flowLayoutPanel6.PerformLayout();
			this.tbShelf.ResumeLayout(false);
			this.groupBox86.ResumeLayout(false);
			this.groupBox86.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.gbLableSize.ResumeLayout(false);
			this.gbLableSize.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.flowLayoutPanel5.ResumeLayout(false);
			this.flowLayoutPanel5.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			this.tbTheam.ResumeLayout(false);
			this.groupBox75.ResumeLayout(false);
			this.groupBox75.PerformLayout();
			this.groupBox76.ResumeLayout(false);
			this.groupBox76.PerformLayout();
			this.pnlAppSample.ResumeLayout(false);
			this.pnlAppSample.PerformLayout();
			this.pnlAppPnlSmple.ResumeLayout(false);
			this.groupBox74.ResumeLayout(false);
			this.groupBox33.ResumeLayout(false);
			this.groupBox33.PerformLayout();
			this.pnlBackExample.ResumeLayout(false);
			this.pnlBackExample.PerformLayout();
			this.tbWherehouse.ResumeLayout(false);
			this.tbWherehouse.PerformLayout();
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBox34.ResumeLayout(false);
			this.groupBox34.PerformLayout();
			this.tbCompnay.ResumeLayout(false);
			this.tbCompnay.PerformLayout();
			this.groupBox38.ResumeLayout(false);
			this.groupBox38.PerformLayout();
			this.groupBox37.ResumeLayout(false);
			this.groupBox37.PerformLayout();
			this.tbBackup.ResumeLayout(false);
			this.groupBox48.ResumeLayout(false);
			this.groupBox48.PerformLayout();
			this.groupBox41.ResumeLayout(false);
			this.groupBox41.PerformLayout();
			this.tpAppSec.ResumeLayout(false);
			this.tpAppSec.PerformLayout();
			this.gbRSD.ResumeLayout(false);
			this.gbRSD.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.gbSync.ResumeLayout(false);
			this.gbSync.PerformLayout();
			this.tnPSNoteVoacher.ResumeLayout(false);
			this.groupBox68.ResumeLayout(false);
			this.groupBox62.ResumeLayout(false);
			this.groupBox62.PerformLayout();
			this.groupBox64.ResumeLayout(false);
			this.groupBox64.PerformLayout();
			this.groupBox60.ResumeLayout(false);
			this.groupBox60.PerformLayout();
			this.groupBox72.ResumeLayout(false);
			this.groupBox72.PerformLayout();
			this.groupBox61.ResumeLayout(false);
			this.groupBox61.PerformLayout();
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel7.PerformLayout();
			this.tbHeadFooter.ResumeLayout(false);
			this.tbHeadFooter.PerformLayout();
			this.groupBox98.ResumeLayout(false);
			this.groupBox98.PerformLayout();
			this.groupBox67.ResumeLayout(false);
			this.groupBox67.PerformLayout();
			this.groupBox66.ResumeLayout(false);
			this.groupBox66.PerformLayout();
			this.groupBox65.ResumeLayout(false);
			this.groupBox65.PerformLayout();
			this.groupBox63.ResumeLayout(false);
			this.groupBox63.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptrLogo)).EndInit();
			this.tbInvoiceSettings.ResumeLayout(false);
			this.groupBox45.ResumeLayout(false);
			this.groupBox45.PerformLayout();
			this.groupBox71.ResumeLayout(false);
			this.groupBox71.PerformLayout();
			this.flowLayoutPanel9.ResumeLayout(false);
			this.flowLayoutPanel9.PerformLayout();
			this.groupBox69.ResumeLayout(false);
			this.groupBox69.PerformLayout();
			this.pnlFooterOptions.ResumeLayout(false);
			this.pnlFooterOptions.PerformLayout();
			this.groupBox73.ResumeLayout(false);
			this.groupBox73.PerformLayout();
			this.tbReports.ResumeLayout(false);
			this.groupBox57.ResumeLayout(false);
			this.groupBox57.PerformLayout();
			this.groupBox52.ResumeLayout(false);
			this.groupBox58.ResumeLayout(false);
			this.groupBox58.PerformLayout();
			this.groupBox55.ResumeLayout(false);
			this.groupBox55.PerformLayout();
			this.groupBox53.ResumeLayout(false);
			this.groupBox53.PerformLayout();
			this.groupBox50.ResumeLayout(false);
			this.groupBox50.PerformLayout();
			this.groupBox54.ResumeLayout(false);
			this.groupBox54.PerformLayout();
			this.groupBox51.ResumeLayout(false);
			this.groupBox51.PerformLayout();
			this.tbPrintingOtherOptions.ResumeLayout(false);
			this.groupBox47.ResumeLayout(false);
			this.groupBox47.PerformLayout();
			this.groupBox43.ResumeLayout(false);
			this.groupBox43.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tbthrInvoice.ResumeLayout(false);
			this.groupBox44.ResumeLayout(false);
			this.groupBox104.ResumeLayout(false);
			this.groupBox104.PerformLayout();
			this.groupBox94.ResumeLayout(false);
			this.groupBox94.PerformLayout();
			this.groupBox70.ResumeLayout(false);
			this.groupBox70.PerformLayout();
			this.groupBox40.ResumeLayout(false);
			this.groupBox40.PerformLayout();
			this.flowLayoutPanel8.ResumeLayout(false);
			this.flowLayoutPanel8.PerformLayout();
			this.groupBox56.ResumeLayout(false);
			this.groupBox56.PerformLayout();
			this.tbDotMatrixInvoice.ResumeLayout(false);
			this.tbDotMatrixInvoice.PerformLayout();
			this.groupBox77.ResumeLayout(false);
			this.groupBox77.PerformLayout();
			this.groupBox82.ResumeLayout(false);
			this.groupBox82.PerformLayout();
			this.groupBox81.ResumeLayout(false);
			this.groupBox81.PerformLayout();
			this.groupBox78.ResumeLayout(false);
			this.groupBox78.PerformLayout();
			this.groupBox79.ResumeLayout(false);
			this.groupBox79.PerformLayout();
			this.groupBox80.ResumeLayout(false);
			this.groupBox80.PerformLayout();
			this.tbZatca.ResumeLayout(false);
			this.gbZatcaAPI.ResumeLayout(false);
			this.gbZatcaAPI.PerformLayout();
			this.gbOnBoarding.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tbOthers2.ResumeLayout(false);
			this.tbOthers2.PerformLayout();
			this.groupBox97.ResumeLayout(false);
			this.groupBox84.ResumeLayout(false);
			this.groupBox84.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tbSala.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.groupBox85.ResumeLayout(false);
			this.groupBox85.PerformLayout();
			this.tpUpdate.ResumeLayout(false);
			this.tpUpdate.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.groupBox90.ResumeLayout(false);
			this.groupBox90.PerformLayout();
			this.tbSubScriptions.ResumeLayout(false);
			this.tbSubScriptions.PerformLayout();
			this.groupBox92.ResumeLayout(false);
			this.groupBox92.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgFreezingConstant)).EndInit();
			this.groupBox91.ResumeLayout(false);
			this.groupBox91.PerformLayout();
			this.tbAccounts.ResumeLayout(false);
			this.groupBox99.ResumeLayout(false);
			this.groupBox99.PerformLayout();
			this.groupBox95.ResumeLayout(false);
			this.groupBox95.PerformLayout();
			this.groupBox96.ResumeLayout(false);
			this.groupBox96.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.tbYears.ResumeLayout(false);
			this.tbYears.PerformLayout();
			this.groupBox93.ResumeLayout(false);
			this.groupBox93.PerformLayout();
			this.tbSocial.ResumeLayout(false);
			this.tbSocial.PerformLayout();
			this.groupBox100.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ptrWhatsappQR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgMcList)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox102.ResumeLayout(false);
			this.groupBox102.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
