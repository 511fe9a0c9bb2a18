/*
 * Base class for data-entry forms. It maps function keys and tagged toolbar buttons to virtual
 * operations (new, save, edit, delete, search, print, cancel and close) that derived forms
 * override, and gates most of them on permission flags set by Verify_Permission. It also provides
 * a status message that clears itself after three seconds, key-press filters for numeric and money
 * text boxes, a posting-status indicator and financial-year checks. An unsaved-changes prompt,
 * driven by the Stack4Delete and Stack4Edit lists, is consulted by FClose before closing.
 */
using DAL;
using DBL;
using static DBL.ToastV2;
using DBL.Tools;
using ZalveRix.Theme;
using Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix
{
    public class frmParent : BaseForm
    {
        private System.Windows.Forms.Timer tr;
        protected ToolStripStatusLabel tsPostState;
        protected ToolStripStatusLabel lblMessage;
        protected StatusStrip statusStrip1;
        private IContainer components = null;

        public frmParent()
        {
            InitializeComponent();
            Change_Layout();
            this.StartPosition = FormStartPosition.CenterScreen;
            // Clears the 303 by 247 minimum set in InitializeComponent, so derived forms can be
            // smaller.
            this.MinimumSize = Size.Empty;
        }

        protected int MOVMNT { get; set; } = 0;

        string _strPerErr = "لا تملك الصلاحية الكافية - You don't have sufficient permissions";
        string _strYearErr = "تأكد من السنة المالية";
        /// <summary>
        /// The permission flags default to true and are overwritten by Verify_Permission; canSave
        /// gates both New and Save.
        /// </summary>
        protected bool canSave = true;
        protected bool canEdit = true;
        protected bool canDelete = true;
        protected bool canSearch = true;
        protected bool CanPrint = true;
        /// <summary>
        /// Pending delete and edit ids; if either list is non-empty, Check_Edit_Delete_Stack asks
        /// for confirmation before closing.
        /// </summary>
        protected List<int> Stack4Delete = new List<int>();
        protected List<int> Stack4Edit = new List<int>();

        /// <summary>
        /// Fires 3000 ms after the last Display_Info call, clears the message and stops itself.
        /// </summary>
        private void tr_Tick(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            tr.Enabled = false;
        }
        protected void Display_Info(string Msg)
        {
            
            lblMessage.ForeColor = Color.DarkBlue;
            lblMessage.Font = new Font("Segoe UI", 9, FontStyle.Bold);
            lblMessage.TextAlign = ContentAlignment.MiddleRight;
            lblMessage.RightToLeft = RightToLeft.Yes;
            lblMessage.Text = Msg;
            // Stop followed by Start restarts the countdown, so each new message stays up for a
            // full three seconds.
            tr.Stop();
            tr.Start();
      
        }
        public virtual void FSave() { }
        public virtual void FDelete() { }
        public virtual void FSearch() { }
        public virtual void FEdit() { }
        public virtual void FSearch_Items() { }
        /// <summary>
        /// Closes only when there are no pending edits or deletes, or when the user confirms.
        /// </summary>
        public virtual void FClose() { if (Check_Edit_Delete_Stack()) this.Close(); }
        public virtual void FNew() { }
        public virtual void FPrint() { }
        public virtual void FCancel() { }
        /// <summary>
        /// F5 runs FSearch_Items without a permission check, Escape goes through FClose, and F4,
        /// F6, F9 and F10 do nothing; the other keys show the permission warning when their flag is
        /// false.
        /// </summary>
        protected void Form_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (canSave) this.FNew(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;
                case Keys.F3:
                    if (canEdit) this.FEdit(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;
                case Keys.F5:
                    this.FSearch_Items();
                    break;
                case Keys.F7:
                    if (canSearch) this.FSearch(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;
                case Keys.F8:
                    if (CanPrint) this.FPrint(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;

                case Keys.F2:
                    if (canSave) this.FSave(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;
                case Keys.F11:
                    if (canDelete) this.FDelete(); else User_Message.Show(_strPerErr, null, ToastType.Warning);
                    break;

                case Keys.Escape:
                    this.FClose();
                    break;

                case Keys.F4:
                    break;
                case Keys.F6:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;

            }
        }
        /// <summary>
        /// Dispatches on the button's trimmed Tag text; an unmatched tag does nothing, and Save
        /// with canSave false also does nothing, with no warning unlike the other gated cases.
        /// </summary>
        protected void Form_Operation(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            switch (btn.Tag.ToString().Trim())
            {
                case "New"  : if (canSave) this.FNew(); else User_Message.Show(_strPerErr, null, ToastType.Warning); break;
                case "Edit" : if (canEdit) this.FEdit(); else User_Message.Show(_strPerErr, null, ToastType.Warning); break;
                case "Search": if (canSearch) this.FSearch(); else User_Message.Show(_strPerErr, null, ToastType.Warning); break;
                case "Delete": if (canDelete) this.FDelete(); else User_Message.Show(_strPerErr, null, ToastType.Warning); break;
                case "Print" : if (CanPrint) this.FPrint(); else User_Message.Show(_strPerErr, null, ToastType.Warning); break;
                case "Cancel": this.FCancel(); break;
                case "Exit":   this.FClose(); break;
                case "Save":   if (canSave) this.FSave(); break;

            }
        }
        protected void Verify_Permission()
        {
            // Verify receives the flags by reference and sets them; a false result closes the
            // form.
            if (!cPermissionsTool.Verify(this, ref canSave, ref canEdit, ref canDelete, ref canSearch, ref CanPrint))
                this.Close();
        }

        /// <summary>
        /// Control characters such as Backspace pass through, so editing keys keep working.
        /// </summary>
        protected void OnlyNumber(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
        protected void OnlyMoney(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
                e.Handled = true;
            // Blocks a second decimal point: with "12.5" in the box, typing '.' is rejected. The
            // sender is cast to TextBox.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;            
        }
        
        protected void DisplayPostingStatus(bool Status)
        {
            TransactionsTool.JLPostingStatus(tsPostState, Status);
        }
        /// <summary>
        /// Returns true with no prompt when both lists are empty; otherwise No is the default
        /// button, so pressing Enter keeps the form open.
        /// </summary>
        protected bool Check_Edit_Delete_Stack()
        {
            if (Stack4Delete.Count == 0 && Stack4Edit.Count == 0)
                return true;
            else
            { 
                if (MessageBox.Show("يوجد بيانات لم يتم حفظها بعد ,, هل انت متأكد من القفل قبل الحفظ", "هل انت متأكد  ،سوف تقوم بإغلاق النموذج", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
        }
        protected bool CheckTransactionYear()
        {
            int ss = 0;
            // Shows a warning and returns false when Transaction.CheckYear rejects the session's
            // current date for the selected year.
            if (!DBL.Tools.Transaction.CheckYear(cUserCookie.CurrDate, cUserCookie.Year))
            { ss++; User_Message.Show(_strYearErr, null, ToastType.Warning); };
            if (ss == 0) return true; else return false;
        }
        /// <summary>
        /// Returns 0 when the control's date, formatted as a four-digit year under DateLib.Cult,
        /// equals cUserCookie.Year; otherwise it shows a warning and returns 1.
        /// </summary>
        protected int CheckTransactionYear(ZalveRix.CustomControl.DateTimeControl _dt)
        {
            int ss = 0;
            if( cUserCookie.Year.ToString() != _dt.GetDate().ToString("yyyy", DateLib.Cult) )
            { ss++; User_Message.Show(_strYearErr, null, ToastType.Warning); };
            return ss;
        }
        protected void Change_Layout()
        {
            // Called from the constructor, so the theme is applied before any derived constructor
            // body runs.
            ZalveRix.Theme.ThemeManager.Apply(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created in components, so Dispose releases it; tsPostState starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tr = new System.Windows.Forms.Timer(this.components);
            this.tr.Interval = 3000;
            this.tr.Tick += new EventHandler(this.tr_Tick);
            this.lblMessage = new ToolStripStatusLabel();
            this.statusStrip1 = new StatusStrip();
            this.tsPostState = new ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(286, 17);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = "   ";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = Color.FromArgb(78, 79, 80);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblMessage, this.tsPostState });
            this.statusStrip1.Location = new Point(0, 225);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new Size(303, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsPostState
            // 
            this.tsPostState.BackColor = Color.LightPink;
            this.tsPostState.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tsPostState.Name = "tsPostState";
            this.tsPostState.Size = new Size(55, 17);
            this.tsPostState.Text = "غير مرحلة";
            this.tsPostState.Visible = false;
            // 
            // frmParent
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(226, 222, 208);
            this.ClientSize = new Size(303, 247);
            this.Controls.Add(this.statusStrip1);
            this.Font = new Font("Segoe UI", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(303, 247);
            this.Name = "frmParent";
            this.Text = "P";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
