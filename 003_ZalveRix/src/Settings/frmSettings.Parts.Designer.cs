using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Settings
{
    public partial class frmSettings : frmParent
    {
        private Button button9, button10;

        /// <summary>Adds the controls to the container one after another, from the right in rows that wrap at its width; a group box takes the height they need.</summary>
        private static void Place(Control parent, params Control[] children)
        {
            int x = 10, y = parent is GroupBox ? 22 : 10, rowH = 0;
            if (parent is GroupBox) parent.Width = 646;
            foreach (Control c in children)
            {
                if (c is Label || c is CheckBox || c is RadioButton)
                    c.Size = new Size(TextRenderer.MeasureText(c.Text, c.Font).Width + (c is Label ? 12 : 40), 23);
                if (c is Button)
                    c.Width = Math.Max(75, TextRenderer.MeasureText(c.Text, c.Font).Width + 20);
                Size s = c.Size;
                if (x > 10 && x + s.Width > parent.Width - 10) { x = 10; y += rowH + 8; rowH = 0; }
                c.Location = new Point(parent.Width - x - s.Width, y + (c is Label ? 3 : 0));
                x += s.Width + 8;
                rowH = Math.Max(rowH, s.Height);
                parent.Controls.Add(c);
            }
            if (parent is GroupBox) parent.Height = y + rowH + 12;
        }

        private static void SetupTab(TabPage tab, string name, string text)
        {
            tab.Name = name;
            tab.Text = text;
            tab.Size = new Size(686, 518);
            tab.AutoScroll = true;
            tab.UseVisualStyleBackColor = true;
        }

        private void InitializeComponentPart5()
        {
            SetupTab(tbWherehouse, "tbWherehouse", "المستودعات");
            tbWherehouse.Click += new EventHandler(this.tbWhereHouse_Click);
            ckcgWH.Text = "تغيير المستودع في الفواتير";
            ckcgWH.Tag = "cgWH";
            ckWH.Text = "المستودعات";
            lstWherehouse.Size = new Size(250, 200);
            lstWherehouse.SelectedIndexChanged += new EventHandler(this.lstWherehouse_SelectedIndexChanged);
            lstWherehouse.DoubleClick += new EventHandler(this.lstWherehouse_DoubleClick);
            groupBox35.Text = "المستودع الافتراضي";
            txtDFWHNO.Tag = "WH_NO";
            txtDFWHNO.KeyDown += new KeyEventHandler(this.txtDFWHNO_KeyDown);
            txtDFWHDESC.Tag = "WH_DESC";
            txtDFWHDESC.ReadOnly = true;
            txtDFWHDESC.Width = 250;
            Place(groupBox35, txtDFWHNO, txtDFWHDESC);
            groupBox34.Text = "بيانات المستودع";
            label76.Text = "الرقم :";
            txtWHNO.ReadOnly = true;
            label75.Text = "الوصف :";
            txtWHDESC.Width = 250;
            btnWHNew.Text = "جديد";
            btnWHNew.Click += new EventHandler(this.btnWHNew_Click);
            btnWHDelete.Text = "حذف";
            btnWHDelete.Click += new EventHandler(this.btnWHDelete_Click);
            btnWHSave.Text = "حفظ";
            btnWHSave.Click += new EventHandler(this.btnWHSave_Click);
            Place(groupBox34, label76, txtWHNO, label75, txtWHDESC, btnWHNew, btnWHDelete, btnWHSave);
            Place(tbWherehouse, ckcgWH, ckWH, groupBox35, lstWherehouse, groupBox34);

            SetupTab(tbCompnay, "tbCompnay", "الشركات");
            lstCompanys.Size = new Size(250, 150);
            lstCompanys.DoubleClick += new EventHandler(this.lstCompanys_DoubleClick);
            groupBox38.Text = "مستودع الشركة";
            txtComWHNO.KeyDown += new KeyEventHandler(this.txtComWHNO_KeyDown);
            txtComWHDESC.ReadOnly = true;
            txtComWHDESC.Width = 250;
            Place(groupBox38, txtComWHNO, txtComWHDESC);
            groupBox37.Text = "حسابات الشركة";
            label81.Text = "حساب العملاء :";
            label79.Text = "الصندوق :";
            label80.Text = "البنك :";
            Place(groupBox37, label81, txtCompMCust, label79, txtCompanyBox, label80, txtCompanyBank, lblCurrentCompany);
            btnCompSettingNew.Text = "جديد";
            btnCompSettingNew.Click += new EventHandler(this.btnCompSettingNew_Click);
            btnComSettingSave.Text = "حفظ";
            btnComSettingSave.Click += new EventHandler(this.btnComSettingSave_Click);
            label78.Text = "شركة هذا الجهاز :";
            cmbCompanies.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCompanies.Width = 250;
            Place(tbCompnay, lstCompanys, groupBox38, groupBox37, btnCompSettingNew, btnComSettingSave, label78, cmbCompanies);

            SetupTab(tbBackup, "tbBackup", "النسخ الاحتياطي");
            groupBox41.Text = "مجلد النسخ الاحتياطي";
            txtBackupPath.Tag = "BKPATH";
            txtBackupPath.Width = 450;
            btnSelectBackupPath.Text = "...";
            btnSelectBackupPath.Click += new EventHandler(this.btnSelectBackupPath_Click);
            Place(groupBox41, txtBackupPath, btnSelectBackupPath);
            groupBox48.Text = "مجلد ملفات Excel";
            txtExcelPth.Tag = "EXLPTH";
            txtExcelPth.Width = 450;
            btnSelectExcelFolder.Text = "...";
            btnSelectExcelFolder.Click += new EventHandler(this.btnSelectExcelFolder_Click);
            Place(groupBox48, txtExcelPth, btnSelectExcelFolder);
            Place(tbBackup, groupBox41, groupBox48);

            SetupTab(tpAppSec, "tpAppSec", "الربط والمزامنة");
            ckrdSystem.Text = "نظام التتبع الدوائي";
            ckrdSystem.Tag = "rsd_sys";
            ckrdSystem.CheckedChanged += new EventHandler(this.ckrdSystem_CheckedChanged);
            gbRSD.Text = "التتبع الدوائي";
            label129.Text = "المستخدم :";
            label128.Text = "كلمة المرور :";
            txtrsdPassword.PasswordChar = '*';
            label125.Text = "مدة المزامنة :";
            textBox12.Tag = "synrsd";
            label126.Text = "دقيقة";
            btnUpdateRSDDB.Text = "تحديث البيانات";
            btnUpdateRSDDB.Click += new EventHandler(this.btnUpdateRSDDB_Click);
            Place(gbRSD, label129, txtrsd_User, label128, txtrsdPassword, label125, textBox12, label126, btnUpdateRSDDB);
            ckSyncStatus.Text = "المزامنة مع السيرفر";
            ckSyncStatus.Tag = "syncsrv";
            ckSyncStatus.CheckedChanged += new EventHandler(this.ckSyncStatus_CheckedChanged);
            gbSync.Text = "بيانات الربط";
            ckClientDBSync.Text = "مزامنة قاعدة بيانات نقاط البيع";
            ckClientDBSync.Tag = "POSSyncDB";
            label109.Text = "الرابط :";
            txtApiUri.Tag = "apiurl";
            txtApiUri.Width = 400;
            label110.Text = "App ID :";
            txtAppID.Tag = "appid";
            label111.Text = "Secret Key :";
            txtSecKey.Tag = "seckey";
            txtSecKey.Width = 250;
            label112.Text = "مدة المزامنة :";
            textBox3.Tag = "synctm";
            label113.Text = "دقيقة";
            btnTestAPI.Text = "فحص الإتصال";
            btnTestAPI.Click += new EventHandler(this.btnTestAPI_Click);
            Place(gbSync, ckClientDBSync, label109, txtApiUri, label110, txtAppID, label111, txtSecKey, label112, textBox3, label113, btnTestAPI);
            Place(tpAppSec, ckrdSystem, gbRSD, ckSyncStatus, gbSync);

            SetupTab(tnPSNoteVoacher, "tnPSNoteVoacher", "السندات");

            SetupTab(tbHeadFooter, "tbHeadFooter", "الترويسة والشعار");
            groupBox65.Text = "الترويسة";
            groupBox65.Controls.Add(label137);
            groupBox65.Controls.Add(label138);
            groupBox65.Controls.Add(textBox23);
            groupBox65.Controls.Add(textBox24);
            label137.AutoSize = true;
            label137.Location = new Point(572, 50);
            groupBox65.Location = new Point(7, 68);
            groupBox65.Size = new Size(671, 80);
            groupBox98.Text = "الشعارات";
            groupBox98.Location = new Point(7, 154);
            groupBox98.Size = new Size(671, 300);
            lstLogos.Size = new Size(200, 150);
            lstLogos.SelectedIndexChanged += new EventHandler(this.lstLogos_SelectedIndexChanged);
            label258.Text = "الوصف :";
            txtLogoDesc.Width = 200;
            btnNewLogo.Text = "جديد";
            btnNewLogo.Click += new EventHandler(this.btnNewLogo_Click);
            btnSaveLogo.Text = "حفظ";
            btnSaveLogo.Click += new EventHandler(this.btnSaveLogo_Click);
            btnDeleteLogos.Text = "حذف";
            btnDeleteLogos.Click += new EventHandler(this.btnDeleteLogos_Click);
            Place(groupBox98, lstLogos, ptrLogo, label258, txtLogoDesc, btnNewLogo, btnSaveLogo, btnDeleteLogos);
            tbHeadFooter.Controls.Add(groupBox63);
            tbHeadFooter.Controls.Add(groupBox65);
            tbHeadFooter.Controls.Add(groupBox98);
        }

        private void InitializeComponentPart8()
        {
            btnDriversCars.Text = "السائقين والسيارات";
            btnDriversCars.Click += new EventHandler(this.btnDriversCars_Click);
            groupBox97.Text = "الخطوط";
            btnInstrallFonts.Text = "تثبيت الخطوط";
            btnInstrallFonts.Click += new EventHandler(this.btnInstrallFonts_Click);
            Place(groupBox97, btnInstrallFonts);
            groupBox84.Text = "العملة";
            label204.Text = "العملة الافتراضية :";
            cmbCurr.Tag = "DefCur";
            cmbCurr.DropDownStyle = ComboBoxStyle.DropDownList;
            button2.Text = "العملات";
            button2.Click += new EventHandler(this.button2_Click);
            Place(groupBox84, label204, cmbCurr, button2);
            panel1.Size = new Size(500, 40);
            ckCustomerOrder.Text = "عرض السعر كطلب عميل";
            btnSwitch.Text = "تبديل";
            btnSwitch.Click += new EventHandler(this.btnSwitch_Click);
            Place(panel1, ckCustomerOrder, btnSwitch);
            Place(tbOthers2, btnDriversCars, groupBox97, groupBox84, panel1, checkBox31, checkBox32);

            SetupTab(tbSala, "tbSala", "سلة");
            groupBox85.Text = "بيانات الربط";
            label205.Text = "Client ID :";
            txtClientID.Width = 480;
            label206.Text = "Client Secret :";
            txtClientSecKey.Width = 480;
            label207.Text = "Redirect URI :";
            txtRedirect_uri.Width = 480;
            txtSecToken.Width = 400;
            btnSalaToken.Text = "طلب الرمز";
            btnSalaToken.Click += new EventHandler(this.btnSalaToken_Click);
            Place(groupBox85, label205, txtClientID, label206, txtClientSecKey, label207, txtRedirect_uri, btnSalaToken, txtSecToken);
            btnSaveSallaSetting.Text = "حفظ";
            btnSaveSallaSetting.Click += new EventHandler(this.btnSaveSallaSetting_Click);
            Place(tbSala, groupBox85, btnSaveSallaSetting);

            SetupTab(tpUpdate, "tpUpdate", "التحديثات");
            label218.Text = "ملف التحديث :";
            txtUpdatePath.Width = 400;
            button5.Text = "...";
            button5.Click += new EventHandler(this.button5_Click);
            label219.Text = "الإصدار :";
            ckMandantory.Text = "تحديث إجباري";
            btnSaveUpdate.Text = "رفع التحديث";
            btnSaveUpdate.Click += new EventHandler(this.btnSaveUpdate_Click);
            Place(tpUpdate, label218, txtUpdatePath, button5, label219, txtUpVer, ckMandantory, btnSaveUpdate);

            SetupTab(tbSubScriptions, "tbSubScriptions", "الإشتراكات");
            tbSubScriptions.Enter += new EventHandler(this.tbSubScriptions_Enter);
            groupBox91.Text = "مجموعات الأصناف";
            label233.Text = "مجموعة الإشتراكات :";
            txtSubGpID.Tag = "SubGp";
            txtSubGpID.TextChanged += new EventHandler(this.txtSerGpID_TextChanged);
            txtSubGpName.ReadOnly = true;
            txtSubGpName.Width = 250;
            button6.Text = "...";
            button6.Click += new EventHandler(this.button6_Click);
            label234.Text = "مجموعة الخدمات :";
            txtSerGpID.Tag = "SerGp";
            txtSerGpID.TextChanged += new EventHandler(this.txtSerGpID_TextChanged);
            txtSerGpName.ReadOnly = true;
            txtSerGpName.Width = 250;
            button7.Text = "...";
            button7.Click += new EventHandler(this.button7_Click);
            Place(groupBox91, label233, txtSubGpID, txtSubGpName, button6, label234, txtSerGpID, txtSerGpName, button7);
            groupBox92.Text = "أقصى مدة تجميد للإشتراكات";
            label235.Text = "مدة الإشتراك :";
            label236.Text = "أقصى تجميد :";
            btnAddFreezConstant.Text = "إضافة";
            btnAddFreezConstant.Click += new EventHandler(this.btnAddFreezConstant_Click);
            btnDeleteFreezConstant.Text = "حذف";
            btnDeleteFreezConstant.Click += new EventHandler(this.btnDeleteFreezConstant_Click);
            btnSaveFreezingConstant.Text = "حفظ";
            btnSaveFreezingConstant.Click += new EventHandler(this.btnSaveFreezingConstant_Click);
            dgFreezingConstant.Size = new Size(600, 200);
            dgFreezingConstant.DoubleClick += new EventHandler(this.dgFreezingConstant_DoubleClick);
            Place(groupBox92, label235, txtSubPeriod, label236, txtMaxFreez, btnAddFreezConstant, btnDeleteFreezConstant, btnSaveFreezingConstant, dgFreezingConstant);
            Place(tbSubScriptions, groupBox91, groupBox92);

            SetupTab(tbAccounts, "tbAccounts", "الحسابات");
            groupBox13.Text = "الصندوق";
            label27.Text = "حساب الصندوق :";
            txtBOXACCOUNT.Tag = "BOXACC";
            Place(groupBox13, label27, txtBOXACCOUNT);
            groupBox16.Text = "البنك";
            label29.Text = "حساب البنك :";
            txtBANKACC.Tag = "BANKACC";
            label237.Text = "حساب التحويل :";
            txtBANKTRACC.Tag = "BANKTRACC";
            Place(groupBox16, label29, txtBANKACC, label237, txtBANKTRACC);
            groupBox15.Text = "أرقام الحسابات";
            label28.Text = "طول رقم الحساب :";
            txtACCNOLEN.Tag = "ACCNOLEN";
            Place(groupBox15, label28, txtACCNOLEN);
            groupBox96.Text = "أجهزة الشبكة";
            lstBankDevices.Size = new Size(200, 120);
            lstBankDevices.SelectedIndexChanged += new EventHandler(this.lstBankDevices_SelectedIndexChanged);
            label255.Text = "اسم الجهاز :";
            txtDeviceId.ReadOnly = true;
            txtDeviceId.Width = 40;
            label256.Text = "الحساب :";
            txtDevAccId.Visible = false;
            txtDevAccNo.ReadOnly = true;
            txtDevAccName.ReadOnly = true;
            txtDevAccName.Width = 200;
            btnSelectBankDevAccount.Text = "...";
            btnSelectBankDevAccount.Click += new EventHandler(this.btnSelectBankDevAccount_Click);
            ckDevStatus.Text = "فعال";
            btnNewBackDevice.Text = "جديد";
            btnNewBackDevice.Click += new EventHandler(this.btnNewBackDevice_Click);
            btnBankDeviceEdit.Text = "تعديل";
            btnBankDeviceEdit.Click += new EventHandler(this.btnBankDeviceEdit_Click);
            btnAddBankDevice.Text = "حفظ";
            btnAddBankDevice.Click += new EventHandler(this.btnAddBankDevice_Click);
            btnDeleteBankDevice.Text = "حذف";
            btnDeleteBankDevice.Click += new EventHandler(this.btnDeleteBankDevice_Click);
            Place(groupBox96, lstBankDevices, label255, txtDeviceId, txtDeviceName, label256, txtDevAccId, txtDevAccNo, txtDevAccName, btnSelectBankDevAccount, ckDevStatus,
                btnNewBackDevice, btnBankDeviceEdit, btnAddBankDevice, btnDeleteBankDevice);
            Place(tbAccounts, groupBox13, groupBox16, groupBox15, groupBox96);

            SetupTab(tbYears, "tbYears", "السنة المالية");
            groupBox93.Text = "السنة المالية";
            label244.Text = "السنة :";
            lblFrom.Text = "الفترة :";
            rdGregorian.Text = "ميلادي";
            rdHejri.Text = "هجري";
            Place(groupBox93, label244, txtYear, lblFrom, dtFrom, dtTo, rdGregorian, rdHejri);
            txtSecCode.Width = 450;
            btnCreateNewYear.Text = "فتح سنة جديدة";
            btnCreateNewYear.Click += new EventHandler(this.btnCreateNewYear_Click);
            Place(tbYears, groupBox93, txtSecCode, btnCreateNewYear);

            SetupTab(tbSocial, "tbSocial", "التواصل");
            tbSocial.Click += new EventHandler(this.tbSocial_Click);
            label268.AutoSize = true;
            label268.Text = "بوابة الواتس اب :";
            label268.Location = new Point(20, 330);
            txtWsApi.Location = new Point(130, 327);
            txtWsApi.Width = 323;
            txtWsApi.Tag = "waApi";
            txtWsApi.Text = System.Configuration.ConfigurationManager.AppSettings["WAURL"];
            label267.AutoSize = true;
            label267.Text = "Client ID :";
            label267.Location = new Point(20, 362);
            txtWsClientID.Location = new Point(130, 359);
            txtWsClientID.Width = 323;
            txtWsClientID.Tag = "waClientID";
            txtWhatsApStatus.ReadOnly = true;
            txtWhatsApStatus.Location = new Point(20, 388);
            txtWhatsApStatus.Width = 433;
            btnCheckWhatsApp.Text = "فحص";
            btnCheckWhatsApp.Location = new Point(470, 327);
            btnCheckWhatsApp.Click += new EventHandler(this.btnCheckWhatsApp_Click);
            btnWhatsappLink.Text = "ربط";
            btnWhatsappLink.Location = new Point(470, 359);
            btnWhatsappLink.Click += new EventHandler(this.btnWhatsappLink_Click);
            tbSocial.Controls.Add(groupBox100);
            tbSocial.Controls.Add(label268);
            tbSocial.Controls.Add(txtWsApi);
            tbSocial.Controls.Add(label267);
            tbSocial.Controls.Add(txtWsClientID);
            tbSocial.Controls.Add(txtWhatsApStatus);
            tbSocial.Controls.Add(label266);
            tbSocial.Controls.Add(txtWaSecToken);
            tbSocial.Controls.Add(btnCheckWhatsApp);
            tbSocial.Controls.Add(btnWhatsappLink);
            button9 = new Button { Text = "رسالة تجريبية", Location = new Point(20, 450), Width = 150 };
            button9.Click += new EventHandler(this.button9_Click_1);
            button10 = new Button { Text = "رسالة من الجلسة", Location = new Point(180, 450), Width = 150 };
            button10.Click += new EventHandler(this.button10_Click);
            tbSocial.Controls.Add(button9);
            tbSocial.Controls.Add(button10);
        }
    }
}
