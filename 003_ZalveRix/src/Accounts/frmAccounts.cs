/*
 * Drives a single account card through a small state machine kept in Form_Operation: idle (' '),
 * new ('N'), modify ('M') and a loaded record ('E'). ButtonsState and FeildState turn buttons and
 * input fields on or off for each state, and every F* method checks its button's Enabled flag
 * first, so toolbar clicks and function keys obey the same rules. FSearch loads an account into
 * Ac_ID, its opening balance and its credit/debit totals. FSave then inserts or updates it through
 * cAccounts, together with an opening amount signed by DbCr. Permission flags filled on load gate
 * saving, editing and deleting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DBL;
using DBL.Tools;
using ZalveRix;
using ZalveRix.DB;

namespace ZalveRix.Accounts
{
    /// <summary>
    /// حساب جديد نموذج إضافة 
    /// </summary> 
    public class frmAccounts : BaseForm
    {
        /// <summary>
        /// Localized validation and duplicate-number messages; they stay null until ChangeLanguage
        /// runs, so the constructor must call it before any save can be attempted.
        /// </summary>
        private string Msg1;
        private string Msg2;
        private string Msg3;
        cAccounts DbObj;
        char Lang;
        /// <summary>
        /// Database ID of the account loaded by FSearch, which is separate from the account number
        /// typed in txtAcNo; 0 means no account is loaded, and FDelete refuses to act in that case.
        /// </summary>
        int Ac_ID = 0;
        /// <summary>
        /// Current mode character read by ButtonsState and FSave: ' ' idle, 'N' new, 'M' modify,
        /// 'E' a record is loaded and being viewed.
        /// </summary>
        char Form_Operation=' ';
        cTools TooObj = new cTools();
        /// <summary>
        /// Set by FSearch to true only when an opening-balance row was read; FSave in modify mode
        /// uses it to choose between updating that row and adding a new one.
        /// </summary>
        bool OpeningAccountState = false;

        /// <summary>
        /// Filled by reference in Verify_Permission; all five start false, so nothing is authorised
        /// until the permission check succeeds.
        /// </summary>
        bool CanSave;
        bool CanEdit;
        bool CanDelete;
        bool CanPrint;
        bool CanSearch;
        private GroupBox gbAccounts;
        private TextBox txtCredit;
        private TextBox txtDebit;
        private TextBox txtAcName;
        private TextBox txtNote;
        private Label lblAcName;
        private Label lblNote;
        private TextBox textBox3;
        private TextBox textBox5;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label label2;
        private Label lblCurrentAcount;
        private TextBox txtAddress;
        private TextBox txtMobileNo;
        private TextBox txtPhoneNo;
        private Label lblPhoneNo;
        private Label lblMobileNo;
        private Label lblAddress;
        private Button btnSave;
        private ErrorProvider err;
        /// <summary>
        /// Sign of the opening amount: '+' when rdDebit is checked and '-' otherwise; it starts as
        /// '+' to match rdDebit being checked in the designer.
        /// </summary>
        char DbCr = '+';
        private Button btnSearch;
        private Button btnUpdate;
        private Label lblDebit;
        private Label lblCredit;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnDetails;
        private ToolTip toolTip1;
        private Button btnExit;
        private Label lblAccount;
        private TextBox txtAccountAmount;
        private Button btnCancel;
        private Button btnNew;
        private Label lblFormState;
        private GroupBox gbOpeingAccount;
        private Label lblAmount;
        private TextBox txtAmount;
        private RadioButton rdCredit;
        private RadioButton rdDebit;
        private Label lblAcNo;
        private TextBox txtAcNo;
        private GroupBox gbOthers;
        private GroupBox gbAccountInfo;
        private Label lblAccountType;
        private ComboBox cmbAccDesc;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblMessage;
        private GroupBox gbVAT;
        private Label label1;
        private CheckBox ckISVAT;
        private TextBox txtVATNO;
        private Button btnDelete;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmAccounts()
        {
            // Lang is stored before InitializeComponent, and the layout is changed only after it,
            // because ChageLayOut moves and relabels controls that must already exist.
            Lang = cUserCookie.Lang;

            InitializeComponent();

            DbObj = new cAccounts();
            ChageLayOut(cUserCookie.Lang);
               
        }


        #region Events
        /// <summary>
        /// ادراج الحساب إلى قاعدة البيانات
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FSave();
        }
        #endregion


        #region Layout
        /// <summary>
        /// تغيير لغة وواجة المستخدم
        /// </summary>
        /// <param name="Lang"></param>
        private void ChageLayOut(char Lang)
        {
            // Labels and positions are set first; the switch below then mirrors the whole form for
            // Arabic. Both switches read cUserCookie.Lang rather than the parameter, and any value
            // other than 'A' or 'E' leaves the designer layout untouched.
            ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                
                case 'A':
                    RightToLeft = RightToLeft.Yes;
                    RightToLeftLayout = true;
                    break;
                case 'E':
                    RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                    break;

            }
        }
        #endregion


        #region Validate RichTextbox
        /// <summary>
        /// السماح بادخال الأرقام فقط في حقل الحساب
        /// </summary>
        private void txtAcNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any key that is neither a digit nor a control key, so Backspace and
            // clipboard shortcuts still work while letters never reach the field.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)) // فحص الادخال
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// فحص صلاحية البيانات المدخلة 
        /// </summary>
        /// <returns></returns>
        bool CheckFormValidty()
        {
            // Both fields are checked on every call, with no early return, so the user sees error
            // icons on the number and the name together.
            bool _Ok = false, _Ok2 = false;
            if (txtAcNo.Text.Trim() == "")
            {
                err.SetError(txtAcNo, Msg1);
                _Ok = false;
            }
            else
            {
                err.SetError(txtAcNo, "");
                _Ok = true;

            }



            if (txtAcName.Text.Trim() == "")
            {
                err.SetError(txtAcName, Msg2);
                _Ok2 = false;
            }
            else
            {
                err.SetError(txtAcName, "");
                _Ok2 = true;
            }



            // True only when both fields are non-blank; for example, a number of "15" with a blank
            // name gives false and flags only txtAcName.
            if (_Ok & _Ok2) return true; else return false;

        }



        /// <summary>
        /// تفريغ الحقول 
        /// </summary>
        void ClearForm()
        {
            txtAcName.Text = "";
            txtAcNo.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            txtNote.Text = "";
            txtPhoneNo.Text = "";
            txtAccountAmount.Text = "";
            txtAmount.Text = "";
            txtCredit.Text = "";
            txtDebit.Text = "";
            // Resetting Ac_ID and Form_Operation here puts the form back in idle. FDelete relies
            // on this when it calls ButtonsState right afterwards.
            Ac_ID = 0;
            Form_Operation = ' ';
            txtVATNO.Text = "";
            ckISVAT.Checked = false;
        }

        #endregion


        #region Events

        /// <summary>
        /// فتح نمودج البحث عن حساب
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            
            FSearch();


        }


        /// <summary>
        /// فتح الحفظ أو التعديل عند النقر فوق زر تعديل
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            
            FEdit();

        }


        /// <summary>
        /// فحص هل رقم الحساب مكرر أم لا . 
        /// الهدف تجنب نفس أرقام الحسابات المدخلة 
        /// </summary>
        /// <returns></returns>
        bool Check_Ac_Number()
        {
            int _AcNo;
            // A number that does not fit an int fails here with the "enter number" message and
            // never reaches the database query.
            if (!int.TryParse(txtAcNo.Text, out _AcNo))
            {
                err.SetError(txtAcNo, Msg1);
                return false;
            }
            // A true result from CheckAccountNo is treated as the number already being in use. The
            // method therefore returns true only when the number is free.
            bool _Retval = DbObj.CheckAccountNo(_AcNo);
            if(_Retval)
            {
                MessageBox.Show(Msg3);

                return false;

            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Returns the stored account number for a database ID, trimmed, or an empty string when no
        /// row comes back. FSave compares it with the typed number to see whether an edit changed
        /// the number.
        /// </summary>
        private string AccountNumberOf(int id)
        {
            DataTable dt = DbObj.GetAccountInfo(id);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Account_Number"].ToString().Trim() : "";
        }


        /// <summary>
        /// فتح النموذج الخاص بعرض تفاصيل الحركة 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            
            FHistory();
        }
        #endregion
        /// <summary>
        /// Control Feelds State Enabled or Disabled
        /// </summary>
        /// <param name="State"></param>
        void FeildState(bool State)
        {
            // The account number is locked together with the other fields, so outside new and
            // modify modes it can only change through FSearch.
            txtAcName.Enabled = State;
            txtAcNo.Enabled = State;
            txtAddress.Enabled = State;
            txtMobileNo.Enabled = State;
            txtNote.Enabled = State;
            txtPhoneNo.Enabled = State;
            cmbAccDesc.Enabled = State;
            gbOpeingAccount.Enabled = State;
            gbVAT.Enabled = State;

        }
        private void frmAccounts_Load(object sender, EventArgs e)
        {
            // The form opens idle, with fields locked and only New, Search and Cancel enabled.
            FeildState(false);
            Form_Operation = ' ';
            ButtonsState(Form_Operation);
            // Hands the status-strip label to cTools so that its success and "not authorised"
            // messages appear in this form's status bar.
            TooObj.lblMsg = lblMessage;
            DataTable dt = DbObj.getAccountDesc( Lang);
            cmbAccDesc.DataSource = dt;
            // Column 0 of the account-description table is bound as the value and column 1 as the
            // displayed text; FSave reads the value back as an int.
            cmbAccDesc.DisplayMember = dt.Columns[1].ColumnName;
            cmbAccDesc.ValueMember = dt.Columns[0].ColumnName;

            // Runs last, after the controls are ready; if the permission check fails, the form
            // closes during its own load.
            Verify_Permission();
        }






        private void btnNew_Click(object sender, EventArgs e)
        {
            
            FNew();
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
            lblFormState.Text = Form_Operation.ToString();
        }



        void ButtonsState(char Form_Operation)
        {
            // Enabled buttons per mode. 'N' allows Save and Cancel only. 'M' adds Delete. 'E'
            // allows everything but Save. Idle allows New, Search and Cancel.
            switch (Form_Operation)
            {
                case 'N': // جديد

                    btnCancel.Enabled = true;
                    btnDetails.Enabled = false;
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnSearch.Enabled = false;
                    btnUpdate.Enabled = false;
                    btnDelete.Enabled = false;
                    break;

                case 'M': // تعديل

                    btnCancel.Enabled = true;
                    btnDetails.Enabled = false;
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnSearch.Enabled = false;
                    btnUpdate.Enabled = false;
                    btnDelete.Enabled = true;
                    break;
                case 'E': //البقاء في الحركة

                    btnCancel.Enabled = true;
                    btnDetails.Enabled = true;
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnSearch.Enabled = true;
                    btnUpdate.Enabled = true;
                    btnDelete.Enabled = true;
                    break;

                default:
                    btnCancel.Enabled = true;
                    btnDetails.Enabled = false;
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnSearch.Enabled = true;
                    btnUpdate.Enabled = false;
                    btnDelete.Enabled = false;
                    break;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FCancel();
        }



        void CrDb(object sender, EventArgs e)
        {

            // Both radio buttons share this handler, so it fires for the one being cleared and for
            // the one being set. Since the result depends only on rdDebit, both calls agree.
            if (rdDebit.Checked) DbCr = '+'; else DbCr = '-';
            

        }


        // تغيير لغة وواجة المستخدم
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    
                    gbAccountInfo.Text = "بيانات الحساب";
                    gbOthers.Text = "آخرى";
                    Text = "بطاقات الحسابات";

                    lblAcName.Text = "اسم الحساب";
                    lblAcNo.Text = "رقم الحساب";
                    lblAddress.Text = "العنوان";
                    lblAccountType.Text = "النوع";

                    
                    lblCredit.Text = "مدين";
                    lblCurrentAcount.Text = "الحساب الحالي";
                    lblDebit.Text = "دائن";
                    lblFormState.Text = "";
                    lblMobileNo.Text = "الجوال";
                    lblNote.Text = "ملاحظات";
                    lblPhoneNo.Text = "التلفون";
                    lblAmount.Text = "المبلغ";
                    gbOpeingAccount.Text = "الرصيد الإفتتاحي";
                    lblAccount.Text = "الحساب";

                    
                    rdCredit.Text = "مدين";
                    rdDebit.Text = "دائن";

                    Msg1 = "ادخل رقم الحساب";
                    Msg2 = "ادخل اسم الحساب";
                    Msg3 = "رقم الحساب مكرر";
                     
                    // Arabic places each label to the right of its box; the English branch below
                    // moves the labels to the left instead.
                    lblAcNo.Location = new Point(267, 19);
                    txtAcNo.Location = new Point(164, 16);
                    
                    lblAcName.Location = new Point(267, 48);
                    txtAcName.Location = new Point(95, 45);
                    
                    lblNote.Location = new Point(267, 76);
                    txtNote.Location = new Point(6, 73);


                    lblPhoneNo.Location = new Point(298, 26);
                    txtPhoneNo.Location = new Point(192, 23);

                    lblMobileNo.Location = new Point(104, 26);
                    txtMobileNo.Location = new Point(6, 23);

                    lblAddress.Location = new Point(295, 58);
                    txtAddress.Location = new Point(6, 55);

                    lblAccountType.Location = new Point(267, 101);
                    cmbAccDesc.Location = new Point(143, 97);

                    
                    rdDebit.Location = new Point(287, 19);
                    rdCredit.Location = new Point(198, 19);

                    lblAmount.Location = new Point(84, 19);
                    txtAmount.Location = new Point(7, 16);


                    lblDebit.Location = new Point(307, 22);
                    txtDebit.Location = new Point(241, 18);

                    lblCredit.Location = new Point(193, 22);
                    txtCredit.Location = new Point(132, 18);

                    lblAccount.Location = new Point(77, 22);
                    txtAccountAmount.Location = new Point(10, 18);



                    toolTip1.SetToolTip(btnCancel, "إلغاء");
                    toolTip1.SetToolTip(btnDetails,  "حركة الحساب");
                    toolTip1.SetToolTip(btnExit,"خروج");
                    toolTip1.SetToolTip(btnNew,  "جديد");
                    toolTip1.SetToolTip(btnSave, "حفظ");
                    toolTip1.SetToolTip(btnUpdate,   "تعديل");
                    toolTip1.SetToolTip(btnSearch,   "بحث");

                    break;
                case 'E':
                    gbAccountInfo.Text = "Account Info";
                    gbOthers.Text = "Others";
                    Text = "Items Cards";

                    lblAcName.Text = "Name";
                    lblAcNo.Text = "Accunt No";
                    lblAddress.Text = "Address";
                    lblCredit.Text = "Credit";
                    lblCurrentAcount.Text = "Current Account";
                    lblDebit.Text = "Debit";
                    lblFormState.Text = "";
                    lblMobileNo.Text = "Mobile";
                    lblNote.Text = "Notes";
                    lblAccountType.Text = "Type";
                    gbOpeingAccount.Text = "Opining Account";
                    // Only the English branch resets this group's RightToLeft, because the
                    // designer sets it to Yes for the opening-balance group.
                    gbOpeingAccount.RightToLeft= RightToLeft.No;
                    lblAmount.Text = "Amount";
                    rdCredit.Text = "Credit";
                    rdDebit.Text = "Debit";
                    lblPhoneNo.Text = "Phone";
                    lblAccount.Text = "Account";

                    Msg1 = "Please Enter Account NO";
                    Msg2 = "Enter Account Name";
                    Msg3 = "This Number used Befor";


                   

                    lblAcNo.Location = new Point(6, 22);
                    txtAcNo.Location = new Point(76, 19);

                    lblAcName.Location = new Point(34, 46);
                    txtAcName.Location = new Point(76, 45);

                    lblNote.Location = new Point(33, 75);
                    txtNote.Location = new Point(76, 72);

                    lblAccountType.Location = new Point(33, 101);
                    cmbAccDesc.Location = new Point(76, 97);

                    lblPhoneNo.Location = new Point(7, 19);
                    txtPhoneNo.Location = new Point(53, 16);

                    lblMobileNo.Location = new Point(194, 19);
                    txtMobileNo.Location = new Point(234, 16);

                    lblAddress.Location = new Point(7, 51);
                    txtAddress.Location = new Point(53, 48);


                    rdDebit.Location = new Point(25, 19);
                    rdCredit.Location = new Point(132, 19);

                    lblAmount.Location = new Point(220, 20);
                    txtAmount.Location = new Point(263, 17);


                    lblDebit.Location = new Point(6, 21);
                    txtDebit.Location = new Point(41, 18);

                    lblCredit.Location = new Point(111, 21);
                    txtCredit.Location = new Point(148, 18);

                    lblAccount.Location = new Point(210, 21);
                    txtAccountAmount.Location = new Point(267, 18);



                    toolTip1.SetToolTip(btnDetails, "Account History");
                    toolTip1.SetToolTip(btnExit, "Exit");
                    toolTip1.SetToolTip(btnNew, "New");
                    toolTip1.SetToolTip(btnSave, "Save");
                    toolTip1.SetToolTip(btnUpdate, "Modify");
                    toolTip1.SetToolTip(btnSearch,  "Search");
                    toolTip1.SetToolTip(btnCancel, "Cancel");
                    break;



            }



        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Wired to the Exit button, which is also the form's CancelButton, so Escape closes
            // the form through FClose.
            FClose();
        }

        private void frmAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even while a text
            // box has focus. F5, F6 and F8 do nothing, and Delete has no shortcut.
            switch (e.KeyCode)
            {
                case Keys.F1: FNew();
                    break;
                case Keys.F2: FSave();
                    break;
                case Keys.F3: FEdit();
                    break;
                case Keys.F4: FCancel();
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7: FSearch();
                    break;
                case Keys.F8:
                    break;
                case Keys.F9: FHistory();
                    break;
                case Keys.Escape:
                    FClose();
                    break;


            }

        }

        #region Funcations
        private void FNew()
        {
            if (btnNew.Enabled)
            {
                // Starting a new account also requires Transaction.CheckYear to accept the
                // session's current date and year; otherwise nothing changes.
                if (Transaction.CheckYear(cUserCookie.CurrDate, cUserCookie.Year))
                {
                    FeildState(true);
                    ClearForm();
                    Form_Operation = 'N';
                    ButtonsState(Form_Operation);
                }

            }

        }
        private void FSave()
        {
            

            if (btnSave.Enabled)
            {

                cInvoices inv = new cInvoices();
                int AccDesc = 0;
                // If the combo's value is not an integer, AccDesc stays 0 and is saved as such.
                int.TryParse(cmbAccDesc.SelectedValue.ToString(), out AccDesc);


                switch (Form_Operation)
                {
                    //اذا اضافة حساب جديد
                    case 'N':

                        // The order is validation, then permission, then a duplicate-number query,
                        // so an unauthorised user still sees field errors but never triggers the
                        // database check.
                        if (CheckFormValidty())
                        {

                            if (CanSave)
                            {

                                if (Check_Ac_Number())
                                {
                                    DbObj.AddNewAccount(int.Parse(txtAcNo.Text),
                                                     txtAcName.Text,
                                                     txtPhoneNo.Text,
                                                     txtMobileNo.Text,
                                                     txtAddress.Text,
                                                     txtNote.Text,
                                                     AccDesc, ckISVAT.Checked, txtVATNO.Text.Trim());
                                    TooObj.Show_Done_Msg();

                                    // The new account's ID is not returned by AddNewAccount; it is
                                    // read back with GetLastAccount and used as the owner of the
                                    // opening amount.
                                    int Transaction_ID = DbObj.GetLastAccount();
                                    try
                                    {
                                        // An empty or non-numeric amount makes Parse throw, and
                                        // the catch below skips the opening balance without a
                                        // message. For example, "250" with Debit selected records
                                        // 250 with DbCr '+'.
                                        decimal _Opining = decimal.Parse(txtAmount.Text);
                                        //رصيد افتتاحي
                                        DbObj.AddOpiningAmount(Transaction_ID, _Opining,DbCr);
                                    }
                                    catch
                                    {
                                    }


                                    // After a successful insert the form is cleared and returns to
                                    // idle rather than showing the new record.
                                    FeildState(false);
                                    ClearForm();
                                    Form_Operation = ' ';
                                    ButtonsState(Form_Operation);

                                }
                            }else TooObj.Show_NotAthorise_Msg();
                        }
                        break;

                    // تعديل حساب
                    case 'M':

                        if (CanEdit)
                        {
                            // Uniqueness is checked only when the number changed. Editing account
                            // 1001 while keeping 1001 skips the query; changing it to 1002 runs
                            // Check_Ac_Number, and a clash stops the save.
                            if (!CheckFormValidty() || (txtAcNo.Text.Trim() != AccountNumberOf(Ac_ID) && !Check_Ac_Number()))
                                break;
                            DbObj.UpdateAccount(Ac_ID,
                                 int.Parse(txtAcNo.Text),
                                                 txtAcName.Text,
                                                 txtPhoneNo.Text,
                                                 txtMobileNo.Text,
                                                 txtAddress.Text,
                                                 txtNote.Text,
                                                 AccDesc, ckISVAT.Checked, txtVATNO.Text.Trim());

                            //رصيد افتتاحي

                            decimal _Opining;
                            // TryParse leaves 0 when the box is empty or invalid, so in modify
                            // mode an opening amount of 0 is still written.
                            decimal.TryParse(txtAmount.Text, out _Opining);

                            // OpeningAccountState comes from the last FSearch: update the existing
                            // opening row if one was read, otherwise add one for Ac_ID.
                            if(OpeningAccountState)
                            {
                                DbObj.UpdateOpiningAmount(Ac_ID, _Opining, DbCr);
                            }
                            else
                            { 

                            DbObj.AddOpiningAmount(Ac_ID, _Opining, DbCr);
                            }
                            // Unlike a new save, the edited values stay on screen with the fields
                            // locked. Form_Operation becomes idle, so Details and Update are
                            // disabled until the next search.
                            FeildState(false);
                            Form_Operation = ' ';
                            ButtonsState(Form_Operation);
                        }
                       else TooObj.Show_NotAthorise_Msg();
                        break;

                }
            }
        }
        private void FEdit()
        {
            // Update is enabled only in 'E', so editing always starts from an account loaded by
            // FSearch.
            if (btnUpdate.Enabled)
            {
                if (CanEdit)
                {

                    Form_Operation = 'M';
                    ButtonsState(Form_Operation);
                    FeildState(true);
                }else TooObj.Show_NotAthorise_Msg();
            }
        }
        private void FSearch()
        {
            if (btnSearch.Enabled)
            {
                cMessenger Msg = new cMessenger();
                
                // The search dialog is modal and reports its choice through the cMessenger passed
                // by reference, which is read after the dialog is disposed.
                frmAccountSearch Frm = new frmAccountSearch(ref Msg);

                Frm.ShowDialog();
                Frm.Dispose();

                // Ac_ID and the number box are overwritten before the lookup. If no row comes
                // back, the rest of the form and the mode stay as they were.
                txtAcNo.Text = Msg.Account_Number.ToString();
                Ac_ID = Msg.Account_ID;
                

                DataTable dt = DbObj.GetAccountInfo(Ac_ID);

                if (dt != null && dt.Rows.Count > 0)
                {
                    txtAcName.Text = dt.Rows[0]["Account_Name"].ToString();
                    txtAcNo.Text = dt.Rows[0]["Account_Number"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["Mobile_Number"].ToString();
                    txtNote.Text = dt.Rows[0]["Account_Note"].ToString();
                    txtPhoneNo.Text = dt.Rows[0]["Phone_Number"].ToString();

                    // Selecting by the stored Acc_Desc value relies on the combo having been bound
                    // with column 0 as ValueMember in the load handler.
                    cmbAccDesc.SelectedValue = dt.Rows[0]["Acc_Desc"];
                    bool ISVAT = false;
                    // ISVAT is parsed from its string form and is false whenever the text is not a
                    // recognised boolean.
                    bool.TryParse(dt.Rows[0]["ISVAT"].ToString(), out ISVAT);
                    ckISVAT.Checked = ISVAT;
                    txtVATNO.Text = dt.Rows[0]["VATNO"].ToString();

                    DataTable dtAmount = DbObj.getOpiningAmount(Ac_ID);
                    DataTable dtClose;

                    try
                    {
                        // With no opening row, Rows[0] throws, and the catch marks the account as
                        // having no opening balance. The radio buttons then keep their previous
                        // state.
                        txtAmount.Text = dtAmount.Rows[0]["Transaction_Amount"].ToString();
                        OpeningAccountState = true;
                        int CrAcID = int.Parse(dtAmount.Rows[0]["Cr_Account_ID"].ToString());
                        int DtAcID = int.Parse(dtAmount.Rows[0]["Dt_Account_ID"].ToString());

                        // Checking a radio fires CrDb, which resets DbCr to match. If both IDs are
                        // positive, Debit wins because it is set last.
                        if(CrAcID>0)
                        {
                            rdCredit.Checked = true;
                        }
                        if (DtAcID > 0)
                        {
                            rdDebit.Checked = true;
                        }

                    }
                    catch {
                        OpeningAccountState = false;
                    }


                    // The totals are blanked first, so a failed summary query leaves them empty
                    // instead of showing the previous account's figures.
                    txtCredit.Text = "";
                    txtDebit.Text = "";
                    dtClose = DbObj.GetAccountSummary(Ac_ID);

                    try
                    {
                        
                        txtCredit.Text = dtClose.Rows[0]["Credit"].ToString();
                        txtDebit.Text = dtClose.Rows[0]["Debit"].ToString();

                    }
                    catch
                    {
                    }



                    // Only a successfully loaded account moves the form to 'E', which enables
                    // Update, Delete and Details.
                    Form_Operation = 'E';
                    ButtonsState(Form_Operation);



                }



            }

        }

        private void FDelete()
        {

            if (CanDelete)
            {
                // Nothing happens unless an account is loaded and the user answers Yes to the
                // confirmation.
                if (Ac_ID > 0 && MessageBox.Show("سوف تقوم بحذف هذا الحساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                {
                    DAL.Accounting.Accounts obj = new DAL.Accounting.Accounts();
                                
                    // Deletion goes through the DAL accounts class rather than cAccounts. It
                    // succeeds only when exactly one row is affected; any other count shows the
                    // message asking the user to check that the account has no transactions.
                    int NoR = obj.Delete(Ac_ID);

                    

                    if (NoR == 1)
                    {
                        ClearForm();
                        FeildState(false);
                        ButtonsState(Form_Operation);
                    }
                    else
                        MessageBox.Show("لم تتم العملية الرجاء التأكد من عدم وجود اي عملية على الحساب");


                }

            }

        }
        private void FCancel()
        {
            // Cancel acts only outside idle; it discards unsaved input and any loaded account.
            if (btnCancel.Enabled && Form_Operation!=' ')
            {
                ClearForm();
                FeildState(false);
                Form_Operation = ' ';
                ButtonsState(Form_Operation);
            }

        }

        private void FHistory()
        {
            if (btnDetails.Enabled)
            {
                // The history report opens modeless for the current Ac_ID, so this form stays
                // usable while the report is open.
                frmAcReports frm = new frmAcReports(Ac_ID);
                frm.Show();
            }


        }
        private void FClose()
        {
            // Dispose is called explicitly after Close, so the instance cannot be shown again.
            Close();
            Dispose();
        }

        #endregion




        /// <summary>
        /// حذف الحساب
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            FDelete();
        }

        private void Verify_Permission()
        {

            // Verify fills the five Can* flags by reference and returns false when the form may
            // not be used at all, in which case the form closes.
            if (!cPermissionsTool.Verify(this, ref CanSave, ref CanEdit, ref CanDelete, ref CanSearch, ref CanPrint))
                Close();
            
        }
        #region Windows Form Designer generated code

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
            // The components container owns the error provider and the tooltip, which are created
            // with it in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Positions here are the Arabic ones, which ChangeLanguage repeats or
        /// replaces. This method also wires the radio buttons to CrDb, the number box to its key
        /// filter, and the form's Load and KeyDown events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbOpeingAccount = new System.Windows.Forms.GroupBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.rdCredit = new System.Windows.Forms.RadioButton();
            this.rdDebit = new System.Windows.Forms.RadioButton();
            this.gbAccounts = new System.Windows.Forms.GroupBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtAccountAmount = new System.Windows.Forms.TextBox();
            this.lblDebit = new System.Windows.Forms.Label();
            this.lblCredit = new System.Windows.Forms.Label();
            this.txtCredit = new System.Windows.Forms.TextBox();
            this.txtDebit = new System.Windows.Forms.TextBox();
            this.txtAcName = new System.Windows.Forms.TextBox();
            this.lblAcNo = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblAcName = new System.Windows.Forms.Label();
            this.txtAcNo = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.txtPhoneNo = new System.Windows.Forms.TextBox();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurrentAcount = new System.Windows.Forms.Label();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblFormState = new System.Windows.Forms.Label();
            this.gbAccountInfo = new System.Windows.Forms.GroupBox();
            this.cmbAccDesc = new System.Windows.Forms.ComboBox();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.gbOthers = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbVAT = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckISVAT = new System.Windows.Forms.CheckBox();
            this.txtVATNO = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbOpeingAccount.SuspendLayout();
            this.gbAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbAccountInfo.SuspendLayout();
            this.gbOthers.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbVAT.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOpeingAccount
            // 
            this.gbOpeingAccount.Controls.Add(this.lblAmount);
            this.gbOpeingAccount.Controls.Add(this.txtAmount);
            this.gbOpeingAccount.Controls.Add(this.rdCredit);
            this.gbOpeingAccount.Controls.Add(this.rdDebit);
            this.gbOpeingAccount.Location = new System.Drawing.Point(81, 269);
            this.gbOpeingAccount.Name = "gbOpeingAccount";
            this.gbOpeingAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbOpeingAccount.Size = new System.Drawing.Size(343, 43);
            this.gbOpeingAccount.TabIndex = 15;
            this.gbOpeingAccount.TabStop = false;
            this.gbOpeingAccount.Text = "الرصيد الإفتاحي";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(84, 19);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(34, 13);
            this.lblAmount.TabIndex = 19;
            this.lblAmount.Text = "المبلغ";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAmount.Location = new System.Drawing.Point(7, 16);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(71, 20);
            this.txtAmount.TabIndex = 18;
            // 
            // rdCredit
            // 
            this.rdCredit.AutoSize = true;
            this.rdCredit.Location = new System.Drawing.Point(198, 19);
            this.rdCredit.Name = "rdCredit";
            this.rdCredit.Size = new System.Drawing.Size(48, 17);
            this.rdCredit.TabIndex = 17;
            this.rdCredit.Text = "مدين";
            this.rdCredit.UseVisualStyleBackColor = true;
            this.rdCredit.CheckedChanged += new System.EventHandler(this.CrDb);
            // 
            // rdDebit
            // 
            this.rdDebit.AutoSize = true;
            this.rdDebit.Checked = true;
            this.rdDebit.Location = new System.Drawing.Point(287, 19);
            this.rdDebit.Name = "rdDebit";
            this.rdDebit.Size = new System.Drawing.Size(44, 17);
            this.rdDebit.TabIndex = 16;
            this.rdDebit.TabStop = true;
            this.rdDebit.Text = "دائن";
            this.rdDebit.UseVisualStyleBackColor = true;
            this.rdDebit.CheckedChanged += new System.EventHandler(this.CrDb);
            // 
            // gbAccounts
            // 
            this.gbAccounts.Controls.Add(this.lblAccount);
            this.gbAccounts.Controls.Add(this.txtAccountAmount);
            this.gbAccounts.Controls.Add(this.lblDebit);
            this.gbAccounts.Controls.Add(this.lblCredit);
            this.gbAccounts.Controls.Add(this.txtCredit);
            this.gbAccounts.Controls.Add(this.txtDebit);
            this.gbAccounts.Location = new System.Drawing.Point(82, 318);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new System.Drawing.Size(341, 50);
            this.gbAccounts.TabIndex = 14;
            this.gbAccounts.TabStop = false;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(77, 22);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(44, 13);
            this.lblAccount.TabIndex = 7;
            this.lblAccount.Text = "الحساب";
            // 
            // txtAccountAmount
            // 
            this.txtAccountAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAccountAmount.Location = new System.Drawing.Point(10, 18);
            this.txtAccountAmount.Name = "txtAccountAmount";
            this.txtAccountAmount.ReadOnly = true;
            this.txtAccountAmount.Size = new System.Drawing.Size(66, 20);
            this.txtAccountAmount.TabIndex = 6;
            this.txtAccountAmount.TabStop = false;
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Location = new System.Drawing.Point(307, 22);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(26, 13);
            this.lblDebit.TabIndex = 5;
            this.lblDebit.Text = "دائن";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Location = new System.Drawing.Point(193, 21);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(30, 13);
            this.lblCredit.TabIndex = 4;
            this.lblCredit.Text = "مدين";
            // 
            // txtCredit
            // 
            this.txtCredit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtCredit.Location = new System.Drawing.Point(132, 18);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.ReadOnly = true;
            this.txtCredit.Size = new System.Drawing.Size(55, 20);
            this.txtCredit.TabIndex = 3;
            this.txtCredit.TabStop = false;
            // 
            // txtDebit
            // 
            this.txtDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtDebit.Location = new System.Drawing.Point(241, 19);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.ReadOnly = true;
            this.txtDebit.Size = new System.Drawing.Size(60, 20);
            this.txtDebit.TabIndex = 2;
            this.txtDebit.TabStop = false;
            // 
            // txtAcName
            // 
            this.txtAcName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAcName.Location = new System.Drawing.Point(95, 45);
            this.txtAcName.Name = "txtAcName";
            this.txtAcName.Size = new System.Drawing.Size(169, 20);
            this.txtAcName.TabIndex = 1;
            // 
            // lblAcNo
            // 
            this.lblAcNo.AutoSize = true;
            this.lblAcNo.Location = new System.Drawing.Point(267, 19);
            this.lblAcNo.Name = "lblAcNo";
            this.lblAcNo.Size = new System.Drawing.Size(64, 13);
            this.lblAcNo.TabIndex = 13;
            this.lblAcNo.Text = "رقم الحساب";
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtNote.Location = new System.Drawing.Point(6, 73);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(258, 20);
            this.txtNote.TabIndex = 2;
            // 
            // lblAcName
            // 
            this.lblAcName.AutoSize = true;
            this.lblAcName.Location = new System.Drawing.Point(267, 48);
            this.lblAcName.Name = "lblAcName";
            this.lblAcName.Size = new System.Drawing.Size(69, 13);
            this.lblAcName.TabIndex = 12;
            this.lblAcName.Text = "اسم الحساب";
            // 
            // txtAcNo
            // 
            this.txtAcNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAcNo.Location = new System.Drawing.Point(164, 16);
            this.txtAcNo.Name = "txtAcNo";
            this.txtAcNo.Size = new System.Drawing.Size(100, 20);
            this.txtAcNo.TabIndex = 0;
            this.txtAcNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcNo_KeyPress);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(267, 76);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(48, 13);
            this.lblNote.TabIndex = 11;
            this.lblNote.Text = "ملاحظات";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAddress.Location = new System.Drawing.Point(6, 55);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(286, 20);
            this.txtAddress.TabIndex = 2;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtMobileNo.Location = new System.Drawing.Point(6, 23);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(92, 20);
            this.txtMobileNo.TabIndex = 1;
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtPhoneNo.Location = new System.Drawing.Point(192, 23);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(100, 20);
            this.txtPhoneNo.TabIndex = 0;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(298, 26);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(31, 13);
            this.lblPhoneNo.TabIndex = 8;
            this.lblPhoneNo.Text = "هاتف";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(104, 26);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(35, 13);
            this.lblMobileNo.TabIndex = 7;
            this.lblMobileNo.Text = "الجوال";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(295, 58);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(38, 13);
            this.lblAddress.TabIndex = 6;
            this.lblAddress.Text = "العنوان";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(63, 41);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 5;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(169, 41);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.TabIndex = 4;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(64, 13);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(170, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "الرصيد الحالي";
            // 
            // lblCurrentAcount
            // 
            this.lblCurrentAcount.AutoSize = true;
            this.lblCurrentAcount.Location = new System.Drawing.Point(275, 16);
            this.lblCurrentAcount.Name = "lblCurrentAcount";
            this.lblCurrentAcount.Size = new System.Drawing.Size(70, 13);
            this.lblCurrentAcount.TabIndex = 0;
            this.lblCurrentAcount.Text = "الرصيد الحالي";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnDetails);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 8);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(72, 361);
            this.flowLayoutPanel1.TabIndex = 18;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 39);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnNew, "جديد");
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSave.Image = global::ZalveRix.Properties.Resources.save32;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(3, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 39);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSave, "حفظ");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnUpdate.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(3, 93);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(63, 39);
            this.btnUpdate.TabIndex = 17;
            this.btnUpdate.Text = "F3";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnUpdate, "تعديل");
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop32;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(3, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 39);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "F4";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnCancel, "إلغاء");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(3, 228);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 39);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnDetails.Image = global::ZalveRix.Properties.Resources.kchart;
            this.btnDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetails.Location = new System.Drawing.Point(3, 273);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(63, 39);
            this.btnDetails.TabIndex = 0;
            this.btnDetails.Text = "F9";
            this.btnDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDetails, "حركة الحساب");
            this.btnDetails.UseCompatibleTextRendering = false;
            this.btnDetails.UseVisualStyleBackColor = false;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(3, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(63, 39);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnExit, "خروج");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblFormState
            // 
            this.lblFormState.AutoSize = true;
            this.lblFormState.Location = new System.Drawing.Point(471, 20);
            this.lblFormState.Name = "lblFormState";
            this.lblFormState.Size = new System.Drawing.Size(0, 13);
            this.lblFormState.TabIndex = 15;
            // 
            // gbAccountInfo
            // 
            this.gbAccountInfo.Controls.Add(this.cmbAccDesc);
            this.gbAccountInfo.Controls.Add(this.lblAccountType);
            this.gbAccountInfo.Controls.Add(this.txtAcNo);
            this.gbAccountInfo.Controls.Add(this.lblAcName);
            this.gbAccountInfo.Controls.Add(this.lblNote);
            this.gbAccountInfo.Controls.Add(this.lblAcNo);
            this.gbAccountInfo.Controls.Add(this.txtNote);
            this.gbAccountInfo.Controls.Add(this.txtAcName);
            this.gbAccountInfo.Location = new System.Drawing.Point(82, 8);
            this.gbAccountInfo.Name = "gbAccountInfo";
            this.gbAccountInfo.Size = new System.Drawing.Size(342, 124);
            this.gbAccountInfo.TabIndex = 19;
            this.gbAccountInfo.TabStop = false;
            this.gbAccountInfo.Text = "بيانات الحساب";
            // 
            // cmbAccDesc
            // 
            this.cmbAccDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbAccDesc.FormattingEnabled = true;
            this.cmbAccDesc.Location = new System.Drawing.Point(143, 97);
            this.cmbAccDesc.Name = "cmbAccDesc";
            this.cmbAccDesc.Size = new System.Drawing.Size(121, 21);
            this.cmbAccDesc.TabIndex = 16;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(267, 101);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(62, 13);
            this.lblAccountType.TabIndex = 15;
            this.lblAccountType.Text = "نوع الحساب";
            // 
            // gbOthers
            // 
            this.gbOthers.Controls.Add(this.lblPhoneNo);
            this.gbOthers.Controls.Add(this.txtPhoneNo);
            this.gbOthers.Controls.Add(this.txtAddress);
            this.gbOthers.Controls.Add(this.txtMobileNo);
            this.gbOthers.Controls.Add(this.lblMobileNo);
            this.gbOthers.Controls.Add(this.lblAddress);
            this.gbOthers.Location = new System.Drawing.Point(82, 182);
            this.gbOthers.Name = "gbOthers";
            this.gbOthers.Size = new System.Drawing.Size(341, 84);
            this.gbOthers.TabIndex = 20;
            this.gbOthers.TabStop = false;
            this.gbOthers.Text = "آخرى";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 372);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(429, 24);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(414, 19);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = "          ";
            // 
            // gbVAT
            // 
            this.gbVAT.Controls.Add(this.label1);
            this.gbVAT.Controls.Add(this.ckISVAT);
            this.gbVAT.Controls.Add(this.txtVATNO);
            this.gbVAT.Location = new System.Drawing.Point(83, 138);
            this.gbVAT.Name = "gbVAT";
            this.gbVAT.Size = new System.Drawing.Size(341, 40);
            this.gbVAT.TabIndex = 15;
            this.gbVAT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "الرقم الضريبي ";
            // 
            // ckISVAT
            // 
            this.ckISVAT.AutoSize = true;
            this.ckISVAT.Location = new System.Drawing.Point(243, 17);
            this.ckISVAT.Name = "ckISVAT";
            this.ckISVAT.Size = new System.Drawing.Size(88, 17);
            this.ckISVAT.TabIndex = 0;
            this.ckISVAT.Text = "خاضع للضريبة";
            this.ckISVAT.UseVisualStyleBackColor = true;
            // 
            // txtVATNO
            // 
            this.txtVATNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtVATNO.Location = new System.Drawing.Point(7, 14);
            this.txtVATNO.Name = "txtVATNO";
            this.txtVATNO.Size = new System.Drawing.Size(146, 20);
            this.txtVATNO.TabIndex = 9;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnDelete.Image = global::ZalveRix.Properties.Resources.Delete32;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(3, 138);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 39);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDelete, "حذف");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(429, 396);
            this.ControlBox = false;
            this.Controls.Add(this.gbVAT);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbOthers);
            this.Controls.Add(this.gbAccountInfo);
            this.Controls.Add(this.gbOpeingAccount);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbAccounts);
            this.Controls.Add(this.lblFormState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccounts";
            this.Text = "بطاقة حساب";
            this.Load += new System.EventHandler(this.frmAccounts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccounts_KeyDown);
            this.gbOpeingAccount.ResumeLayout(false);
            this.gbOpeingAccount.PerformLayout();
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbAccountInfo.ResumeLayout(false);
            this.gbAccountInfo.PerformLayout();
            this.gbOthers.ResumeLayout(false);
            this.gbOthers.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbVAT.ResumeLayout(false);
            this.gbVAT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
