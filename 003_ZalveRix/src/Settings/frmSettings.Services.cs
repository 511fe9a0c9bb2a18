/*
 * Handles the settings form's tabs: saving tagged inputs, theme colour previews, API and RSD
 * tools, ZATCA onboarding, OAuth2 settings, update-package upload and subscription freezing
 * constants. Saving walks a tab's control tree and writes each tagged TextBox, CheckBox or
 * ComboBox as a name/value pair through DAL.AppSettings. Onboarding has a set order: a
 * sample-invoice button fills ComInvList, LoadSystemsNeedCertificate fills McLst and adds one OTP
 * box per machine, and btnStartOnBoarding_Click pairs the boxes with McLst by position. Freezing
 * constants are edited in the in-memory ConsList, with fcActiveObject marking the row being
 * edited, and are written only on save, while a delete goes to the database at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBL;
using Entity;
using ZalveRix;
using DAL;
using ApiClient;
using Salla.DBL;
using System.Data.Common;
using FontAwesome.Sharp;
using ZalveRix.GUI.Restaurants;
using ZalveRix.Setup;
using System.Windows.Forms.DataVisualization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Security.Policy;
using System.Net.Http;
using Entity.Fitness;
using DAL.ZATCA;
using ZATCA;
using System.Drawing.Text;
using ZalveRix.GUI.Settings.General;
using DBCreator.DBL;
using ZATCA.Entity;
using Machines = Entity.Machines;
using Currencies = DAL.Currencies;

namespace ZalveRix.Settings
{
    public partial class frmSettings : frmParent
    {
        /// <summary>
        /// Walks the tab four nesting levels deep. At levels one to three a control with children
        /// is descended into but not saved itself. At level four every control goes to
        /// SaveControlValue whether or not it has children, and deeper controls are never reached.
        /// For example, a TextBox inside a GroupBox inside a Panel on the tab sits at level three
        /// and is saved. The confirmation message appears once, after the walk, however many
        /// settings were written.
        /// </summary>
        void SaveSetting(TabPage AvTb)
        {
            foreach (Control c in AvTb.Controls)
            {
                if (c.HasChildren)
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.HasChildren)
                        {
                            foreach (Control ccc in cc.Controls)
                            {
                                if (ccc.HasChildren)
                                {
                                    foreach (Control cccc in ccc.Controls)
                                    {
                                        SaveControlValue(cccc);
                                    }
                                }
                                else
                                    SaveControlValue(ccc);
                            }
                        }
                        else
                            SaveControlValue(cc);
                    }
                }
                else
                    SaveControlValue(c);
            }
            Show_Message("تمت عملية الحفظ");
        }

        /// <summary>
        /// Only a TextBox, CheckBox or ComboBox with a non-null Tag is persisted; other controls
        /// pass through untouched. The trimmed Tag becomes the setting name, and each qualifying
        /// control causes one PAppSettings call.
        /// </summary>
        void SaveControlValue(Control x)
        {
            DAL.AppSettings ST = new DAL.AppSettings();
            Entity.AppSetting ASt = new Entity.AppSetting();
            if (x.Tag != null && (x is TextBox || x is CheckBox || x is ComboBox))
            {
                ASt.SettingName = x.Tag.ToString().Trim();
                if (x is TextBox)
                {
                    TextBox txt = (TextBox)x;
                    ASt.SettingValue = txt.Text.Trim();
                }
                else if (x is CheckBox)
                {
                    CheckBox ch = (CheckBox)x;
                    // The checkbox is stored as bool.ToString(), so the saved value is "True" or
                    // "False".
                    ASt.SettingValue = ch.Checked.ToString();
                }
                else if (x is ComboBox)
                {
                    ComboBox cb = (ComboBox)x;
                    // How a ComboBox is encoded depends on the setting name: the bound value, a
                    // 1-based index, the display text, the bound value with a "0" fallback, or the
                    // raw 0-based index.
                    switch (ASt.SettingName)
                    {
                        case "ACCSYSTEM":
                        case "SMSPVD":
                        case "ResDT":
                        case "COMPNO":
                        case "DefCur":
                        case "TrlCpyTp":
                        case "MExAccTp":
                            // When nothing is selected SettingValue is left unset, but the setting
                            // is still passed to PAppSettings below.
                            if (cb.SelectedValue != null)
                                ASt.SettingValue = cb.SelectedValue.ToString();
                            break;
                        case "TIHS":
                            // TIHS is saved 1-based: index 0 becomes "1", and no selection (-1)
                            // becomes "0".
                            ASt.SettingValue = (cb.SelectedIndex + 1).ToString();
                            break;

                        case "DISCTYPE":
                        case "SCALETYPE":
                        case "SIDEMNU":
                        case "CostMethod":
                            // These settings store the visible caption, so renaming a list item
                            // changes the saved value.
                            ASt.SettingValue = cb.Text.Trim();
                            break;

                        case "GUIDfServ":
                            // A missing selection is saved as "0". Ref_GUI_Services treats only
                            // values above zero as a chosen service, so "0" means none.
                            if (cb.SelectedValue != null)
                                ASt.SettingValue = cb.SelectedValue.ToString();
                            else
                                ASt.SettingValue = "0";
                            break;

                        default:
                            // Any other tagged combo stores its 0-based index, and "-1" when
                            // nothing is selected.
                            ASt.SettingValue = cb.SelectedIndex.ToString();
                            break;
                    }
                }
                ST.PAppSettings(ASt);
            }
        }

        #region Load
        private void tbSettings_Selected(object sender, TabControlEventArgs e)
        {
            LoadSetting(SetMnu.SelectedTab);
        }

        private void btnLoadAppStt_Click(object sender, EventArgs e)
        {
            LoadSetting(SetMnu.SelectedTab);
        }

        private void ckSPriceWVAT_CheckedChanged(object sender, EventArgs e)
        {
            // The two VAT options exclude each other. Checking price-with-VAT unchecks and locks
            // the label option. Unchecking it only re-enables the label option and leaves it
            // unchecked.
            if (ckSPriceWVAT.Checked)
            {
                ckLableWVAT.Checked = false;
                ckLableWVAT.Enabled = false;
            }
            else
            {
                ckLableWVAT.Enabled = true;
            }
        }
        #endregion

        #region Data Sync
        private void ckSyncStatus_CheckedChanged(object sender, EventArgs e)
        {
            gbSync.Enabled = ckSyncStatus.Checked;
        }
        #endregion

        #region API Testing
        private void btnTestAPI_Click(object sender, EventArgs e)
        {
            TestAPI();
        }



        /// <summary>
        /// All three fields must be non-empty; otherwise the method returns with no message. The
        /// AppID query parameter comes from the saved DBL.AppSetting.appid, not from txtAppID, so
        /// the request pairs the stored app id with the typed credentials. A null response and a
        /// non-success status code both show the failure message.
        /// </summary>
        private async void TestAPI()
        { 
            if (txtApiUri.Text.Trim() != "" && txtAppID.Text.Trim() != "" && txtSecKey.Text.Trim() != "")
            {
                AppClient obj = new AppClient(txtAppID.Text.Trim(), txtSecKey.Text.Trim());
                obj.URI = txtApiUri.Text.Trim();
                string uri = "api/Transactions/MaxUpdate?AppID=" + DBL.AppSetting.appid.Trim();
                HttpResponseMessage rs = await obj.Get(uri);
                if (rs != null && rs.IsSuccessStatusCode)
                    MessageBox.Show("تمت عملية الإتصال بنجاح");
                else
                    MessageBox.Show("لم تتم العملية الرجاء التأكد من الإعدادات");
            }
        }

        #endregion

        #region RSD
        private void ckrdSystem_CheckedChanged(object sender, EventArgs e)
        {
            gbRSD.Enabled = ckrdSystem.Checked;
        }

        private void btnUpdateRSDDB_Click(object sender, EventArgs e)
        {
            // The button is disabled while the calls run and enabled again afterwards. With either
            // credential empty nothing runs and no message is shown. Error codes are updated
            // before region/city data, and both use the same typed credentials.
            btnUpdateRSDDB.Enabled = false;
            if (!String.IsNullOrEmpty(txtrsd_User.Text) && !String.IsNullOrEmpty(txtrsdPassword.Text))
            {
                RSDLib.RSD obj = new RSDLib.RSD();
                RSDLib.DBL.ErrorCode objEC = new RSDLib.DBL.ErrorCode();
                objEC.userName = txtrsd_User.Text;
                objEC.userPassword = txtrsdPassword.Text;
                objEC.UpdateErorrCode();

                RSDLib.DBL.RegionCity objRg = new RSDLib.DBL.RegionCity();
                objRg.UserName = txtrsd_User.Text;
                objRg.Password = txtrsdPassword.Text;
                objRg.Update();

                User_Message.Show("تمت العملية بنجاح");
            }
            btnUpdateRSDDB.Enabled = true;
        }
        #endregion

        private void textBox47_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies a colour box's new BackColor to the preview control chosen by its Tag. Tags not
        /// listed here, such as "apBG", change no preview in this handler.
        /// </summary>
        private void textBox46_BackColorChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            string op = txt.Tag.ToString();
            switch (op)
            {
                case "apCntBG": txtAppThmstxtSample.BackColor = txt.BackColor; break;
                case "apBtnBG":
                        btnAppBtn1Smple.BackColor = txt.BackColor; btnAppBtn2Smple.BackColor = txt.BackColor; break;
                case "appnlBG": pnlAppPnlSmple.BackColor = txt.BackColor; break;

            }
        }

        /// <summary>
        /// Reads the box text as a signed ARGB integer. Text that isn't a number, or is zero,
        /// leaves everything unchanged. For example, "-16777216" is 0xFF000000, so the box and its
        /// preview turn opaque black. The Tag decides which preview control follows the colour.
        /// </summary>
        private void LoadAppThemsColor(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int clr = 0;
            int.TryParse(txt.Text, out clr);
            if (clr != 0)
            {
                txt.BackColor = Color.FromArgb(clr);
                switch (txt.Tag.ToString())
                {
                    case "apBG": pnlAppSample.BackColor = Color.FromArgb(clr); break;
                    case "apCntBG": txtAppThmstxtSample.BackColor = Color.FromArgb(clr); break;
                    case "apBtnBG":
                            btnAppBtn1Smple.BackColor = Color.FromArgb(clr); btnAppBtn2Smple.BackColor = Color.FromArgb(clr);
                        break;
                    case "appnlBG": pnlAppPnlSmple.BackColor = Color.FromArgb(clr); break;
                    case "GUIGpFtClr": txtGuiGpFtColor.BackColor = Color.FromArgb(clr); break;
                }
            }
        }
        /// <summary>
        /// Writes each theme colour as its signed ARGB integer, the form LoadAppThemsColor and
        /// Save_App_Themes parse back. The font is written as "Name,Size,Bold", for example
        /// "Tahoma,9,False".
        /// </summary>
        private void LoadAppTheam()
        {
            txtBgAppColor.Text = AppCustTheme.BackgroundColor.ToArgb().ToString();
            txtAppCtrBG.Text = AppCustTheme.ControlsColor.ToArgb().ToString();
            txtAppBtnBG.Text = AppCustTheme.ButtonControl.ToArgb().ToString();
            txtAppPnGB.Text = AppCustTheme.pnlControl.ToArgb().ToString();
            txtAppFntColor.Text = AppCustTheme.FontColor.ToArgb().ToString();
            txtAppFont.Text = AppCustTheme.AppFont.Name + "," + AppCustTheme.AppFont.Size.ToString() + "," + AppCustTheme.AppFont.Bold.ToString();
        }

        /// <summary>
        /// A colour is applied to AppCustTheme only when its text parses to a non-zero value.
        /// TryParse sets clr to 0 on failure, so a bad entry never carries over the previous
        /// field's colour.
        /// </summary>
        private void Save_App_Themes()
        {
            int clr = 0;
            int.TryParse(txtBgAppColor.Text, out clr);
            if (clr != 0)
                AppCustTheme.BackgroundColor = Color.FromArgb(clr);

            int.TryParse(txtAppBtnBG.Text, out clr);
            if (clr != 0)
                AppCustTheme.ButtonControl = Color.FromArgb(clr);

            int.TryParse(txtAppPnGB.Text, out clr);
            if (clr != 0)
                AppCustTheme.pnlControl = Color.FromArgb(clr);

            int.TryParse(txtAppCtrBG.Text, out clr);
            if (clr != 0)
                AppCustTheme.ControlsColor = Color.FromArgb(clr);

            int.TryParse(txtAppFntColor.Text, out clr);
            if (clr != 0)
                AppCustTheme.FontColor = Color.FromArgb(clr);

            string fnt = "";
            if (txtAppFont.Text.Trim() != "")
                fnt = txtAppFont.Text.Trim();

            // The raw box texts are persisted whether or not they parsed, so a value that was
            // skipped above is still written to the configuration. A blank font box is saved as an
            // empty string.
            ApplictionConfig.setTheme(new
            {
                BackgroundColor = txtBgAppColor.Text,
                ControlsColor = txtAppCtrBG.Text,
                ButtonControl = txtAppBtnBG.Text,
                pnlControl = txtAppPnGB.Text,
                FontColor = txtAppFntColor.Text,
                AppFont = fnt
            });
        }

        private void btnGUIItemsNote_Click(object sender, EventArgs e)
        {
            frmItemsNote frm = new frmItemsNote();
            frm.Show();
        }
        #region Zatca
        /// <summary>
        /// Returns at once when no ZATCA API is configured. Otherwise it loads the machines for
        /// that API into McLst and adds one OTP label (35 wide) and one 6-character text box (75
        /// wide) per machine.
        /// </summary>
        public void LoadSystemsNeedCertificate()
        {
            if (DBL.ZATCA.Cookies.zatcaAPI == null)
                return;

            gbZatcaAPI.Enabled = DBL.AppSetting.ZATCA;
            pnlZatcaOTP.Width = 135;
            OnBoarding obDAL = new OnBoarding();
            if (DBL.ZATCA.Cookies.zatcaAPI != null)
                McLst = obDAL.lstMachie(DBL.ZATCA.Cookies.zatcaAPI.API_ID);

            // The onboarding button is enabled only when at least one machine exists. Here it is
            // never disabled.
            if (McLst?.Count > 0)
            {
                btnStartOnBoarding.Enabled = true;
            }
            // Boxes are added in McLst order. btnStartOnBoarding_Click pairs the i-th OTP box with
            // McLst[i], so this order must stay aligned with the list.
            foreach (Machines item in McLst)
            {

                Label lb = new Label();
                lb.Text = "OTP";
                lb.Width = 35;
                TextBox txt = new TextBox();
                txt.Width = 75;
                txt.MaxLength = 6;
                txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                pnlZatcaOTP.Controls.Add(lb);
                pnlZatcaOTP.Controls.Add(txt);


            }
        }


        /// <summary>
        /// Selects invoice type index 2, which the sample-invoice buttons map to both 'S' and 'T'.
        /// When an API is configured, its text comes from ZATCA.cCookies.getAPIDec().
        /// </summary>
        void Fill_Zata_Setting()
        {

            cmbInvType.SelectedIndex = 2;
            if (DBL.ZATCA.Cookies.zatcaAPI != null)
                txtZatcaAPI.Text = ZATCA.cCookies.getAPIDec();

        }
        #endregion
        private void tbZatca_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when compliance invoices are loaded, an invoice type is chosen and every OTP
        /// passes ValidateOTP. For each OTP box in panel order it starts StartOnBoarding for the
        /// machine at the same index without awaiting it, and disables that box. After the user
        /// acknowledges the prompt, it polls the certificate table once a second until that machine
        /// has a non-empty CERTIFICATE, then moves to the next machine. Machines are therefore
        /// onboarded one after another, and the button stays disabled afterwards.
        /// </summary>
        private async void btnStartOnBoarding_Click(object sender, EventArgs e)
        {
            DAL.ZATCA.ZatcaCert ZatcaCertDAL = new DAL.ZATCA.ZatcaCert();
            if (ComInvList != null && ComInvList.Count > 0 && cmbInvType.SelectedIndex > -1)
            {
                if (ValidateOTP())
                {
                    btnStartOnBoarding.Enabled = false;
                    int i = 0;
                    foreach (TextBox TXT in pnlZatcaOTP.Controls.OfType<TextBox>())
                    {
                        string OTP = TXT.Text.ToString().Trim();
                        StartOnBoarding(McLst[i], OTP, TXT);
                        i++;

                        TXT.Enabled = false;
                        if (MessageBox.Show("الرجاء الإنتظار", "الرجاء الإنتظار حتى يتم التحقق من إنشاء الشهادة للجهاز", MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            while (true)
                            {
                                // i was incremented after the call, so McLst[i - 1] is the machine
                                // just started.
                                Entity.Zatca.ZatcaCert entZatcaCert = ZatcaCertDAL.LoadCerificate(McLst[i - 1].MCNO, DBL.ZATCA.Cookies.zatcaAPI.API_ID);
                                if (entZatcaCert != null && !String.IsNullOrEmpty(entZatcaCert.CERTIFICATE))
                                {
                                    break;
                                }
                                await System.Threading.Tasks.Task.Delay(1000);

                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds a CSR from the PC id, the machine name (used as two fields), the company city,
        /// VAT number and company name, and the invoice type index. A null or empty CSR ends the
        /// method silently. A rejected OTP turns its box red. An accepted one stores the CSR and
        /// private key, then checks each compliance invoice. Only when exactly 3 or 6 checks pass
        /// does it request the cryptographic stamp and save the secret and certificate, the record
        /// the polling loop in btnStartOnBoarding_Click waits for. For example, 5 passes out of 6
        /// saves no certificate for that machine.
        /// </summary>
        private async void StartOnBoarding(Entity.Machines McInfo, string OTP, TextBox txt)
        {
            string DevName = McInfo.MC_Name;
            ZATCA.Entity.CSR csrObj = new ZATCA.DBL.CSR().Create(cUserCookie.PCID, DevName, DevName, cUserCookie.componyInfo.CityName, DBL.VAT.VATOBJ.VATNO, cUserCookie.componyInfo.Compony_Name, cmbInvType.SelectedIndex);

            if (csrObj != null && csrObj.csr != "")
            {
                csrObj.mcid = McInfo.MCNO;

                List<ZATCA.Entity.Invoice> Invlist = ComInvList;

                if (await ZATCA.DBL.WebAPI.CCSIDAsync(csrObj.csr, OTP))
                {
                    zatkaCerDAL.SaveCSR(new Entity.Zatca.ZatcaCert() { MCID = McInfo.MCNO, CSR = csrObj.csr, PRIVATEKEY = csrObj.pk, API = DBL.ZATCA.Cookies.zatcaAPI.API_ID });

                    int Counter = 0;
                    foreach (ZATCA.Entity.Invoice item in Invlist)
                    {
                        // Each check is waited on synchronously through Result. A failure shows
                        // the validation results first in a message box and then in the frmZMsg
                        // dialog.
                        if (ZATCA.DBL.WebAPI.CheckAsync(item).Result)
                            Counter++;
                        else
                        {
                            MessageBox.Show(ZATCA.DBL.WebAPI.Msg.validationResults.ToString());
                            ValidationResult _Msg = ZATCA.DBL.WebAPI.Msg.validationResults;
                            string _MSg = "";

                            // Creating a new instance of the frmZMsg form and assigning the validation result to its property
                            frmZMsg _msDis = new frmZMsg();
                            _msDis.Msg = _Msg;
                            _msDis.ShowDialog();
                            foreach (MessageModel ms in _Msg.infoMessages)
                                _MSg += ms.message;
                        }
                    }
                    if (Counter == 6 || Counter == 3)
                    {
                        ResponseObject _RObj = ZATCA.DBL.WebAPI.CryptographicStampAsync().Result;
                        if (_RObj != null && _RObj.secret != "")
                        {
                            zatkaCerDAL.SaveCertificate(new Entity.Zatca.ZatcaCert() { MCID = McInfo.MCNO, SECRET = _RObj.secret, CERTIFICATE = _RObj.binarySecurityToken, API = DBL.ZATCA.Cookies.zatcaAPI.API_ID });
                        }
                    }
                }
                else
                    txt.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Type 'S' reads "sinv.txt" and any other character reads "vinv.txt", both relative to the
        /// current directory. Each deserialized SInvoice is copied into an Invoice with only uuid,
        /// invoiceHash and invoice. Any failure is swallowed, including a missing file, a rejected
        /// type or bad data, and the list built so far is returned, which is empty when
        /// deserialization fails.
        /// </summary>
        private List<ZATCA.Entity.Invoice> PrepareSampleInvoice(char InvType)
        {
            List<ZATCA.Entity.Invoice> _InvLst = new List<ZATCA.Entity.Invoice>();
            string FilePath = "";
            if (InvType == 'S')
                FilePath = "sinv.txt";
            else
                FilePath = "vinv.txt";

            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Binder = new SampleInvoiceBinder();
            try
            {
                List<ZATCA.Entity.SInvoice> InvList;
                using (Stream objFile2 = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                    InvList = (List<ZATCA.Entity.SInvoice>)formatter.Deserialize(objFile2);

                foreach (ZATCA.Entity.SInvoice item in InvList)
                    _InvLst.Add(new ZATCA.Entity.Invoice() { uuid = item.uuid, invoiceHash = item.invoiceHash, invoice = item.invoice });
            }
            catch
            { }
            return _InvLst;
        }

        /// <summary>
        /// Restricts deserialization to the sample-invoice shapes. A name that resolves to
        /// List&lt;SInvoice&gt;, SInvoice or SInvoice[] is returned. Anything else, including a
        /// name that doesn't resolve (null), throws and aborts the whole read.
        /// </summary>
        private sealed class SampleInvoiceBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == typeof(List<ZATCA.Entity.SInvoice>) || t == typeof(ZATCA.Entity.SInvoice) || t == typeof(ZATCA.Entity.SInvoice[]))
                    return t;
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in sample invoice file.");
            }
        }

        /// <summary>
        /// Each box adds Validate_Control's result to the error count, plus 1 when its trimmed text
        /// isn't exactly six characters. For example, "12345" adds 1. The result is true only when
        /// the total is zero, which also holds when the panel has no boxes.
        /// </summary>
        private bool ValidateOTP()
        {
            int Err = 0;
            foreach (TextBox TXT in pnlZatcaOTP.Controls.OfType<TextBox>())
            {
                string OTP = TXT.Text.ToString().Trim();
                Err += ToolObj.Validate_Control(TXT);
                if (!(OTP.Length == 6))
                {
                    Err++;
                }
            }
            if (Err == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// When the ZATCA settings check passes, loads stored invoices for the current year and
        /// machine. The combo index picks the types: 0 → 'S', 1 → 'T', 2 → both, and any other
        /// index passes an empty type list. The onboarding group is enabled once at least 3
        /// invoices load, and nothing here disables it again. When the check fails, each error
        /// becomes a dark-red label half the panel width less 15; for example, a 400-wide panel
        /// gives labels 185 wide.
        /// </summary>
        private void btnCrSampZatInv_Click(object sender, EventArgs e)
        {
            if (DBL.ZATCA.ZatcaSetting.Check())
            {
                DBL.ZATCA.Onboarding objOnb = new DBL.ZATCA.Onboarding();
                objOnb.VATObj = DBL.VAT.VATOBJ;
                objOnb.compony = cUserCookie.componyInfo;
                List<char> lstInvTp = new List<char>();
                switch (cmbInvType.SelectedIndex)
                {
                    case 0: lstInvTp.Add('S'); break;
                    case 1: lstInvTp.Add('T'); break;
                    case 2: lstInvTp.Add('S'); lstInvTp.Add('T'); break;
                }

                ComInvList = objOnb.Load_Invoice_Form_Complance(cUserCookie.Year, cUserCookie.MCNO, lstInvTp);
                if (ComInvList.Count >= 3)
                    gbOnBoarding.Enabled = true;
                lblComInvCount.Text = ComInvList.Count.ToString();
            }
            else
            {
                pnlZatcaSetting.Controls.Clear();
                foreach (string item in DBL.ZATCA.ZatcaSetting.Errs)
                {
                    Label lb = new Label();
                    lb.Text = item;
                    lb.Width = (pnlZatcaSetting.Width / 2) - 15;
                    lb.ForeColor = System.Drawing.Color.DarkRed;
                    pnlZatcaSetting.Controls.Add(lb);

                }
            }
        }

        /// <summary>
        /// Follows the same flow as btnCrSampZatInv_Click, but ComInvList holds mock invoices
        /// generated from the working year and current date instead of stored ones.
        /// </summary>
        private void btnCrSampZatMockaInvo_Click(object sender, EventArgs e)
        {
            if (DBL.ZATCA.ZatcaSetting.Check())
            {
                DBL.ZATCA.Onboarding objOnb = new DBL.ZATCA.Onboarding();
                objOnb.VATObj = DBL.VAT.VATOBJ;
                objOnb.compony = cUserCookie.componyInfo;
                List<char> lstInvTp = new List<char>();
                switch (cmbInvType.SelectedIndex)
                {
                    case 0: lstInvTp.Add('S'); break;
                    case 1: lstInvTp.Add('T'); break;
                    case 2: lstInvTp.Add('S'); lstInvTp.Add('T'); break;
                }

                ComInvList = objOnb.CreateMockInvoice(lstInvTp, cUserCookie.Year, cUserCookie.CurrDate);
                if (ComInvList.Count >= 3)
                    gbOnBoarding.Enabled = true;
                lblComInvCount.Text = ComInvList.Count.ToString();
            }
            else
            {
                pnlZatcaSetting.Controls.Clear();
                foreach (string item in DBL.ZATCA.ZatcaSetting.Errs)
                {
                    Label lb = new Label();
                    lb.Text = item;
                    lb.Width = (pnlZatcaSetting.Width / 2) - 15;
                    lb.ForeColor = System.Drawing.Color.DarkRed;
                    pnlZatcaSetting.Controls.Add(lb);

                }
            }
        }

        /// <summary>
        /// The check button becomes visible in both branches; only the certificate panel depends on
        /// whether any certificates exist. Each stored CERTIFICATE is base64-decoded into an
        /// X509Certificate2 and kept in its icon's Tag, so the click handler can read it without
        /// decoding again.
        /// </summary>
        private void List_Certificates()
        {

            // Checking if the app settings allow Zatca and an API is configured
            if (DBL.AppSetting.ZATCA && DBL.ZATCA.Cookies.zatcaAPI != null)
            {
                // Creating a list of certificates and filling it with data from the database
                List<Entity.Zatca.ZatcaCert> lstCers = new DAL.ZATCA.ZatcaCert().ListCerificate(DBL.ZATCA.Cookies.zatcaAPI.API_ID);
                if (lstCers?.Count > 0)
                {
                    pnlCerList.Visible = true;
                    btnCheckCertificate.Visible = true;
                }
                else
                {
                    pnlCerList.Visible = false;
                    btnCheckCertificate.Visible = true;
                }

                // Looping through the certificates and adding them to the panel control
                foreach (Entity.Zatca.ZatcaCert item in lstCers)
                {
                    // Creating a new instance of the X509Certificate2 class and importing the certificate from the base64 string
                    var rawData = Convert.FromBase64String(item.CERTIFICATE);
                    X509Certificate2 x = new X509Certificate2(rawData);

                    // Creating a new PictureBox control with a fixed size and an image
                    PictureBox pB1 = new PictureBox();
                    pB1.Image = ZalveRix.Properties.Resources.ssl_certificate;
                    pB1.Size = new System.Drawing.Size(64, 64);
                    pB1.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Assigning the X509Certificate2 object to the Tag property of the PictureBox control
                    pB1.Tag = x;

                    // Adding an event handler for the Click event of the PictureBox control
                    pB1.Click += _PicBOx_Click;

                    // Creating a tooltip for the PictureBox control with some information about the certificate
                    string tt = "MCNO : " + item.MCID + " Exp:" + x.GetExpirationDateString();
                    ttInfo.SetToolTip(pB1, tt);

                    // Adding the PictureBox control to the panel control
                    pnlCerList.Controls.Add(pB1);
                }
            }
        }
        /// <summary>
        /// Reads the certificate back from the clicked icon's Tag. It shows the API text, the
        /// expiry and the subject's DNS name.
        /// </summary>
        private void _PicBOx_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            X509Certificate2 x = (X509Certificate2)pb.Tag;
            if (x != null)
            {
                string _msg = "API : " + ZATCA.cCookies.getAPIDec() + " \n\r Expiration : " + x.GetExpirationDateString() + " \r\n" + x.GetNameInfo(X509NameType.DnsName, false);
                InvoiceTools.ShowPopInfo("بيانات الشهادة", _msg);
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            frmCheckEInvoice frm = new frmCheckEInvoice();
            frm.ShowDialog();
        }

        /// <summary>
        /// The confirmation appears only when ChangeQutaitonToOrder returns a positive count.
        /// </summary>
        private void btnSwitch_Click(object sender, EventArgs e)
        {
            if (OtherSettings.ChangeQutaitonToOrder(ckCustomerOrder.Checked) > 0)
            {
                Show_Message("تم التبديل");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            frmCurrency frm = new frmCurrency();
            frm.Show();
        }

        /// <summary>
        /// Currency names are displayed and Currency_ID is the bound value, so SelectedValue on
        /// this combo returns an id, not a name.
        /// </summary>
        void Fill_Currancy()
        {
            Currencies objC = new Currencies();
            cmbCurr.DataSource = objC.List();
            cmbCurr.DisplayMember = "Currency_Name";
            cmbCurr.ValueMember = "Currency_ID";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DBL.Currency.getDefault();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the typed client id and secret into OthInfo before the OAuth2 object is built
        /// from it. The access token is requested only if getAuthonticationCode returns true; the
        /// token is kept in tok and its AccessToken shown in txtSecToken.
        /// </summary>
        private async void btnSalaToken_Click(object sender, EventArgs e)
        {
            OthInfo.client_id = txtClientID.Text.Trim();
            OthInfo.client_secret = txtClientSecKey.Text.Trim();
            Salla.DBL.OAuth2 objOB = new Salla.DBL.OAuth2(OthInfo);
            if (objOB.getAuthonticationCode())
            {
                tok = await objOB.getAccessToketn();
                txtSecToken.Text = tok.AccessToken;
            }
        }

        /// <summary>
        /// Fields are filled only when a stored record exists with ID above zero. txtSecToken shows
        /// the stored code, and btnSaveSallaSetting_Click writes that box back into code. The same
        /// box therefore holds either the saved code or a freshly fetched access token.
        /// </summary>
        private void Load_Sala_Setting()
        {
            SALLASetting = SalDAL.getSetting();
            if (SALLASetting != null && SALLASetting.ID > 0)
            {
                txtClientID.Text = SALLASetting.client_id;
                txtClientSecKey.Text = SALLASetting.client_secret;
                txtSecToken.Text = SALLASetting.code;
                txtRedirect_uri.Text = SALLASetting.redirect_uri;
            }
        }

        /// <summary>
        /// Creates the settings object on first save, so a form without a stored record still
        /// saves. The existing object is updated in place, which keeps its ID for PSave.
        /// </summary>
        private void btnSaveSallaSetting_Click(object sender, EventArgs e)
        {
            if (SALLASetting == null)
                SALLASetting = new SALLA_Oauth2Info();
            SALLASetting.client_id = txtClientID.Text.Trim();
            SALLASetting.client_secret = txtClientSecKey.Text.Trim();
            SALLASetting.code = txtSecToken.Text.Trim();
            SALLASetting.redirect_uri = txtRedirect_uri.Text;
            SalDAL.PSave(SALLASetting);
        }

        private void gbOnBoarding_Enter(object sender, EventArgs e)
        {
            
        }

        private void gbZatcaAPI_Enter(object sender, EventArgs e)
        {
            
        }

        private void cmbGUISystem_SelectedValueChanged(object sender, EventArgs e)
        {
           Ref_GUI_Services();
        }
        
        /// <summary>
        /// Refills the service list for the selected system, then selects the saved default when it
        /// is above zero, or clears the selection otherwise. This matches the "0" that
        /// SaveControlValue writes for GUIDfServ when nothing is selected.
        /// </summary>
        private void Ref_GUI_Services()
        {
            Fill_GUI_Serivce(cmbGUISystem.SelectedIndex);
            if (DBL.AppSetting.GUIDfServ > 0)
                cmbDefaultGUIService.SelectedValue = DBL.AppSetting.GUIDfServ;
            else
            {
                cmbDefaultGUIService.Text = "";
                cmbDefaultGUIService.SelectedIndex = -1;
            }
        }

        private void button3_Click_2(object sender, EventArgs e)
        {
            Ref_GUI_Services();
        }

        /// <summary>
        /// Clears the default service selection. With no selection, a combo tagged GUIDfServ is
        /// saved as "0".
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            cmbDefaultGUIService.Text = "";
            cmbDefaultGUIService.SelectedIndex = -1;
        }

        /// <summary>
        /// When fd.FileName isn't empty, the chosen path is shown and the file name without its
        /// extension becomes the version. For example, "2.5.1.zip" gives "2.5.1".
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            fd.Filter = "Zip Files|*.zip";
            fd.ShowDialog();
            if (fd.FileName != "")
            {
                txtUpdatePath.Text = fd.FileName;
                string fversion = System.IO.Path.GetFileNameWithoutExtension(fd.FileName);
                txtUpVer.Text = fversion;
            }
        }

        /// <summary>
        /// Upload disables btnSaveUpdate only on success, so the second "Done...." message appears
        /// only after a successful upload.
        /// </summary>
        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            if (txtUpdatePath.Text.Trim() != "")
            {
                Upload(txtUpdatePath.Text);
                if (!btnSaveUpdate.Enabled)
                    Show_Message("Done....");
            }
        }

        /// <summary>
        /// Reads the whole zip into memory and saves it with ID 0, the mandatory flag and the
        /// trimmed version text. Success means FSave returned a non-null, non-empty value. The save
        /// button is then disabled and nothing in this code re-enables it.
        /// </summary>
        void Upload(string Path)
        {
            var ms = new MemoryStream();
            using (Stream gg = System.IO.File.OpenRead(Path))
                gg.CopyTo(ms);
            byte[] fileBytes = ms.ToArray();
            Entity.UpdateFiles UpFile = new Entity.UpdateFiles() { ID = 0, ZipFile = fileBytes, Mandantory = ckMandantory.Checked, Ver = txtUpVer.Text.Trim() };
            object AutoResEv = new DAL.UpdateFiles().FSave(UpFile);
            if (AutoResEv != null && AutoResEv.ToString() != "")
            {
                btnSaveUpdate.Enabled = false;
                Show_Message("تمت عملية الرفع بنجاح");
            }
            else
                Show_Message("الرجاء المحاولة مره آخرى");
        }

        /// <summary>
        /// Opens the group picker modally and writes the chosen group's ID into the sub-group box;
        /// cancelling leaves the box unchanged.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            GUI.Groups.List frm = new GUI.Groups.List();
            frm.ShowDialog();
            if (frm.SelectedGroup != null)
                txtSubGpID.Text = frm.SelectedGroup.ID.ToString();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            GUI.Groups.List frm = new GUI.Groups.List();
            frm.ShowDialog();
            if (frm.SelectedGroup != null)
                txtSerGpID.Text = frm.SelectedGroup.ID.ToString();
        }

        /// <summary>
        /// An unparsable id becomes 0 before the lookup. The box's Tag, "SubGp" or "SerGp", picks
        /// which name field is filled, and any other Tag is ignored.
        /// </summary>
        private void txtSerGpID_TextChanged(object sender, EventArgs e)
        {
            TextBox txtid = (TextBox)sender;
            int idx = 0;
            int.TryParse(txtid.Text , out idx);
            switch (txtid.Tag.ToString().Trim())
            {
                case "SubGp": txtSubGpName.Text = new DAL.ItemGroup().getGroup(idx).ItemGroupName; break;
                case "SerGp": txtSerGpName.Text = new DAL.ItemGroup().getGroup(idx).ItemGroupName; break;
            }
        }


        private void ListSubscriptionContant()
        {
            ConsList = FitConstDAL.ListConstant();
        }

        /// <summary>
        /// Entering the tab reloads ConsList from the database, which replaces any unsaved edits
        /// before the grid is rebound.
        /// </summary>
        private void tbSubScriptions_Enter(object sender, EventArgs e)
        {
            ListSubscriptionContant();
            Refresh_FreezingConstant();
        }

        /// <summary>
        /// A new BindingSource is built on every refresh, so the grid re-reads the list after adds
        /// and removes. The column layout is reapplied only when ConsList isn't null.
        /// </summary>
        private void Refresh_FreezingConstant()
        {
            FCBs = new BindingSource();
            FCBs.DataSource = ConsList;
            dgFreezingConstant.DataSource = FCBs;
            if (ConsList != null)
            {
                dgFreezingConstant.Columns["ID"].Visible = false;
                dgFreezingConstant.Columns["Sub_Period"].Width = 150;
                dgFreezingConstant.Columns["Sub_Period"].HeaderText = "مدة الإشتراك";
                dgFreezingConstant.Columns["Sub_Period"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgFreezingConstant.Columns["Sub_Max_Freez"].Width = 150;
                dgFreezingConstant.Columns["Sub_Max_Freez"].HeaderText = "اقصى تجميد";
                dgFreezingConstant.Columns["Sub_Max_Freez"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            dgFreezingConstant.Refresh();
        }

        /// <summary>
        /// In add mode (no fcActiveObject), a new entry is created only when the period is above
        /// zero; the max freeze becomes 0 if unparsable. For example, period "12" and max "abc"
        /// adds (12, 0). In edit mode the selected object is updated in place with whatever parsed,
        /// zero included. Nothing reaches the database until Save.
        /// </summary>
        private void btnAddFreezConstant_Click(object sender, EventArgs e)
        {
            int prd = 0;
            int mxfrz = 0;
            int.TryParse(txtSubPeriod.Text, out prd);
            int.TryParse(txtMaxFreez.Text, out mxfrz);
            if (fcActiveObject == null)
            {
                if (prd > 0)
                {
                    FreezingConstant frCns = new FreezingConstant() { Sub_Period = prd, Sub_Max_Freez = mxfrz };
                    ConsList.Add(frCns);
                    Refresh_FreezingConstant();
                }
            }
            else
            {
                fcActiveObject.Sub_Max_Freez = mxfrz;
                fcActiveObject.Sub_Period = prd;
                Refresh_FreezingConstant();
            }
            Clear_FreezConstrant_Fields();
        }

        /// <summary>
        /// Clearing fcActiveObject returns the form to add mode and hides the delete button.
        /// </summary>
        private void Clear_FreezConstrant_Fields()
        {
            txtSubPeriod.Text = "";
            txtMaxFreez.Text = "";
            fcActiveObject = null;
            btnDeleteFreezConstant.Visible = false;
        }

        /// <summary>
        /// Each item's ID is replaced with Save's return value, so new rows get their database id
        /// and later deletes can target them. The message appears even when the list is empty.
        /// </summary>
        private void btnSaveFreezingConstant_Click(object sender, EventArgs e)
        {
            if (ConsList != null && ConsList.Count > 0)
            {
                foreach (FreezingConstant item in ConsList)
                    item.ID = FitConstDAL.Save(item);
            }
            Refresh_FreezingConstant();
            Show_Message("تم حفظ أقى مدة تجميد للإشتراكات");
        }



        /// <summary>
        /// Picks the row by grid index, which assumes grid rows follow ConsList order. An index
        /// outside the list hides the delete button and leaves the current edit state unchanged.
        /// </summary>
        private void dgFreezingConstant_DoubleClick(object sender, EventArgs e)
        {
            if (ConsList != null && ConsList.Count > 0)
            {
                if (dgFreezingConstant.CurrentCell.RowIndex >= 0 && dgFreezingConstant.CurrentCell.RowIndex < ConsList.Count)
                {
                    fcActiveObject = ConsList[dgFreezingConstant.CurrentCell.RowIndex];
                    txtSubPeriod.Text = fcActiveObject.Sub_Period.ToString();
                    txtMaxFreez.Text = fcActiveObject.Sub_Max_Freez.ToString();
                    btnDeleteFreezConstant.Visible = true;
                }
                else
                    btnDeleteFreezConstant.Visible = false;
            }
        }

        /// <summary>
        /// The database delete runs only for rows with an ID above zero, meaning rows already
        /// saved. Unsaved rows are simply removed from the list.
        /// </summary>
        private void btnDeleteFreezConstant_Click(object sender, EventArgs e)
        {
            if (fcActiveObject != null)
            {
                if (fcActiveObject.ID > 0)
                    FitConstDAL.Delete(fcActiveObject.ID);
                ConsList.Remove(fcActiveObject);
                Clear_FreezConstrant_Fields();
                Refresh_FreezingConstant();
            }
        }
    }
}
