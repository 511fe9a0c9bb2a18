/*
 * Runs the settings screen's actions, each button or list handler reading form controls, calling a
 * data-access class and then reloading the bound list or grid it changed. Opening a year goes
 * through a confirmation, a date window, a code check, validation, the year insert and the
 * calendar setting, in that order. Bank devices, logos and account descriptions each keep a
 * current record in a form field (_ActiveBankDevice, ActLogo, _CurrAccDesc), set by list selection
 * and reset by the New buttons. The messaging section rebuilds a WhatsApp.Baileys client from
 * three text boxes on each action, and colours the machine grid from per-PC "EnWhatsUp" settings
 * held in McWhatSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Entity.Accounting;
using System.Drawing.Drawing2D;
using DBL;
using DBL.Tools;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZalveRix.Accounts;
using System.IO;
using DBL.Security;
using ZalveRix.GUI;

namespace ZalveRix.Settings
{
    using System.Drawing;
    using System.Runtime.InteropServices;

    public partial class frmSettings : frmParent
    {

        #region App General Setting

        /// <summary>
        /// Opens the year after the one in txtYear, but only after the user confirms, the typed
        /// year is not in the future, and no more than 30 days remain before the next first of
        /// January. With 27 days left it goes on; with 42 days left it stops with a message.
        /// </summary>
        private void btnCreateNewYear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("سوف تقوم  بإنشاء سنة مالية جديدة", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            // The gap runs from now to midnight on the first day of next year, so the fraction of
            // today counts too.
            DateTime _dt1 = new DateTime(DateTime.Now.Year + 1, 1, 1);
            TimeSpan _DateDif = _dt1 - DateTime.Now;
            int _Y = 0;
            int.TryParse(txtYear.Text, out _Y);

            if (_Y > DateTime.Now.Year)
            {
                Show_Message("لا يمكن فتح هذه السنة");
                return;
            }

            // Passing the date window is not enough: either a code must be typed or CopyType must
            // differ from 100, or else the user is asked for the code.
            if (_DateDif.TotalDays > 30)
            {
                Show_Message("لا يمكن فتح سنه جديده ولا يزال يتبقى على نهاية السنة الحالية  اكثر من شهر");
                return;
            }
            else if (txtSecCode.Text.Trim() != "" || cUserCookie.CopyType != 100)
            {
                string _strYear = DateTime.Now.ToString("yyyyMMdd");

                // Switching the thread to en-US before formatting makes the yyyyMMdd string use
                // the Gregorian calendar with Western digits, whatever culture was active. The
                // change stays on the current thread after the method returns.
                System.Globalization.CultureInfo _culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentCulture = _culture;

                string _strYear1 = DateTime.Now.ToString("yyyyMMdd");

                // The expected code is the SHA-256 hash of today's yyyyMMdd string, turned to text
                // by ByteArrayToString, and must match txtSecCode exactly, case included. When
                // CopyType is not 100 no match is needed.
                Hash _Sec = new Hash();
                string _SecVal = _Sec.ByteArrayToString(_Sec.getSHA256Hash(_strYear1));
                string _TxtVal = txtSecCode.Text;

                if (_SecVal == _TxtVal || cUserCookie.CopyType != 100)
                {
                    SaveGeneralSetting();
                }
            }
            else Show_Message("الرجاء إدخال كود تعريف السنة");

        }


        /// <summary>
        /// Returns the code the year check above expects for today, built the same way and with the
        /// same side effect of setting the thread culture to en-US.
        /// </summary>
        private string getSecCode()
        {
            string _strYear = DateTime.Now.ToString("yyyyMMdd");

            System.Globalization.CultureInfo _culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = _culture;

            string _strYear1 = DateTime.Now.ToString("yyyyMMdd");

            Hash _Sec = new Hash();
            string _SecVal = _Sec.ByteArrayToString(_Sec.getSHA256Hash(_strYear1));

            return _SecVal;
        }

        /// <summary>
        /// Writes the new year record and then the calendar setting. The year saved is txtYear plus
        /// one: a year field of 2030 gives 2031, with a range of 20310101 to 20311231.
        /// </summary>
        private void SaveGeneralSetting()
        {
            if (FValidateGS())
            {
                int _yr = 0;

                char _acType = ' ';

                // Only the Gregorian choice switches both date pickers to 'E' before the integer
                // dates are set; a Hijri choice leaves the pickers in their current mode.
                if (rdGregorian.Checked)
                {
                    dtFrom.Set_Calender('E');
                    dtTo.Set_Calender('E');

                }


                int.TryParse(txtYear.Text, out _yr);
                _yr = _yr + 1;

                string _strFrom = String.Format("{0}0101", _yr);
                string _strTo = String.Format("{0}1231", _yr);

                dtFrom.setDateAdInt(int.Parse(_strFrom));
                dtTo.setDateAdInt(int.Parse(_strTo));


                YearObj.year = _yr;
                YearObj.startDate = dtFrom.getDateAsInt();
                YearObj.endDate = dtTo.getDateAsInt();
                YearObj.isCurrent = true;
                // _acType is never changed from its blank value here, so the year is always saved
                // with a blank accounting type.
                YearObj.accountingType = _acType;



                // A nonzero result from PYear counts as success; only then does the security code
                // get stored for the same year object.
                if (YearDAL.PYear(YearObj) != 0)
                {
                    DBL.Year _y = new DBL.Year();
                    _y.PutSecurityCode(YearObj);

                    DBL.User_Message.Show("تمت العملية بنجاح");

                }

                else Show_Message("حدث خطـــا");

                // The calendar setting is saved whether the year insert succeeded or failed, as
                // long as validation passed.
                Save_Calender();

            }

        }

        /// <summary>
        /// Each validator returns a count of problems, and the sum must be zero; one empty year
        /// field alone fails the check.
        /// </summary>
        private bool FValidateGS()
        {
            int _counter = 0;

            _counter = _counter + ToolObj.Validate_Control(txtYear);
            _counter = _counter + dtFrom.Validate();
            _counter = _counter + dtTo.Validate();

            if (_counter == 0) return true; else return false;
        }

        /// <summary>
        /// Stores the calendar as a one-character setting named "CALENDER": 'E' for Gregorian, 'A'
        /// for Hijri.
        /// </summary>
        private void Save_Calender()
        {
            get_Selected_Type();

            Entity.AppSetting _A = new Entity.AppSetting();

            _A.SettingName = "CALENDER";
            _A.SettingValue = Calender.ToString();

            GenDAL.PAppSettings(_A);

        }

        /// <summary>
        /// If neither radio button is checked, Calender keeps the value it already had.
        /// </summary>
        private void get_Selected_Type()
        {
            if (rdGregorian.Checked == true) Calender = 'E';

            if (rdHejri.Checked == true) Calender = 'A';
        }

        /// <summary>
        /// Reads the "CALENDER" setting back into the radio buttons. A missing or blank value
        /// selects Gregorian; any other single character than 'A' or 'E' leaves both buttons as
        /// they were.
        /// </summary>
        private void Fill_Current_Calender()
        {
            Entity.AppSetting _A = new Entity.AppSetting();
            _A.SettingName = "CALENDER";

            _A = GenDAL.getSetting(_A);

            if (_A.SettingValue == null || _A.SettingValue.Trim() == "")    
                rdGregorian.Checked = true;

            else
            {
                // char.Parse accepts only a string of exactly one character, matching what
                // Save_Calender writes.
                switch (char.Parse(_A.SettingValue))
                {
                    case 'A':
                        rdHejri.Checked = true;
                        break;

                    case 'E':
                        rdGregorian.Checked = true;
                        break;
                }
            }
        }

        private void gbLableSize_Enter(object sender, EventArgs e)
        {

        }

        #endregion



        /// <summary>
        /// Loads every stored certificate for the current API id and tries to attach each one to a
        /// Chilkat XML signature generator. Each failure yields a message with the certificate's
        /// MCID and Chilkat's error text; with no failures a single success message appears.
        /// </summary>
        private void btnCheckCertificate_Click(object sender, EventArgs e)
        {
            DAL.ZATCA.ZatcaCert _Cert = new DAL.ZATCA.ZatcaCert();
            var _Objs = _Cert.ListCerificate(DBL.ZATCA.Cookies.zatcaAPI.API_ID);
            List<string> Msgs = new List<string>();

            foreach (var item in _Objs)
            {
                ZATCA.Entity.CSR c = new ZATCA.Entity.CSR
                {
                    Cer = item.CERTIFICATE,
                    pk = item.PRIVATEKEY
                };

                Chilkat.XmlDSigGen sig = new Chilkat.XmlDSigGen();
                var Cer = ZATCA.DBL.Certificate.Load(c);

                // SetX509Cert returning false is the only failure recorded; the signer object is
                // used just for this test.
                bool success = sig.SetX509Cert(Cer, true);

                if (!success)
                {
                    var _Msg = $"Certificate Info : {item.MCID} Err : {sig.LastErrorText}";
                    Msgs.Add(_Msg);
                }
            }

            if (Msgs?.Count > 0)
            {
                foreach (var item in Msgs) MessageBox.Show(item);
            }
            else
            {
                MessageBox.Show("تحت تحميل الشهادات بنجاح !!!!");
            }

        }

        /// <summary>
        /// Copies the chosen account's id, number and name into the device fields, and only when
        /// the selection returned an id above zero.
        /// </summary>
        private void btnSelectBankDevAccount_Click(object sender, EventArgs e)
        {
            Entity.Accounting.cAccounts _ac = cAccountsTools.Select_Account();

            if (_ac.Account_ID > 0)
            {
                txtDevAccId.Text = _ac.Account_ID.ToString();
                txtDevAccNo.Text = _ac.Account_Number.ToString();
                txtDevAccName.Text = _ac.Account_Name;

            }

        }

        /// <summary>
        /// Builds a device from the fields and saves it; numeric boxes that do not parse are saved
        /// as 0. Validation only checks that a device name and account name are present.
        /// </summary>
        private void btnAddBankDevice_Click(object sender, EventArgs e)
        {
            if (Validate_Bank_Device_Fields())
            {
                int _DeviceId = 0;
                int _DevAccId = 0;
                int _DevAccNo = 0;

                int.TryParse(txtDeviceId.Text, out _DeviceId);
                int.TryParse(txtDevAccId.Text, out _DevAccId);
                int.TryParse(txtDevAccNo.Text, out _DevAccNo);

                Entity.BankDevice.BankDevice _Dev = new Entity.BankDevice.BankDevice
                {
                    DeviceId = _DeviceId,
                    DeviceName = txtDeviceName.Text.Trim(),
                    AccID = _DevAccId,
                    AccNo = _DevAccNo,
                    AccName = txtDevAccName.Text,
                    DevStatus = ckDevStatus.Checked
                };

                // After a positive save result the list is reloaded from the database and the
                // editable fields are locked again.
                if (new DAL.BankDevice.BankDevice().FSave(_Dev) > 0)
                {
                    Update_Bank_Device_List();
                    FBankDeviceControl(false);
                    DBL.User_Message.Show("تمت العملية بنجاح");

                }

            }
            else Show_Message("الرجاء التحقق من إدخال كافة البيانات ");

        }

        private void btnNewBackDevice_Click(object sender, EventArgs e)
        {
            Clear_Bank_Device_Fields();
            FBankDeviceControl(true);
        }

        /// <summary>
        /// Looks up the device by the list's index in BankDevices, which works because BankDevices
        /// is the list's data source, so positions match.
        /// </summary>
        private void lstBankDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ActiveBankDevice = null;

            if (BankDevices != null && BankDevices.Count > 0 && lstBankDevices.SelectedIndex >= 0)
                _ActiveBankDevice = BankDevices[lstBankDevices.SelectedIndex];

            if (_ActiveBankDevice != null)
                Fill_Bank_Device_Fields(_ActiveBankDevice);

            else Clear_Bank_Device_Fields();
        }

        /// <summary>
        /// Resets the fields for a new device, with the status box ticked as the default;
        /// txtDevAccId is left as it was.
        /// </summary>
        private void Clear_Bank_Device_Fields()
        {
            _ActiveBankDevice = null;
            txtDevAccName.Text = "";
            txtDevAccNo.Text = "";
            txtDeviceId.Text = "";
            txtDeviceName.Text = "";
            ckDevStatus.Checked = true;

        }

        private void Fill_Bank_Device_Fields(Entity.BankDevice.BankDevice _Dev)
        {
            txtDeviceId.Text = _Dev.DeviceId.ToString();
            txtDeviceName.Text = _Dev.DeviceName;
            txtDevAccId.Text = _Dev.AccID.ToString();
            txtDevAccNo.Text = _Dev.AccNo.ToString();
            txtDevAccName.Text = _Dev.AccName;
            ckDevStatus.Checked = _Dev.DevStatus;


        }

        /// <summary>
        /// Deletes only when the id box parses to a positive number and the user answers Yes; a No
        /// answer shows an error toast.
        /// </summary>
        private void btnDeleteBankDevice_Click(object sender, EventArgs e)
        {
            int _DeviceId = 0;
            int.TryParse(txtDeviceId.Text, out _DeviceId);

            if (_DeviceId > 0)
            {
                if (MessageBox.Show("هل انت متأكد", "سوف تقوم بحذف هذا الجهاز", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (new DAL.BankDevice.BankDevice().DeleteDevice(_DeviceId) > 0)
                    {
                        Update_Bank_Device_List();
                        Clear_Bank_Device_Fields();
                    }

                }

                else
                    DBL.User_Message.Show("لم تتم العملية", null, DBL.ToastV2.ToastType.Error);


            }

        }

        /// <summary>
        /// Locks or unlocks just the device name box and the account picker; the other device
        /// fields are not toggled here.
        /// </summary>
        private void FBankDeviceControl(bool Status)
        {
            txtDeviceName.Enabled = Status;
            btnSelectBankDevAccount.Enabled = Status;

        }

        /// <summary>
        /// Editing is unlocked only for a device that already has a positive id; otherwise the
        /// fields are locked.
        /// </summary>
        private void btnBankDeviceEdit_Click(object sender, EventArgs e)
        {
            int _devId = 0;
            int.TryParse(txtDeviceId.Text, out _devId);

            if (_devId > 0)
            {
                 FBankDeviceControl(true);

            }

            else FBankDeviceControl(false);
        }

        /// <summary>
        /// Reloads devices and rebinds the list, which also raises SelectedIndexChanged and refills
        /// the fields from the first item.
        /// </summary>
        private void Update_Bank_Device_List()
        {
            BankDevices = new DAL.BankDevice.BankDevice().getDeviceList();

            lstBankDevices.DataSource = BankDevices;
            lstBankDevices.DisplayMember = "DeviceName";
        }

        private bool Validate_Bank_Device_Fields()
        {
            cTools _T = new cTools();

            int _count = 0;

            _count = _count + _T.Validate_Control(txtDeviceName);
            _count = _count + _T.Validate_Control(txtDevAccName);

            if (_count == 0) return true; else return false;

        }





        /// <summary>
        /// Registers every file in the AppFonts folder beside the executable with Windows. All
        /// files are first removed and then added, so a font that was already registered is loaded
        /// again from the current file.
        /// </summary>
        private void btnInstrallFonts_Click(object sender, EventArgs e)
        {
            string[] _DirFonts = Directory.GetFiles(Application.StartupPath + @"\AppFonts");
            int x = 0;

            foreach (string _Font in _DirFonts)
            {
                x = FontTools.RemoveFontResource(_Font);
                int _Ecount = Marshal.GetLastWin32Error();
                string _winErr = new System.ComponentModel.Win32Exception(_Ecount).Message;

            }

            foreach (string _Font in _DirFonts)
            {
                x = FontTools.AddFontResource(_Font);
                int _Ecount = Marshal.GetLastWin32Error();
                string _winErr = new System.ComponentModel.Win32Exception(_Ecount).Message;

            }

            DBL.User_Message.Show("تمت العملية بنجاح");

        }






        /// <summary>
        /// Shows a file picker and previews the chosen image; a file that cannot be read as an
        /// image is ignored by the empty catch and the preview stays as it was.
        /// </summary>
        private void ptrLogo_Click(object sender, EventArgs e)
        {

            openFileDialogLogo.Filter = "Jpg Files|*.jpg;*.jpeg|Png Files|*.png|Gif Files|*.Gif|All Files|*.*";
            openFileDialogLogo.ShowDialog();

            LogoPath = "";
            LogoPath = openFileDialogLogo.FileName;

            if (LogoPath != "")
            {
                try { Image _OldLogo = ptrLogo.Image; ptrLogo.Image = Image.FromFile(LogoPath); _OldLogo?.Dispose(); }
                catch { }
            }



        }

        /// <summary>
        /// Saves a new logo only when a description and a file path are both present and no logo is
        /// current. With a logo selected from the list, ActLogo is set, so nothing is written.
        /// </summary>
        private void btnSaveLogo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLogoDesc.Text)  && !string.IsNullOrEmpty(LogoPath))
            {
                byte[] _Logo = null;

                if (LogoPath != null)
                    _Logo = File.ReadAllBytes(LogoPath);


               if  (ActLogo == null && _Logo != null)
                {
                    ActLogo = new Entity.Logo
                    {
                        Logo_Desc = txtLogoDesc.Text,
                        Logo_Files = File.ReadAllBytes(LogoPath),
                    };
                    // PLogo's return value becomes the logo's Id, which marks ActLogo as stored
                    // for a later delete.
                    ActLogo.Id = new DAL.Logo().PLogo(ActLogo);

                    LoadLogos();

                }
            }

        }

        /// <summary>
        /// Clears the preview and description first, then deletes from the database only a current
        /// logo that has a positive Id.
        /// </summary>
        private void btnDeleteLogos_Click(object sender, EventArgs e)
        {
            ptrLogo.Image = null;
            LogoPath = "";
            txtLogoDesc.Text = "";

            if (ActLogo != null && ActLogo.Id > 0)
            {
                new DAL.Logo().Delete(ActLogo);
                LoadLogos();

            }


        }

        /// <summary>
        /// Binding with ValueMember Id makes SelectedValue return the logo id, which the selection
        /// handler below depends on.
        /// </summary>
        private void LoadLogos()
        {
            LogoList = new DAL.Logo().List();

            lstLogos.DataSource = LogoList;
            lstLogos.DisplayMember = "Logo_Desc";
            lstLogos.ValueMember = "Id";


        }

        /// <summary>
        /// Finds the selected logo in LogoList by id and shows its stored bytes as the preview; an
        /// id that does not parse to a positive number changes nothing.
        /// </summary>
        private void lstLogos_SelectedIndexChanged(object sender, EventArgs e)
        {
            int _id = 0;
            int.TryParse(lstLogos.SelectedValue?.ToString(), out _id);

            if (_id > 0)
            {
                ActLogo = LogoList.Find(x => x.Id == _id);
                txtLogoDesc.Text = ActLogo.Logo_Desc;
                ptrLogo.Image = new DBL.Tools.Images().getImage(ActLogo.Logo_Files);
            }

        }

        private void button9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting ActLogo to null is what lets the save button insert the next logo.
        /// </summary>
        private void btnNewLogo_Click(object sender, EventArgs e)
        {

            LogoPath = "";
            ActLogo = null;
            txtLogoDesc.Text = "";
            ptrLogo.Image = null;

        }





        /// <summary>
        /// Loads machines and machine certificates, matches each certificate to a machine and
        /// copies the certificate's raw PC_NO into that machine's PC_ID. The match compares the
        /// trimmed value FilterOnlyNumber returns for the certificate's PC_NO with the machine's
        /// trimmed PC_NO; a certificate with no match is skipped.
        /// </summary>
        public void List_Mchaines()
        {
            var _OnMachiene = new DAL.Machines().List();
            var _MachCert = new DAL.Certificates().List();
            var _Hd = new AppSecurity.DBL.cHardware();

            foreach (var _Cert in _MachCert)
            {
                var _pcId = _Cert.PC_NO;
                var _PC_NO = _Hd.FilterOnlyNumber(_Cert.PC_NO);

                var _Mch = _OnMachiene.Find(x => x.PC_NO.Trim() == _PC_NO.Trim());

                if (_Mch != null) _Mch.PC_ID = _pcId;
            }

            dgMcList.DataSource = _OnMachiene;
            Format_McList();
        }

        /// <summary>
        /// Set again whenever the grid binds (with the rows' colours), as Mono regenerates its columns and rows when the hidden tab's grid is created.
        /// </summary>
        private void Format_McList()
        {
            // Columns are set up only when the list has rows; PC_NO and PC_ID stay bound but
            // hidden.
            if (dgMcList.Rows.Count > 0)
            {
                dgMcList.Columns["PC_NO"].Visible = false;
                dgMcList.Columns["PC_ID"].Visible = false;
                dgMcList.Columns["MCNO"].HeaderText = "الرقم";
                dgMcList.Columns["MCNO"].Width = 55;

                dgMcList.Columns["MC_Name"].HeaderText = "الجهاز";
                dgMcList.Columns["MC_Name"].Width = 120;
            }

        }




        /// <summary>
        /// Reloads every "EnWhatsUp" setting and colours each grid row: light green when its PC has
        /// the setting and the value reads as true, light gray otherwise. A row whose lookup or
        /// conversion throws keeps its current colour, because the exception is swallowed.
        /// </summary>
        public void List_WhatsApp_Enable()
        {

            McWhatSetting = new DAL.MCSettings().ListSettingBySetting("EnWhatsUp");

            foreach (DataGridViewRow _Row in dgMcList.Rows)
            {
                try
                {
                    var _PCID = _Row.Cells["PC_NO"].Value.ToString().Trim();

                    var _SetVal = McWhatSetting.Find(w => w.PCID == _PCID);

                    if (_SetVal != null && Convert.ToBoolean(_SetVal.SettingValue))

                        dgMcList.Rows[_Row.Index].DefaultCellStyle.BackColor = Color.LightGreen;

                    else dgMcList.Rows[_Row.Index].DefaultCellStyle.BackColor = Color.LightGray;
                }
                catch { }
            }
        }
        /// <summary>
        /// Toggles the setting for the double-clicked row's PC_NO: an existing value is flipped,
        /// and a PC with no setting gets true. McWhatSetting must already be loaded by
        /// List_WhatsApp_Enable, and the colours are refreshed even when the user answers No.
        /// </summary>
        private void dgMcList_DoubleClick(object sender, EventArgs e)
        {
            if (dgMcList.DataSource == null || dgMcList["PC_NO", dgMcList.CurrentCell.RowIndex].Value == null) return;

            DialogResult _DResult = MessageBox.Show("هل تريد تغير الحالة", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (_DResult == DialogResult.Yes)
            {
                string _PCID = dgMcList["PC_NO", dgMcList.CurrentCell.RowIndex].Value.ToString();

                Entity.MCSettings _EnWhatsApp = McWhatSetting.Find(w => w.PCID.Trim() == _PCID.Trim());


                if (_EnWhatsApp != null)
                    new DAL.MCSettings().Save(new Entity.MCSettings { PCID = _PCID, SettingName = "EnWhatsUp", SettingValue = (!Convert.ToBoolean(_EnWhatsApp.SettingValue)).ToString() });
                else
                    new DAL.MCSettings().Save(new Entity.MCSettings { PCID = _PCID, SettingName = "EnWhatsUp", SettingValue = (true).ToString() });

            }
            List_WhatsApp_Enable();



        }




        private void btnWhatsStasRefresh_Click(object sender, EventArgs e)
        {
            List_WhatsApp_Enable();
        }

        private void tbSocial_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the link button disabled while connecting; it is turned back on only by a check
        /// that returns code "0". Validate_Key must finish before ClientID is read, and a non-empty
        /// ClientID is written back to its box before connecting and waiting for a QR code.
        /// </summary>
        private async void btnWhatsappLink_Click(object sender, EventArgs e)
        {
            btnWhatsappLink.Enabled = false;

            Cursor = Cursors.WaitCursor;


            txtWhatsApStatus.Text = "جاري عملية الإتصال";

            _whats = new WhatsApp.Baileys(txtWsApi.Text.Trim(), txtWsClientID.Text.Trim(), txtWaSecToken.Text.Trim());

            string _Msg = await _whats.Validate_Key();




            if (!string.IsNullOrEmpty(_whats.ClientID))
            {
                txtWsClientID.Text = _whats.ClientID;
                _whats.Connect();
                Display_Whats_QR(_whats);


            }




            Cursor = Cursors.Default;

        }
        /// <summary>
        /// Polls the client's qr value once a second on a background task, up to 45 times (about 45
        /// seconds), and shows the first non-empty value as a QR image. _Counter is captured by the
        /// lambda, so the limit counts across loop passes.
        /// </summary>
        private void Display_Whats_QR(WhatsApp.Baileys w_Obj)
        {
            int _Counter = 0;

            Task.Run(() =>
            {
                while (_Counter >= 0 && _Counter < 45)
                {
                    if (!string.IsNullOrEmpty(w_Obj.qr))
                    {
                        ptrWhatsappQR.Invoke(new Action(() =>
                        {
                            ptrWhatsappQR.Image = DBL.QRTool.CreateQRLink(w_Obj.qr);
                        }));
                        break;
                    }

                    _Counter++;

                    System.Threading.Thread.Sleep(1000);
                }
            });


        }

        /// <summary>
        /// Writes the status text through Invoke when called off the UI thread, and directly
        /// otherwise.
        /// </summary>
        private void Change_Status(string _str)
        {
            if (txtWhatsApStatus.InvokeRequired)
            {
                txtWhatsApStatus.Invoke(new Action(() =>
                {
                    txtWhatsApStatus.Text = _str;
                }));
            }

            else txtWhatsApStatus.Text = _str;
        }

        /// <summary>
        /// Check returns a JSON object whose "Msg" goes to the status box; "Code" equal to "0"
        /// enables the link button and any other code disables it.
        /// </summary>
        private async void btnCheckWhatsApp_Click(object sender, EventArgs e)
        {
            _whats = new WhatsApp.Baileys(txtWsApi.Text.Trim(), txtWsClientID.Text.Trim(), txtWaSecToken.Text.Trim());

            JObject _Msg = await _whats.Check();

            if (_Msg != null)
            {
                txtWhatsApStatus.Text = _Msg["Msg"].ToString();

                if (_Msg["Code"].ToString() == "0") btnWhatsappLink.Enabled = true; else btnWhatsappLink.Enabled = false;
            }

        }

        /// <summary>
        /// Same check as the button above, but it only updates the status text and leaves the link
        /// button as it is.
        /// </summary>
        private async void Check_WhatsStatus()
        {

            _whats = new WhatsApp.Baileys(txtWsApi.Text.Trim(), txtWsClientID.Text.Trim(), txtWaSecToken.Text.Trim());

            JObject _Msg = await _whats.Check();
            if (_Msg != null)
            {
                txtWhatsApStatus.Text = _Msg["Msg"].ToString();
            }
        }


        /// <summary>
        /// Logout returns true on success; the status box then reminds the user to sign out on the
        /// phone as well.
        /// </summary>
        private async void btnWhatsLogout_Click(object sender, EventArgs e)
        {
            _whats = new WhatsApp.Baileys(txtWsApi.Text.Trim(), txtWsClientID.Text.Trim(), txtWaSecToken.Text.Trim());

            bool _msg = await _whats.Logout();

            if (_msg) txtWhatsApStatus.Text = "تمت عملية تسجيل الخروج بنجاح تأكد من تسجيل الخروج من الجوال";
            else txtWhatsApStatus.Text = "حصل خطأ غير معالج";

        }

        /// <summary>
        /// Sends a fixed test message through a client built from the current text boxes.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            _whats = new WhatsApp.Baileys(txtWsApi.Text.Trim(), txtWsClientID.Text.Trim(), txtWaSecToken.Text.Trim());

            _whats.SendMessage("967000000000", "سلام يا رفيق الدرب");
        }

        /// <summary>
        /// Sends through the shared client held by cUserCookie instead of building one from the
        /// form fields.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            cUserCookie.WhatsApp.SendMessage("967000000000", "قيد عليكم فاتورة");
        }

        private void btnDriversCars_Click(object sender, EventArgs e)
        {
            frmCarDriverMng _frm = new frmCarDriverMng();
            _frm.ShowDialog();
        }

        /// <summary>
        /// Opens a web page in the default browser through Process.Start.
        /// </summary>
        private void lkYearCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/client/VerifyMobile");

        }

        /// <summary>
        /// Saves the current description record when the Arabic text is not blank, then resets the
        /// form and reloads the list. _CurrAccDesc must already exist, set by Clear_Acc_Desc or by
        /// a double-click on the list.
        /// </summary>
        private void btnSaveAccDesc_Click(object sender, EventArgs e)
        {
            if (txtAcc_Desc.Text.Trim() != "")
            {
                _CurrAccDesc.Acc_Desc = txtAcc_Desc.Text;
                _CurrAccDesc.Acc_Desc_En = txtAcc_Desc_En.Text;
                _CurrAccDesc.NPer = ckAccDescNPer.Checked;

                new DAL.Accounting.AccountsDesc().Save(_CurrAccDesc);

                Clear_Acc_Desc();
                Fill_Account_Desc();
            }
        }

        private void btnNewAccDesc_Click(object sender, EventArgs e)
        {
            Clear_Acc_Desc();
        }

        /// <summary>
        /// Deletes only a stored record, one with a positive Acc_ID; a new record, marked -1, or a
        /// null one is skipped by the ?. check.
        /// </summary>
        private void btnDeleteAccDesc_Click(object sender, EventArgs e)
        {

            if (_CurrAccDesc?.Acc_ID > 0)
            {
                DialogResult result = MessageBox.Show("سوف تقوم بحذف هذا السجل", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	
                if (result == DialogResult.Yes)
                {
                    new DAL.Accounting.AccountsDesc().Delete(_CurrAccDesc.Acc_ID);
                    Clear_Acc_Desc();
                    Fill_Account_Desc();
                }
            }
        }

        private void lstAccDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lstAccDesc_DoubleClick(object sender, EventArgs e)
        {
            Disply_Acc_Desc();
        }

        /// <summary>
        /// Starts a new record with Acc_ID -1, which the delete handler treats as not yet stored.
        /// </summary>
        private void Clear_Acc_Desc()
        {
            _CurrAccDesc = new Entity.Accounting.AccountsDesc();
            _CurrAccDesc.Acc_ID = -1;

            txtAccDescID.Text = "";
            txtAcc_Desc.Text = "";
            txtAcc_Desc_En.Text = "";
            ckAccDescNPer.Checked = true;

        }

        /// <summary>
        /// Reloads descriptions and binds them with Acc_ID as the value and Acc_Desc as the
        /// displayed text.
        /// </summary>
        private void Fill_Account_Desc()
        {
            _AccDescs = new DAL.Accounting.AccountsDesc().ListType();
            lstAccDesc.DataSource = _AccDescs;
            lstAccDesc.ValueMember = "Acc_ID";
            lstAccDesc.DisplayMember = "Acc_Desc";
            
        }

        /// <summary>
        /// Makes the selected list item the current record, so a later save writes to that item's
        /// Acc_ID.
        /// </summary>
        private void Disply_Acc_Desc()
        {
            var _Acc = lstAccDesc.SelectedItem as AccountsDesc;

            if (_Acc != null)
            {
                _CurrAccDesc = _Acc;
                txtAccDescID.Text = _CurrAccDesc.Acc_ID.ToString();
                txtAcc_Desc.Text = _CurrAccDesc.Acc_Desc;
                txtAcc_Desc_En.Text = _CurrAccDesc.Acc_Desc_En;
                ckAccDescNPer.Checked = _CurrAccDesc.NPer;
            }
        }


    }

    public partial class frmSettings
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
