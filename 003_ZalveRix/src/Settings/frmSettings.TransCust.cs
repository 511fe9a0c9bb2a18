using DBL;
using Entity;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Settings
{
    public partial class frmSettings : frmParent
    {
        private void InitializeComponentPart2()
        {
            groupBox69.SuspendLayout();
            pnlFooterOptions.SuspendLayout();
            groupBox73.SuspendLayout();
            tbReports.SuspendLayout();
            groupBox57.SuspendLayout();
            groupBox52.SuspendLayout();
            groupBox58.SuspendLayout();
            groupBox55.SuspendLayout();
            groupBox53.SuspendLayout();
            groupBox50.SuspendLayout();
            groupBox54.SuspendLayout();
            groupBox51.SuspendLayout();
            tbPrintingOtherOptions.SuspendLayout();
            groupBox47.SuspendLayout();
            groupBox43.SuspendLayout();
            groupBox26.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox6.SuspendLayout();
            tbthrInvoice.SuspendLayout();
            groupBox44.SuspendLayout();
            groupBox104.SuspendLayout();
            groupBox94.SuspendLayout();
            groupBox70.SuspendLayout();
            groupBox40.SuspendLayout();
            flowLayoutPanel8.SuspendLayout();
            groupBox56.SuspendLayout();
            tbDotMatrixInvoice.SuspendLayout();
            groupBox77.SuspendLayout();
            groupBox82.SuspendLayout();
            groupBox81.SuspendLayout();
            groupBox78.SuspendLayout();
            groupBox79.SuspendLayout();
            groupBox80.SuspendLayout();
            tbZatca.SuspendLayout();
            gbZatcaAPI.SuspendLayout();
            gbOnBoarding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            tbOthers2.SuspendLayout();
            groupBox97.SuspendLayout();
            groupBox84.SuspendLayout();
            panel1.SuspendLayout();
            tbSala.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            groupBox85.SuspendLayout();
            tpUpdate.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox90.SuspendLayout();
            tbSubScriptions.SuspendLayout();
            groupBox92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgFreezingConstant).BeginInit();
            groupBox91.SuspendLayout();
            tbAccounts.SuspendLayout();
            groupBox99.SuspendLayout();
            groupBox95.SuspendLayout();
            groupBox96.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox13.SuspendLayout();
            tbYears.SuspendLayout();
            groupBox93.SuspendLayout();
            tbSocial.SuspendLayout();
            groupBox100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ptrWhatsappQR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgMcList).BeginInit();
            tabPage2.SuspendLayout();
            groupBox102.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tr
            // 
            tr.Interval = 2000;
            tr.Tick += tr_Tick;
            // 
            // checkBox21
            // 
            checkBox21.AutoSize = true;
            checkBox21.Location = new Point(59, 66);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new Size(171, 19);
            checkBox21.TabIndex = 55;
            checkBox21.Tag = "GPOSDubltm";
            checkBox21.Text = "تكرار نفس الصنف في الفاتورة";
            ttInfo.SetToolTip(checkBox21, "السماح بإضافة نفس الصنف في اكثر من سطر لإمكانية فصل الملاحظات حسب الصنف");
            checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox49
            // 
            checkBox49.AutoSize = true;
            checkBox49.Location = new Point(520, 23);
            checkBox49.Name = "checkBox49";
            checkBox49.Size = new Size(97, 19);
            checkBox49.TabIndex = 2;
            checkBox49.Tag = "custTheme";
            checkBox49.Text = "تخصيص الثيم ";
            checkBox49.UseVisualStyleBackColor = true;
            // 
            // openFileDialogLogo
            // 
            openFileDialogLogo.FileName = "openFileDialog1";
            // 
            // SetMnu
            // 
            SetMnu.Controls.Add(tbGeneral);
            SetMnu.Controls.Add(tbOptions);
            SetMnu.Controls.Add(tbCashersSettings);
            SetMnu.Controls.Add(tbResturnat);
            SetMnu.Controls.Add(tbReservation);
            SetMnu.Controls.Add(tbVAT);
            SetMnu.Controls.Add(tbOther);
            SetMnu.Controls.Add(tbBranches);
            SetMnu.Controls.Add(tbFavorite);
            SetMnu.Controls.Add(tbShelf);
            SetMnu.Controls.Add(tbTheam);
            SetMnu.Controls.Add(tbWherehouse);
            SetMnu.Controls.Add(tbCompnay);
            SetMnu.Controls.Add(tbBackup);
            SetMnu.Controls.Add(tpAppSec);
            SetMnu.Controls.Add(tnPSNoteVoacher);
            SetMnu.Controls.Add(tbHeadFooter);
            SetMnu.Controls.Add(tbInvoiceSettings);
            SetMnu.Controls.Add(tbReports);
            SetMnu.Controls.Add(tbPrintingOtherOptions);
            SetMnu.Controls.Add(tbthrInvoice);
            SetMnu.Controls.Add(tbDotMatrixInvoice);
            SetMnu.Controls.Add(tbZatca);
            SetMnu.Controls.Add(tbOthers2);
            SetMnu.Controls.Add(tbSala);
            SetMnu.Controls.Add(tpUpdate);
            SetMnu.Controls.Add(tabPage1);
            SetMnu.Controls.Add(tbSubScriptions);
            SetMnu.Controls.Add(tbAccounts);
            SetMnu.Controls.Add(tbYears);
            SetMnu.Controls.Add(tbSocial);
            SetMnu.Controls.Add(tabPage2);
            SetMnu.Location = new Point(18, 21);
            SetMnu.Name = "SetMnu";
            SetMnu.SelectedIndex = 0;
            SetMnu.Size = new Size(694, 544);
            SetMnu.TabIndex = 39;
            SetMnu.Selected += tbSettings_Selected;
            // 
            // tbGeneral
            // 
            tbGeneral.Controls.Add(groupBox103);
            tbGeneral.Controls.Add(groupBox101);
            tbGeneral.Controls.Add(label243);
            tbGeneral.Controls.Add(cmbTrlCpyTp);
            tbGeneral.Controls.Add(groupBox2);
            tbGeneral.Controls.Add(groupBox10);
            tbGeneral.Controls.Add(groupBox42);
            tbGeneral.Controls.Add(groupBox17);
            tbGeneral.Controls.Add(groupBox8);
            tbGeneral.Controls.Add(groupBox4);
            tbGeneral.Controls.Add(groupBox1);
            tbGeneral.Controls.Add(groupBox14);
            tbGeneral.Location = new Point(4, 24);
            tbGeneral.Name = "tbGeneral";
            tbGeneral.Padding = new Padding(3);
            tbGeneral.Size = new Size(686, 516);
            tbGeneral.TabIndex = 0;
            tbGeneral.Text = "إعدادات عامة";
            tbGeneral.Click += tbGeneral_Click;
            // 
            // groupBox103
            // 
            groupBox103.Controls.Add(checkBox59);
            groupBox103.Controls.Add(cmbCostMethod);
            groupBox103.Controls.Add(label281);
            groupBox103.Location = new Point(9, 203);
            groupBox103.Name = "groupBox103";
            groupBox103.Size = new Size(336, 100);
            groupBox103.TabIndex = 62;
            groupBox103.TabStop = false;
            groupBox103.Text = "المخزون والتكلفة";
            // 
            // checkBox59
            // 
            checkBox59.AutoSize = true;
            checkBox59.Location = new Point(120, 64);
            checkBox59.Name = "checkBox59";
            checkBox59.Size = new Size(195, 19);
            checkBox59.TabIndex = 62;
            checkBox59.Tag = "UseTransferCost";
            checkBox59.Text = "إعتماد سعر التحويل كتلفة للأصناف";
            checkBox59.UseVisualStyleBackColor = true;
            // 
            // cmbCostMethod
            // 
            cmbCostMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCostMethod.FlatStyle = FlatStyle.Flat;
            cmbCostMethod.FormattingEnabled = true;
            cmbCostMethod.Items.AddRange(new object[] { "WAVG", "FIFO" });
            cmbCostMethod.Location = new Point(96, 22);
            cmbCostMethod.Name = "cmbCostMethod";
            cmbCostMethod.Size = new Size(72, 23);
            cmbCostMethod.TabIndex = 52;
            cmbCostMethod.Tag = "CostMethod";
            // 
            // label281
            // 
            label281.AutoSize = true;
            label281.Location = new Point(174, 27);
            label281.Name = "label281";
            label281.Size = new Size(146, 15);
            label281.TabIndex = 61;
            label281.Text = "طريقة حساب تكلفة الأصناف";
            // 
            // groupBox101
            // 
            groupBox101.Controls.Add(cmbMAccDesc);
            groupBox101.Controls.Add(label277);
            groupBox101.Controls.Add(label276);
            groupBox101.Controls.Add(textBox123);
            groupBox101.Controls.Add(label275);
            groupBox101.Controls.Add(textBox122);
            groupBox101.Controls.Add(label274);
            groupBox101.Controls.Add(textBox121);
            groupBox101.Location = new Point(357, 201);
            groupBox101.Name = "groupBox101";
            groupBox101.Size = new Size(321, 189);
            groupBox101.TabIndex = 51;
            groupBox101.TabStop = false;
            groupBox101.Text = "الإنتاج";
            // 
            // cmbMAccDesc
            // 
            cmbMAccDesc.FlatStyle = FlatStyle.Flat;
            cmbMAccDesc.FormattingEnabled = true;
            cmbMAccDesc.Items.AddRange(new object[] { "محاسبي", "مبسط" });
            cmbMAccDesc.Location = new Point(73, 119);
            cmbMAccDesc.Name = "cmbMAccDesc";
            cmbMAccDesc.Size = new Size(125, 23);
            cmbMAccDesc.TabIndex = 67;
            cmbMAccDesc.Tag = "MExAccTp";
            cmbMAccDesc.Text = "مبسط";
            // 
            // label277
            // 
            label277.AutoSize = true;
            label277.Location = new Point(204, 122);
            label277.Name = "label277";
            label277.Size = new Size(96, 15);
            label277.TabIndex = 66;
            label277.Text = "حساب المصروفات";
            // 
            // label276
            // 
            label276.AutoSize = true;
            label276.Location = new Point(204, 62);
            label276.Name = "label276";
            label276.Size = new Size(87, 15);
            label276.TabIndex = 64;
            label276.Text = "مستودع الخامات";
            // 
            // textBox123
            // 
            textBox123.BorderStyle = BorderStyle.FixedSingle;
            textBox123.Location = new Point(143, 59);
            textBox123.Name = "textBox123";
            textBox123.Size = new Size(55, 23);
            textBox123.TabIndex = 65;
            textBox123.Tag = "MatrWH";
            textBox123.Text = "1";
            textBox123.TextAlign = HorizontalAlignment.Center;
            // 
            // label275
            // 
            label275.AutoSize = true;
            label275.Location = new Point(204, 93);
            label275.Name = "label275";
            label275.Size = new Size(77, 15);
            label275.TabIndex = 62;
            label275.Text = "مستودع الإنتاج";
            // 
            // textBox122
            // 
            textBox122.BorderStyle = BorderStyle.FixedSingle;
            textBox122.Location = new Point(143, 90);
            textBox122.Name = "textBox122";
            textBox122.Size = new Size(55, 23);
            textBox122.TabIndex = 63;
            textBox122.Tag = "ProdWH";
            textBox122.Text = "1";
            textBox122.TextAlign = HorizontalAlignment.Center;
            // 
            // label274
            // 
            label274.AutoSize = true;
            label274.Location = new Point(204, 32);
            label274.Name = "label274";
            label274.Size = new Size(106, 15);
            label274.TabIndex = 60;
            label274.Text = "حساب تحت التشغيل";
            // 
            // textBox121
            // 
            textBox121.BorderStyle = BorderStyle.FixedSingle;
            textBox121.Location = new Point(97, 30);
            textBox121.Name = "textBox121";
            textBox121.Size = new Size(101, 23);
            textBox121.TabIndex = 61;
            textBox121.Tag = "WIPAcc";
            textBox121.TextAlign = HorizontalAlignment.Center;
            // 
            // label243
            // 
            label243.AutoSize = true;
            label243.Location = new Point(567, 416);
            label243.Name = "label243";
            label243.Size = new Size(89, 15);
            label243.TabIndex = 47;
            label243.Text = "النسخة التجريبية ";
            // 
            // cmbTrlCpyTp
            // 
            cmbTrlCpyTp.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTrlCpyTp.FlatStyle = FlatStyle.Flat;
            cmbTrlCpyTp.FormattingEnabled = true;
            cmbTrlCpyTp.Location = new Point(523, 438);
            cmbTrlCpyTp.Name = "cmbTrlCpyTp";
            cmbTrlCpyTp.Size = new Size(142, 23);
            cmbTrlCpyTp.TabIndex = 47;
            cmbTrlCpyTp.Tag = "TrlCpyTp";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label272);
            groupBox2.Controls.Add(textBox120);
            groupBox2.Controls.Add(label201);
            groupBox2.Controls.Add(textBox83);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(checkBox22);
            groupBox2.Controls.Add(txtMaxReminder);
            groupBox2.Location = new Point(357, 92);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(321, 103);
            groupBox2.TabIndex = 50;
            groupBox2.TabStop = false;
            groupBox2.Text = "المدفوع والمتبقي";
            // 
            // label272
            // 
            label272.AutoSize = true;
            label272.Location = new Point(65, 80);
            label272.Name = "label272";
            label272.Size = new Size(80, 15);
            label272.TabIndex = 60;
            label272.Text = "أعلى سعر بيع :";
            // 
            // textBox120
            // 
            textBox120.BorderStyle = BorderStyle.FixedSingle;
            textBox120.Location = new Point(12, 76);
            textBox120.Name = "textBox120";
            textBox120.Size = new Size(48, 23);
            textBox120.TabIndex = 61;
            textBox120.Tag = "MaxSPrice";
            textBox120.Text = "1000";
            textBox120.TextAlign = HorizontalAlignment.Center;
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Location = new Point(225, 80);
            label201.Name = "label201";
            label201.Size = new Size(85, 15);
            label201.TabIndex = 58;
            label201.Text = "اقصى كمية بيع :";
            // 
            // textBox83
            // 
            textBox83.BorderStyle = BorderStyle.FixedSingle;
            textBox83.Location = new Point(166, 76);
            textBox83.Name = "textBox83";
            textBox83.Size = new Size(58, 23);
            textBox83.TabIndex = 59;
            textBox83.Tag = "MaxSQty";
            textBox83.Text = "999";
            textBox83.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(157, 51);
            label1.Name = "label1";
            label1.Size = new Size(137, 15);
            label1.TabIndex = 46;
            label1.Text = "أعلى مبلغ إرجاع مسموح به";
            // 
            // checkBox22
            // 
            checkBox22.AutoSize = true;
            checkBox22.Location = new Point(10, 23);
            checkBox22.Name = "checkBox22";
            checkBox22.Size = new Size(271, 19);
            checkBox22.TabIndex = 57;
            checkBox22.Tag = "CardFixAt";
            checkBox22.Text = "منع قبول الدفع بالبطاقة بأعلى من المبلغ المستحق";
            checkBox22.UseVisualStyleBackColor = true;
            // 
            // txtMaxReminder
            // 
            txtMaxReminder.BorderStyle = BorderStyle.FixedSingle;
            txtMaxReminder.Location = new Point(84, 47);
            txtMaxReminder.Name = "txtMaxReminder";
            txtMaxReminder.Size = new Size(68, 23);
            txtMaxReminder.TabIndex = 47;
            txtMaxReminder.Tag = "MaxRmd";
            txtMaxReminder.Text = "500";
            txtMaxReminder.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(cmdAutoCodeType);
            groupBox10.Controls.Add(label18);
            groupBox10.Controls.Add(txtCODELEN);
            groupBox10.Controls.Add(ckAutoChangeUnitPrice);
            groupBox10.Location = new Point(357, 15);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(321, 76);
            groupBox10.TabIndex = 40;
            groupBox10.TabStop = false;
            groupBox10.Text = "الأصناف والترقيم ";
            // 
            // cmdAutoCodeType
            // 
            cmdAutoCodeType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmdAutoCodeType.FlatStyle = FlatStyle.Flat;
            cmdAutoCodeType.FormattingEnabled = true;
            cmdAutoCodeType.Items.AddRange(new object[] { "يدوي", "آلي عام", "آلي على المجموعات" });
            cmdAutoCodeType.Location = new Point(190, 46);
            cmdAutoCodeType.Name = "cmdAutoCodeType";
            cmdAutoCodeType.Size = new Size(118, 23);
            cmdAutoCodeType.TabIndex = 45;
            cmdAutoCodeType.Tag = "AutoCode";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(98, 50);
            label18.Name = "label18";
            label18.Size = new Size(48, 15);
            label18.TabIndex = 45;
            label18.Text = "الخانات :";
            // 
            // txtCODELEN
            // 
            txtCODELEN.BorderStyle = BorderStyle.FixedSingle;
            txtCODELEN.Location = new Point(62, 46);
            txtCODELEN.Name = "txtCODELEN";
            txtCODELEN.Size = new Size(32, 23);
            txtCODELEN.TabIndex = 44;
            txtCODELEN.Tag = "CODELEN";
            txtCODELEN.Text = "4";
            // 
            // ckAutoChangeUnitPrice
            // 
            ckAutoChangeUnitPrice.AutoSize = true;
            ckAutoChangeUnitPrice.Location = new Point(56, 18);
            ckAutoChangeUnitPrice.Name = "ckAutoChangeUnitPrice";
            ckAutoChangeUnitPrice.Size = new Size(235, 19);
            ckAutoChangeUnitPrice.TabIndex = 46;
            ckAutoChangeUnitPrice.Tag = "AUCgPr";
            ckAutoChangeUnitPrice.Text = "التأثير على سعر الباركودات من كرت الصنف";
            ckAutoChangeUnitPrice.UseVisualStyleBackColor = true;
            // 
            // groupBox42
            // 
            groupBox42.Controls.Add(txtTimFT);
            groupBox42.Controls.Add(txtDatFT);
            groupBox42.Location = new Point(9, 7);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new Size(176, 46);
            groupBox42.TabIndex = 44;
            groupBox42.TabStop = false;
            groupBox42.Text = "صيغة التاريخ والوقت";
            // 
            // txtTimFT
            // 
            txtTimFT.BorderStyle = BorderStyle.FixedSingle;
            txtTimFT.Location = new Point(7, 16);
            txtTimFT.Name = "txtTimFT";
            txtTimFT.Size = new Size(65, 23);
            txtTimFT.TabIndex = 27;
            txtTimFT.Tag = "TimFT";
            txtTimFT.Text = "HH:mm:ss";
            txtTimFT.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDatFT
            // 
            txtDatFT.BorderStyle = BorderStyle.FixedSingle;
            txtDatFT.Location = new Point(79, 16);
            txtDatFT.Name = "txtDatFT";
            txtDatFT.Size = new Size(88, 23);
            txtDatFT.TabIndex = 26;
            txtDatFT.Tag = "DatFT";
            txtDatFT.Text = "yyyyMMdd";
            txtDatFT.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(label30);
            groupBox17.Controls.Add(txtTRound);
            groupBox17.Location = new Point(7, 420);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new Size(108, 54);
            groupBox17.TabIndex = 49;
            groupBox17.TabStop = false;
            groupBox17.Text = "الاجمالي ";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(45, 27);
            label30.Name = "label30";
            label30.Size = new Size(51, 15);
            label30.TabIndex = 47;
            label30.Text = "التقريب :";
            // 
            // txtTRound
            // 
            txtTRound.BorderStyle = BorderStyle.FixedSingle;
            txtTRound.Location = new Point(9, 23);
            txtTRound.Name = "txtTRound";
            txtTRound.Size = new Size(32, 23);
            txtTRound.TabIndex = 46;
            txtTRound.Tag = "TROUND";
            txtTRound.Text = "2";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(ckSCSHORT);
            groupBox8.Controls.Add(cmbScaleType);
            groupBox8.Controls.Add(txtSCALE);
            groupBox8.Controls.Add(label2);
            groupBox8.Controls.Add(ckVATSCALE);
            groupBox8.Location = new Point(8, 107);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(336, 70);
            groupBox8.TabIndex = 36;
            groupBox8.TabStop = false;
            groupBox8.Text = "الموازين";
            // 
            // ckSCSHORT
            // 
            ckSCSHORT.AutoSize = true;
            ckSCSHORT.Location = new Point(42, 48);
            ckSCSHORT.Name = "ckSCSHORT";
            ckSCSHORT.Size = new Size(88, 19);
            ckSCSHORT.TabIndex = 45;
            ckSCSHORT.Tag = "SCALESHORT";
            ckSCSHORT.Text = "اختصار الكود";
            ckSCSHORT.UseVisualStyleBackColor = true;
            // 
            // cmbScaleType
            // 
            cmbScaleType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbScaleType.FlatStyle = FlatStyle.Flat;
            cmbScaleType.FormattingEnabled = true;
            cmbScaleType.Items.AddRange(new object[] { "MOTEX", "CAS", "ACLAS" });
            cmbScaleType.Location = new Point(232, 17);
            cmbScaleType.Name = "cmbScaleType";
            cmbScaleType.Size = new Size(93, 23);
            cmbScaleType.TabIndex = 42;
            cmbScaleType.Tag = "SCALETYPE";
            // 
            // txtSCALE
            // 
            txtSCALE.BorderStyle = BorderStyle.FixedSingle;
            txtSCALE.Location = new Point(71, 18);
            txtSCALE.MaxLength = 13;
            txtSCALE.Name = "txtSCALE";
            txtSCALE.RightToLeft = RightToLeft.No;
            txtSCALE.Size = new Size(102, 23);
            txtSCALE.TabIndex = 39;
            txtSCALE.Tag = "SCALE";
            txtSCALE.Text = "55CCCCXPPPPPX";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(174, 21);
            label2.Name = "label2";
            label2.Size = new Size(47, 15);
            label2.TabIndex = 38;
            label2.Text = "التكويد :";
            // 
            // ckVATSCALE
            // 
            ckVATSCALE.AutoSize = true;
            ckVATSCALE.Location = new Point(183, 48);
            ckVATSCALE.Name = "ckVATSCALE";
            ckVATSCALE.Size = new Size(127, 19);
            ckVATSCALE.TabIndex = 44;
            ckVATSCALE.Tag = "VATSCALE";
            ckVATSCALE.Text = "السعر شامل الضريبة";
            ckVATSCALE.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtClouldAddress);
            groupBox4.Controls.Add(txtBr_ID);
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(label7);
            groupBox4.Location = new Point(8, 52);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(336, 55);
            groupBox4.TabIndex = 35;
            groupBox4.TabStop = false;
            groupBox4.Text = "بيانات الفرع";
            // 
            // txtClouldAddress
            // 
            txtClouldAddress.BorderStyle = BorderStyle.FixedSingle;
            txtClouldAddress.Location = new Point(7, 21);
            txtClouldAddress.Name = "txtClouldAddress";
            txtClouldAddress.Size = new Size(91, 23);
            txtClouldAddress.TabIndex = 25;
            txtClouldAddress.Tag = "Cloud";
            // 
            // txtBr_ID
            // 
            txtBr_ID.BorderStyle = BorderStyle.FixedSingle;
            txtBr_ID.Location = new Point(199, 22);
            txtBr_ID.Name = "txtBr_ID";
            txtBr_ID.Size = new Size(43, 23);
            txtBr_ID.TabIndex = 23;
            txtBr_ID.Tag = "BR_ID";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(105, 24);
            label8.Name = "label8";
            label8.Size = new Size(50, 15);
            label8.TabIndex = 24;
            label8.Text = "السحابة :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(250, 25);
            label7.Name = "label7";
            label7.Size = new Size(58, 15);
            label7.TabIndex = 22;
            label7.Text = "رقم الفرع :";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbACCSYSTEM);
            groupBox1.Location = new Point(191, 7);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(153, 46);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "نظام الحسابات";
            // 
            // cmbACCSYSTEM
            // 
            cmbACCSYSTEM.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbACCSYSTEM.FlatStyle = FlatStyle.Flat;
            cmbACCSYSTEM.FormattingEnabled = true;
            cmbACCSYSTEM.Items.AddRange(new object[] { "محاسبي", "مبسط" });
            cmbACCSYSTEM.Location = new Point(8, 15);
            cmbACCSYSTEM.Name = "cmbACCSYSTEM";
            cmbACCSYSTEM.Size = new Size(125, 23);
            cmbACCSYSTEM.TabIndex = 43;
            cmbACCSYSTEM.Tag = "ACCSYSTEM";
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(label16);
            groupBox14.Controls.Add(txtMaxForm);
            groupBox14.Controls.Add(label17);
            groupBox14.Controls.Add(txtRounding);
            groupBox14.Controls.Add(label3);
            groupBox14.Controls.Add(cmbDSCTYPE);
            groupBox14.Location = new Point(125, 423);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(374, 43);
            groupBox14.TabIndex = 43;
            groupBox14.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(258, 16);
            label16.Name = "label16";
            label16.Size = new Size(68, 15);
            label16.TabIndex = 34;
            label16.Text = "عدد القوائم :";
            // 
            // txtMaxForm
            // 
            txtMaxForm.BorderStyle = BorderStyle.FixedSingle;
            txtMaxForm.Location = new Point(213, 13);
            txtMaxForm.Name = "txtMaxForm";
            txtMaxForm.Size = new Size(43, 23);
            txtMaxForm.TabIndex = 3;
            txtMaxForm.Tag = "MAXFORM";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(156, 15);
            label17.Name = "label17";
            label17.Size = new Size(51, 15);
            label17.TabIndex = 36;
            label17.Text = "التقريب :";
            label17.Click += label17_Click;
            // 
            // txtRounding
            // 
            txtRounding.BorderStyle = BorderStyle.FixedSingle;
            txtRounding.Location = new Point(117, 12);
            txtRounding.Name = "txtRounding";
            txtRounding.Size = new Size(39, 23);
            txtRounding.TabIndex = 35;
            txtRounding.Tag = "ROUNDING";
            txtRounding.TextChanged += txtRounding_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(62, 15);
            label3.Name = "label3";
            label3.Size = new Size(46, 15);
            label3.TabIndex = 38;
            label3.Text = "الخصم :";
            // 
            // cmbDSCTYPE
            // 
            cmbDSCTYPE.FlatStyle = FlatStyle.Flat;
            cmbDSCTYPE.FormattingEnabled = true;
            cmbDSCTYPE.Items.AddRange(new object[] { "=", "%" });
            cmbDSCTYPE.Location = new Point(7, 12);
            cmbDSCTYPE.Name = "cmbDSCTYPE";
            cmbDSCTYPE.Size = new Size(54, 23);
            cmbDSCTYPE.TabIndex = 39;
            cmbDSCTYPE.Tag = "DISCTYPE";
            // 
            // tbOptions
            // 
            tbOptions.Controls.Add(groupBox3);
            tbOptions.Location = new Point(4, 22);
            tbOptions.Name = "tbOptions";
            tbOptions.Padding = new Padding(3);
            tbOptions.Size = new Size(686, 518);
            tbOptions.TabIndex = 37;
            tbOptions.Text = "خيارات النظام";
            tbOptions.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(flowLayoutPanel4);
            groupBox3.Location = new Point(6, 6);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(668, 492);
            groupBox3.TabIndex = 36;
            groupBox3.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(ckMoreInvoice);
            flowLayoutPanel4.Controls.Add(ckPopCost);
            flowLayoutPanel4.Controls.Add(ckEnterAsTABInTrans);
            flowLayoutPanel4.Controls.Add(ckEnterAsTABOutTrans);
            flowLayoutPanel4.Controls.Add(ckRCalc);
            flowLayoutPanel4.Controls.Add(ckInforePaymentAmount);
            flowLayoutPanel4.Controls.Add(ckInBonus);
            flowLayoutPanel4.Controls.Add(ckOutBonus);
            flowLayoutPanel4.Controls.Add(ckInvoiceITMNote);
            flowLayoutPanel4.Controls.Add(ckAutoFractionDiscount);
            flowLayoutPanel4.Controls.Add(ckAutoF1);
            flowLayoutPanel4.Controls.Add(ckAccountStatment2);
            flowLayoutPanel4.Controls.Add(ckCheckBPRIC);
            flowLayoutPanel4.Controls.Add(ckStockAlert);
            flowLayoutPanel4.Controls.Add(ckInvToMnu);
            flowLayoutPanel4.Controls.Add(ckChangeDatePer);
            flowLayoutPanel4.Controls.Add(ckTextLang);
            flowLayoutPanel4.Controls.Add(checkBox5);
            flowLayoutPanel4.Controls.Add(checkBox7);
            flowLayoutPanel4.Controls.Add(checkBox18);
            flowLayoutPanel4.Controls.Add(checkBox26);
            flowLayoutPanel4.Controls.Add(checkBox27);
            flowLayoutPanel4.Controls.Add(checkBox33);
            flowLayoutPanel4.Controls.Add(checkBox38);
            flowLayoutPanel4.Controls.Add(checkBox39);
            flowLayoutPanel4.Controls.Add(checkBox42);
            flowLayoutPanel4.Controls.Add(checkBox50);
            flowLayoutPanel4.Controls.Add(checkBox53);
            flowLayoutPanel4.Controls.Add(checkBox54);
            flowLayoutPanel4.Controls.Add(ckReInvTit);
            flowLayoutPanel4.Controls.Add(checkBox60);
            flowLayoutPanel4.Controls.Add(checkBox61);
            flowLayoutPanel4.Controls.Add(ckZeroStock);
            flowLayoutPanel4.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            flowLayoutPanel4.Location = new Point(3, 18);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Padding = new Padding(5);
            flowLayoutPanel4.Size = new Size(658, 468);
            flowLayoutPanel4.TabIndex = 45;
            // 
            // ckMoreInvoice
            // 
            ckMoreInvoice.AutoSize = true;
            ckMoreInvoice.Location = new Point(462, 8);
            ckMoreInvoice.Name = "ckMoreInvoice";
            ckMoreInvoice.Size = new Size(183, 23);
            ckMoreInvoice.TabIndex = 37;
            ckMoreInvoice.Tag = "MORINV";
            ckMoreInvoice.Text = "السماح فتح اكثر من فاتورة ";
            ckMoreInvoice.UseVisualStyleBackColor = true;
            // 
            // ckPopCost
            // 
            ckPopCost.AutoSize = true;
            ckPopCost.Location = new Point(356, 8);
            ckPopCost.Name = "ckPopCost";
            ckPopCost.Size = new Size(100, 23);
            ckPopCost.TabIndex = 44;
            ckPopCost.Tag = "POPCOST";
            ckPopCost.Text = "تكلفة منبثقة";
            ckPopCost.UseVisualStyleBackColor = true;
            // 
            // ckEnterAsTABInTrans
            // 
            ckEnterAsTABInTrans.AutoSize = true;
            ckEnterAsTABInTrans.Location = new Point(137, 8);
            ckEnterAsTABInTrans.Name = "ckEnterAsTABInTrans";
            ckEnterAsTABInTrans.Size = new Size(213, 23);
            ckEnterAsTABInTrans.TabIndex = 42;
            ckEnterAsTABInTrans.Tag = "ENTERTABI";
            ckEnterAsTABInTrans.Text = "التنقل بإلإدخال في فواتير الشراء";
            ckEnterAsTABInTrans.UseVisualStyleBackColor = true;
            // 
            // ckEnterAsTABOutTrans
            // 
            ckEnterAsTABOutTrans.AutoSize = true;
            ckEnterAsTABOutTrans.Location = new Point(447, 37);
            ckEnterAsTABOutTrans.Name = "ckEnterAsTABOutTrans";
            ckEnterAsTABOutTrans.Size = new Size(198, 23);
            ckEnterAsTABOutTrans.TabIndex = 43;
            ckEnterAsTABOutTrans.Tag = "ENTERTABO";
            ckEnterAsTABOutTrans.Text = "التنقل بالإدخال في واتير البيع";
            ckEnterAsTABOutTrans.UseVisualStyleBackColor = true;
            // 
            // ckRCalc
            // 
            ckRCalc.AutoSize = true;
            ckRCalc.Location = new Point(289, 37);
            ckRCalc.Name = "ckRCalc";
            ckRCalc.Size = new Size(152, 23);
            ckRCalc.TabIndex = 45;
            ckRCalc.Tag = "RIMCAL";
            ckRCalc.Text = "إظهار حساب المتبقي";
            ckRCalc.UseVisualStyleBackColor = true;
            // 
            // ckInforePaymentAmount
            // 
            ckInforePaymentAmount.AutoSize = true;
            ckInforePaymentAmount.Location = new Point(113, 37);
            ckInforePaymentAmount.Name = "ckInforePaymentAmount";
            ckInforePaymentAmount.Size = new Size(170, 23);
            ckInforePaymentAmount.TabIndex = 40;
            ckInforePaymentAmount.Tag = "PAYMNTAMNT";
            ckInforePaymentAmount.Text = "إلزام إدخال مبلغ المدفوع";
            ckInforePaymentAmount.UseVisualStyleBackColor = true;
            // 
            // ckInBonus
            // 
            ckInBonus.AutoSize = true;
            ckInBonus.Location = new Point(513, 66);
            ckInBonus.Name = "ckInBonus";
            ckInBonus.Size = new Size(132, 23);
            ckInBonus.TabIndex = 46;
            ckInBonus.Tag = "INBONUS";
            ckInBonus.Text = "بونص في الإدخال";
            ckInBonus.UseVisualStyleBackColor = true;
            // 
            // ckOutBonus
            // 
            ckOutBonus.AutoSize = true;
            ckOutBonus.Location = new Point(378, 66);
            ckOutBonus.Name = "ckOutBonus";
            ckOutBonus.Size = new Size(129, 23);
            ckOutBonus.TabIndex = 47;
            ckOutBonus.Tag = "OUTBONUS";
            ckOutBonus.Text = "بونص في الإخراج";
            ckOutBonus.UseVisualStyleBackColor = true;
            // 
            // ckInvoiceITMNote
            // 
            ckInvoiceITMNote.AutoSize = true;
            ckInvoiceITMNote.Location = new Point(249, 66);
            ckInvoiceITMNote.Name = "ckInvoiceITMNote";
            ckInvoiceITMNote.Size = new Size(123, 23);
            ckInvoiceITMNote.TabIndex = 48;
            ckInvoiceITMNote.Tag = "INVNOTE";
            ckInvoiceITMNote.Text = "حقل الملاحظات ";
            ckInvoiceITMNote.UseVisualStyleBackColor = true;
            // 
            // ckAutoFractionDiscount
            // 
            ckAutoFractionDiscount.AutoSize = true;
            ckAutoFractionDiscount.Location = new Point(125, 66);
            ckAutoFractionDiscount.Name = "ckAutoFractionDiscount";
            ckAutoFractionDiscount.Size = new Size(118, 23);
            ckAutoFractionDiscount.TabIndex = 49;
            ckAutoFractionDiscount.Tag = "FRCREMOVE";
            ckAutoFractionDiscount.Text = "خصم آلي للهلل";
            ckAutoFractionDiscount.UseVisualStyleBackColor = true;
            // 
            // ckAutoF1
            // 
            ckAutoF1.AutoSize = true;
            ckAutoF1.Location = new Point(494, 95);
            ckAutoF1.Name = "ckAutoF1";
            ckAutoF1.Size = new Size(151, 23);
            ckAutoF1.TabIndex = 50;
            ckAutoF1.Tag = "AUTOF1";
            ckAutoF1.Text = "فتح فاتورة بعد الحفظ";
            ckAutoF1.UseVisualStyleBackColor = true;
            // 
            // ckAccountStatment2
            // 
            ckAccountStatment2.AutoSize = true;
            ckAccountStatment2.Location = new Point(318, 95);
            ckAccountStatment2.Name = "ckAccountStatment2";
            ckAccountStatment2.Size = new Size(170, 23);
            ckAccountStatment2.TabIndex = 51;
            ckAccountStatment2.Tag = "AccSt2";
            ckAccountStatment2.Text = "نموذج 2 لكشف الحساب ";
            ckAccountStatment2.UseVisualStyleBackColor = true;
            // 
            // ckCheckBPRIC
            // 
            ckCheckBPRIC.AutoSize = true;
            ckCheckBPRIC.Location = new Point(125, 95);
            ckCheckBPRIC.Name = "ckCheckBPRIC";
            ckCheckBPRIC.Size = new Size(187, 23);
            ckCheckBPRIC.TabIndex = 52;
            ckCheckBPRIC.Tag = "ckbpric";
            ckCheckBPRIC.Text = "التحقق من التكلفة في البيع";
            ckCheckBPRIC.UseVisualStyleBackColor = true;
            // 
            // ckStockAlert
            // 
            ckStockAlert.AutoSize = true;
            ckStockAlert.Location = new Point(16, 95);
            ckStockAlert.Name = "ckStockAlert";
            ckStockAlert.Size = new Size(103, 23);
            ckStockAlert.TabIndex = 53;
            ckStockAlert.Tag = "STKALERT";
            ckStockAlert.Text = "منبه الكميات";
            ckStockAlert.UseVisualStyleBackColor = true;
            // 
            // ckInvToMnu
            // 
            ckInvToMnu.AutoSize = true;
            ckInvToMnu.Location = new Point(463, 124);
            ckInvToMnu.Name = "ckInvToMnu";
            ckInvToMnu.Size = new Size(182, 23);
            ckInvToMnu.TabIndex = 54;
            ckInvToMnu.Tag = "InvTooMnu";
            ckInvToMnu.Text = "قائمة الخدمات في الفواتير";
            ckInvToMnu.UseVisualStyleBackColor = true;
            // 
            // ckChangeDatePer
            // 
            ckChangeDatePer.AutoSize = true;
            ckChangeDatePer.Location = new Point(283, 124);
            ckChangeDatePer.Name = "ckChangeDatePer";
            ckChangeDatePer.Size = new Size(174, 23);
            ckChangeDatePer.TabIndex = 55;
            ckChangeDatePer.Tag = "ChgePerDt";
            ckChangeDatePer.Text = "تقيد تغير التاريخ بصلاحية";
            ckChangeDatePer.UseVisualStyleBackColor = true;
            // 
            // ckTextLang
            // 
            ckTextLang.AutoSize = true;
            ckTextLang.Location = new Point(127, 124);
            ckTextLang.Name = "ckTextLang";
            ckTextLang.Size = new Size(150, 23);
            ckTextLang.TabIndex = 56;
            ckTextLang.Tag = "autxtLng";
            ckTextLang.Text = "تغيراللغةحسب الحقل";
            ckTextLang.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(445, 153);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(200, 23);
            checkBox5.TabIndex = 57;
            checkBox5.Tag = "chgacsiv";
            checkBox5.Text = "إمكانيه تغير الحساب في البيع";
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Location = new Point(182, 153);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(257, 23);
            checkBox7.TabIndex = 58;
            checkBox7.Tag = "InvAccSearch";
            checkBox7.Text = "إمكانية البحث عن الحسابات في الفواتير";
            checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            checkBox18.AutoSize = true;
            checkBox18.Checked = true;
            checkBox18.CheckState = CheckState.Checked;
            checkBox18.Location = new Point(467, 182);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new Size(178, 23);
            checkBox18.TabIndex = 59;
            checkBox18.Tag = "PurEnDat";
            checkBox18.Text = "تاريخ الشراء بتاريخ الدخول";
            checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            checkBox26.AutoSize = true;
            checkBox26.Location = new Point(248, 182);
            checkBox26.Name = "checkBox26";
            checkBox26.Size = new Size(213, 23);
            checkBox26.TabIndex = 60;
            checkBox26.Tag = "whtrpric";
            checkBox26.Text = "تغير السعر في التحويل المخزني";
            checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            checkBox27.AutoSize = true;
            checkBox27.Location = new Point(132, 182);
            checkBox27.Name = "checkBox27";
            checkBox27.Size = new Size(110, 23);
            checkBox27.TabIndex = 61;
            checkBox27.Tag = "Exc2";
            checkBox27.Text = "نموذج 2 إكسل";
            checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            checkBox33.AutoSize = true;
            checkBox33.Location = new Point(465, 211);
            checkBox33.Name = "checkBox33";
            checkBox33.Size = new Size(180, 23);
            checkBox33.TabIndex = 62;
            checkBox33.Tag = "CardIsDef";
            checkBox33.Text = "السداد الإفتراضي بالبطاقة";
            checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox38
            // 
            checkBox38.AutoSize = true;
            checkBox38.Location = new Point(212, 211);
            checkBox38.Name = "checkBox38";
            checkBox38.Size = new Size(247, 23);
            checkBox38.TabIndex = 63;
            checkBox38.Tag = "GrByExp";
            checkBox38.Text = "التجميع حسب تاريخ الإنتهاء في البحث";
            checkBox38.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            checkBox39.AutoSize = true;
            checkBox39.Location = new Point(7, 211);
            checkBox39.Name = "checkBox39";
            checkBox39.Size = new Size(199, 23);
            checkBox39.TabIndex = 64;
            checkBox39.Tag = "WHITMSRC";
            checkBox39.Text = "عرض المستودعات في البحث";
            checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox42
            // 
            checkBox42.AutoSize = true;
            checkBox42.Location = new Point(480, 240);
            checkBox42.Name = "checkBox42";
            checkBox42.Size = new Size(165, 23);
            checkBox42.TabIndex = 65;
            checkBox42.Tag = "NtDoubDesc";
            checkBox42.Text = "تكرار الوصف في القيود";
            checkBox42.UseVisualStyleBackColor = true;
            // 
            // checkBox50
            // 
            checkBox50.AutoSize = true;
            checkBox50.Checked = true;
            checkBox50.CheckState = CheckState.Checked;
            checkBox50.Location = new Point(259, 240);
            checkBox50.Name = "checkBox50";
            checkBox50.Size = new Size(215, 23);
            checkBox50.TabIndex = 66;
            checkBox50.Tag = "itmsrchDesc";
            checkBox50.Text = "تحديد الوصف في بحث الأصناف";
            checkBox50.UseVisualStyleBackColor = true;
            // 
            // checkBox53
            // 
            checkBox53.AutoSize = true;
            checkBox53.Location = new Point(10, 240);
            checkBox53.Name = "checkBox53";
            checkBox53.Size = new Size(243, 23);
            checkBox53.TabIndex = 66;
            checkBox53.Tag = "CrsDrvOpt";
            checkBox53.Text = "خيار السائقين والسيارات  في الفواتير";
            checkBox53.UseVisualStyleBackColor = true;
            // 
            // checkBox54
            // 
            checkBox54.AutoSize = true;
            checkBox54.Location = new Point(469, 269);
            checkBox54.Name = "checkBox54";
            checkBox54.Size = new Size(176, 23);
            checkBox54.TabIndex = 67;
            checkBox54.Tag = "SalesPers";
            checkBox54.Text = "خيار المناديب في الفواتير";
            checkBox54.UseVisualStyleBackColor = true;
            // 
            // ckReInvTit
            // 
            ckReInvTit.AutoSize = true;
            ckReInvTit.Location = new Point(333, 269);
            ckReInvTit.Name = "ckReInvTit";
            ckReInvTit.Size = new Size(130, 23);
            ckReInvTit.TabIndex = 68;
            ckReInvTit.Tag = "ReqInvTit";
            ckReInvTit.Text = "إجبار بيان الفاتورة";
            ckReInvTit.UseVisualStyleBackColor = true;
            // 
            // checkBox60
            // 
            checkBox60.AutoSize = true;
            checkBox60.Location = new Point(103, 269);
            checkBox60.Name = "checkBox60";
            checkBox60.Size = new Size(224, 23);
            checkBox60.TabIndex = 69;
            checkBox60.Tag = "ChkReturns";
            checkBox60.Text = "ربط المرتجعات بالفواتير والكميات";
            checkBox60.UseVisualStyleBackColor = true;
            // 
            // checkBox61
            // 
            checkBox61.AutoSize = true;
            checkBox61.Location = new Point(395, 298);
            checkBox61.Name = "checkBox61";
            checkBox61.Size = new Size(250, 23);
            checkBox61.TabIndex = 70;
            checkBox61.Tag = "PURRETSTK";
            checkBox61.Text = "التحقق من الرصيد في مرتجعات الشراء";
            checkBox61.UseVisualStyleBackColor = true;
            // 
            // ckZeroStock
            // 
            ckZeroStock.AutoSize = true;
            ckZeroStock.Location = new Point(164, 298);
            ckZeroStock.Name = "ckZeroStock";
            ckZeroStock.Size = new Size(225, 23);
            ckZeroStock.TabIndex = 41;
            ckZeroStock.Tag = "ZEROSTOCK";
            ckZeroStock.Text = "التحقق من الرصيد في فواتير البيع";
            ckZeroStock.UseVisualStyleBackColor = true;
            // 
            // tbCashersSettings
            // 
            tbCashersSettings.Controls.Add(groupBox59);
            tbCashersSettings.Controls.Add(groupBox12);
            tbCashersSettings.Controls.Add(groupBox11);
            tbCashersSettings.Location = new Point(4, 22);
            tbCashersSettings.Name = "tbCashersSettings";
            tbCashersSettings.Padding = new Padding(3);
            tbCashersSettings.Size = new Size(686, 518);
            tbCashersSettings.TabIndex = 5;
            tbCashersSettings.Text = "الكاشيرات";
            // 
            // groupBox59
            // 
            groupBox59.Controls.Add(checkBox8);
            groupBox59.Controls.Add(label118);
            groupBox59.Location = new Point(7, 36);
            groupBox59.Name = "groupBox59";
            groupBox59.Size = new Size(296, 63);
            groupBox59.TabIndex = 44;
            groupBox59.TabStop = false;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Location = new Point(22, 25);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(118, 19);
            checkBox8.TabIndex = 42;
            checkBox8.Tag = "POAUTSK";
            checkBox8.Text = "ترصيد آلي للأرصده";
            checkBox8.UseVisualStyleBackColor = true;
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new Point(441, 25);
            label118.Name = "label118";
            label118.Size = new Size(52, 15);
            label118.TabIndex = 41;
            label118.Text = "الخيارات :";
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(flowLayoutPanel2);
            groupBox12.Location = new Point(31, 143);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(629, 350);
            groupBox12.TabIndex = 43;
            groupBox12.TabStop = false;
            groupBox12.Text = "خيارات الفاتورة";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(ckPOSINVNAV);
            flowLayoutPanel2.Controls.Add(ckAutoCashDrawer);
            flowLayoutPanel2.Controls.Add(ckPOAutoPrint);
            flowLayoutPanel2.Controls.Add(ckPOSUNITM);
            flowLayoutPanel2.Controls.Add(ckPOSDTLMT);
            flowLayoutPanel2.Controls.Add(ckPOSRetDisc);
            flowLayoutPanel2.Controls.Add(ckPOSCALC);
            flowLayoutPanel2.Controls.Add(checkBox51);
            flowLayoutPanel2.Controls.Add(ckPOSZero);
            flowLayoutPanel2.Controls.Add(checkBox47);
            flowLayoutPanel2.Controls.Add(checkBox52);
            flowLayoutPanel2.Controls.Add(checkBox55);
            flowLayoutPanel2.Controls.Add(checkBox56);
            flowLayoutPanel2.Controls.Add(ckPOPRICCNG);
            flowLayoutPanel2.Controls.Add(ckPOSBarDELETE);
            flowLayoutPanel2.Font = new Font("Segoe UI", 10F);
            flowLayoutPanel2.Location = new Point(6, 22);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Padding = new Padding(3);
            flowLayoutPanel2.Size = new Size(621, 313);
            flowLayoutPanel2.TabIndex = 58;
            // 
            // ckPOSINVNAV
            // 
            ckPOSINVNAV.AutoSize = true;
            ckPOSINVNAV.Location = new Point(436, 6);
            ckPOSINVNAV.Name = "ckPOSINVNAV";
            ckPOSINVNAV.Size = new Size(176, 23);
            ckPOSINVNAV.TabIndex = 43;
            ckPOSINVNAV.Tag = "POSNAV";
            ckPOSINVNAV.Text = "إمكانية استعراض الفواتير";
            ckPOSINVNAV.UseVisualStyleBackColor = true;
            // 
            // ckAutoCashDrawer
            // 
            ckAutoCashDrawer.AutoSize = true;
            ckAutoCashDrawer.Location = new Point(321, 6);
            ckAutoCashDrawer.Name = "ckAutoCashDrawer";
            ckAutoCashDrawer.Size = new Size(109, 23);
            ckAutoCashDrawer.TabIndex = 44;
            ckAutoCashDrawer.Tag = "AUTOPEN";
            ckAutoCashDrawer.Text = "فتح آلي للدرج";
            ckAutoCashDrawer.UseVisualStyleBackColor = true;
            // 
            // ckPOAutoPrint
            // 
            ckPOAutoPrint.AutoSize = true;
            ckPOAutoPrint.Location = new Point(180, 6);
            ckPOAutoPrint.Name = "ckPOAutoPrint";
            ckPOAutoPrint.Size = new Size(135, 23);
            ckPOAutoPrint.TabIndex = 46;
            ckPOAutoPrint.Tag = "POATOPRT";
            ckPOAutoPrint.Text = "الطباعة بشكل آلي";
            ckPOAutoPrint.UseVisualStyleBackColor = true;
            // 
            // ckPOSUNITM
            // 
            ckPOSUNITM.AutoSize = true;
            ckPOSUNITM.Location = new Point(418, 35);
            ckPOSUNITM.Name = "ckPOSUNITM";
            ckPOSUNITM.Size = new Size(194, 23);
            ckPOSUNITM.TabIndex = 48;
            ckPOSUNITM.Tag = "POUNITM";
            ckPOSUNITM.Text = "التنبيه بأن الصنف غير معرف";
            ckPOSUNITM.UseVisualStyleBackColor = true;
            // 
            // ckPOSDTLMT
            // 
            ckPOSDTLMT.AutoSize = true;
            ckPOSDTLMT.Location = new Point(235, 35);
            ckPOSDTLMT.Name = "ckPOSDTLMT";
            ckPOSDTLMT.Size = new Size(177, 23);
            ckPOSDTLMT.TabIndex = 49;
            ckPOSDTLMT.Tag = "POSDTLMT";
            ckPOSDTLMT.Text = "الحذف عن طريق المشرف";
            ckPOSDTLMT.UseVisualStyleBackColor = true;
            // 
            // ckPOSRetDisc
            // 
            ckPOSRetDisc.AutoSize = true;
            ckPOSRetDisc.Location = new Point(70, 35);
            ckPOSRetDisc.Name = "ckPOSRetDisc";
            ckPOSRetDisc.Size = new Size(159, 23);
            ckPOSRetDisc.TabIndex = 50;
            ckPOSRetDisc.Tag = "POSRETDIC";
            ckPOSRetDisc.Text = "الخصم في مرتجع البيع";
            ckPOSRetDisc.UseVisualStyleBackColor = true;
            // 
            // ckPOSCALC
            // 
            ckPOSCALC.AutoSize = true;
            ckPOSCALC.Location = new Point(410, 64);
            ckPOSCALC.Name = "ckPOSCALC";
            ckPOSCALC.Size = new Size(202, 23);
            ckPOSCALC.TabIndex = 51;
            ckPOSCALC.Tag = "POSCALC";
            ckPOSCALC.Text = "تمكين تحديد المدفوع والخصم ";
            ckPOSCALC.UseVisualStyleBackColor = true;
            // 
            // checkBox51
            // 
            checkBox51.AutoSize = true;
            checkBox51.Checked = true;
            checkBox51.CheckState = CheckState.Checked;
            checkBox51.Location = new Point(261, 64);
            checkBox51.Name = "checkBox51";
            checkBox51.Size = new Size(143, 23);
            checkBox51.TabIndex = 54;
            checkBox51.Tag = "POSPrtDig";
            checkBox51.Text = "السؤال عن الطباعة ";
            checkBox51.UseVisualStyleBackColor = true;
            // 
            // ckPOSZero
            // 
            ckPOSZero.AutoSize = true;
            ckPOSZero.Location = new Point(113, 64);
            ckPOSZero.Name = "ckPOSZero";
            ckPOSZero.Size = new Size(142, 23);
            ckPOSZero.TabIndex = 52;
            ckPOSZero.Tag = "POSZeroPR";
            ckPOSZero.Text = "منع البيع بدون سعر";
            ckPOSZero.UseVisualStyleBackColor = true;
            // 
            // checkBox47
            // 
            checkBox47.AutoSize = true;
            checkBox47.Location = new Point(415, 93);
            checkBox47.Name = "checkBox47";
            checkBox47.Size = new Size(197, 23);
            checkBox47.TabIndex = 53;
            checkBox47.Tag = "POSF3VAT";
            checkBox47.Text = "تغير السعر شامل الضريبة F3";
            checkBox47.UseVisualStyleBackColor = true;
            // 
            // checkBox52
            // 
            checkBox52.AutoSize = true;
            checkBox52.Location = new Point(238, 93);
            checkBox52.Name = "checkBox52";
            checkBox52.Size = new Size(171, 23);
            checkBox52.TabIndex = 55;
            checkBox52.Tag = "POSSmQty";
            checkBox52.Text = "السماح بتجميع آخر صنف";
            checkBox52.UseVisualStyleBackColor = true;
            // 
            // checkBox55
            // 
            checkBox55.AutoSize = true;
            checkBox55.Location = new Point(80, 93);
            checkBox55.Name = "checkBox55";
            checkBox55.Size = new Size(152, 23);
            checkBox55.TabIndex = 56;
            checkBox55.Tag = "POSDigFnt";
            checkBox55.Text = "استخدام خط الديجيتل";
            checkBox55.UseVisualStyleBackColor = true;
            // 
            // checkBox56
            // 
            checkBox56.AutoSize = true;
            checkBox56.Checked = true;
            checkBox56.CheckState = CheckState.Checked;
            checkBox56.Location = new Point(446, 122);
            checkBox56.Name = "checkBox56";
            checkBox56.Size = new Size(166, 23);
            checkBox56.TabIndex = 57;
            checkBox56.Tag = "POSDisQty";
            checkBox56.Text = "عرض الرصيد في البحث";
            checkBox56.UseVisualStyleBackColor = true;
            // 
            // ckPOPRICCNG
            // 
            ckPOPRICCNG.AutoSize = true;
            ckPOPRICCNG.Location = new Point(305, 122);
            ckPOPRICCNG.Name = "ckPOPRICCNG";
            ckPOPRICCNG.Size = new Size(135, 23);
            ckPOPRICCNG.TabIndex = 45;
            ckPOPRICCNG.Tag = "POCNGPRC";
            ckPOPRICCNG.Text = "إمكانية تغير السعر";
            ckPOPRICCNG.UseVisualStyleBackColor = true;
            // 
            // ckPOSBarDELETE
            // 
            ckPOSBarDELETE.AutoSize = true;
            ckPOSBarDELETE.Location = new Point(189, 122);
            ckPOSBarDELETE.Name = "ckPOSBarDELETE";
            ckPOSBarDELETE.Size = new Size(110, 23);
            ckPOSBarDELETE.TabIndex = 47;
            ckPOSBarDELETE.Tag = "POBARDELT";
            ckPOSBarDELETE.Text = "حذف بالباركود";
            ckPOSBarDELETE.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(checkBox4);
            groupBox11.Controls.Add(ckPOCLSDAY);
            groupBox11.Controls.Add(ckChangePOSDAT);
            groupBox11.Controls.Add(label26);
            groupBox11.Controls.Add(cmbPOSDAT);
            groupBox11.Location = new Point(309, 27);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(369, 107);
            groupBox11.TabIndex = 40;
            groupBox11.TabStop = false;
            groupBox11.Text = "تاريخ الدخول ";
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new Point(191, 88);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(154, 19);
            checkBox4.TabIndex = 44;
            checkBox4.Tag = "POLINVCK";
            checkBox4.Text = "التحقق من تاريخ آخر فاتورة";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // ckPOCLSDAY
            // 
            ckPOCLSDAY.AutoSize = true;
            ckPOCLSDAY.Location = new Point(13, 53);
            ckPOCLSDAY.Name = "ckPOCLSDAY";
            ckPOCLSDAY.Size = new Size(106, 19);
            ckPOCLSDAY.TabIndex = 43;
            ckPOCLSDAY.Tag = "POCLSDAY";
            ckPOCLSDAY.Text = "نظام إغلاق الأيام";
            ckPOCLSDAY.UseVisualStyleBackColor = true;
            // 
            // ckChangePOSDAT
            // 
            ckChangePOSDAT.AutoSize = true;
            ckChangePOSDAT.Location = new Point(220, 53);
            ckChangePOSDAT.Name = "ckChangePOSDAT";
            ckChangePOSDAT.Size = new Size(125, 19);
            ckChangePOSDAT.TabIndex = 42;
            ckChangePOSDAT.Tag = "POEDAT";
            ckChangePOSDAT.Text = "إمكانية تعديل التاريخ";
            ckChangePOSDAT.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(441, 25);
            label26.Name = "label26";
            label26.Size = new Size(52, 15);
            label26.TabIndex = 41;
            label26.Text = "الخيارات :";
            // 
            // cmbPOSDAT
            // 
            cmbPOSDAT.FlatStyle = FlatStyle.Flat;
            cmbPOSDAT.FormattingEnabled = true;
            cmbPOSDAT.Items.AddRange(new object[] { "تاريخ الجهاز", "تاريخ السيرفر", "آخر يوم مفتوح" });
            cmbPOSDAT.Location = new Point(220, 22);
            cmbPOSDAT.Name = "cmbPOSDAT";
            cmbPOSDAT.Size = new Size(140, 23);
            cmbPOSDAT.TabIndex = 1;
            cmbPOSDAT.Tag = "POSDAT";
            // 
            // tbResturnat
            // 
            tbResturnat.Controls.Add(textBox99);
            tbResturnat.Controls.Add(label239);
            tbResturnat.Controls.Add(textBox98);
            tbResturnat.Controls.Add(label238);
            tbResturnat.Controls.Add(groupBox49);
            tbResturnat.Controls.Add(groupBox88);
            tbResturnat.Controls.Add(btnGUIItemsNote);
            tbResturnat.Controls.Add(groupBox32);
            tbResturnat.Controls.Add(btnPrinters);
            tbResturnat.Controls.Add(frmGUISerivces);
            tbResturnat.Controls.Add(btnWorkers);
            tbResturnat.Controls.Add(groupBox87);
            tbResturnat.Controls.Add(btnSeats);
            tbResturnat.Controls.Add(btnDistrict);
            tbResturnat.Controls.Add(btnSections);
            tbResturnat.Controls.Add(groupBox20);
            tbResturnat.Location = new Point(4, 22);
            tbResturnat.Name = "tbResturnat";
            tbResturnat.Padding = new Padding(3);
        }
    }
}
