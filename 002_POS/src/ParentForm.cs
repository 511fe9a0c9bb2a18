/*
 * Base form that sends function keys and tagged buttons to overridable actions and checks a
 * permission flag before each one. The flags start true and are overwritten by Verify_Permission,
 * which closes the form when the check fails. A denied action shows a message in lblMessage, and a
 * timer clears it on its first tick. Subclasses override the F* methods and wire Form_KeyDown,
 * Form_Operation and OnlyNumber to their own events.
 */
using System;
using System.Windows.Forms;
using DBL;

namespace POS
{
    public partial class ParentForm : Form
    {
        /// <summary>
        /// Each flag defaults to allowed, so a form that never calls Verify_Permission permits
        /// every action.
        /// </summary>
        bool canSave = true;
        bool canEdit = true;
        bool canDelete = true;
        bool canSearch = true;
        bool CanPrint = true;

        public ToolStripLabel lblMessage { get; set; }

        public ParentForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Disabling the timer here makes it fire once, so each message is cleared one Interval
        /// after Show_Message started it.
        /// </summary>
        private void tr_Tick(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            tr.Enabled = false;
        }

        /// <summary>
        /// lblMessage must be assigned before this runs.
        /// </summary>
        protected void Show_Message(string Msg)
        {
            lblMessage.Text = Msg;
            tr.Enabled = true;
        }

        public virtual void FSave() { }
        public virtual void FDelete() { }
        public virtual void FSearch() { }
        public virtual void FEdit() { }
        public virtual void FSearch_Items() { }
        public virtual void FClose() { this.Close(); }
        public virtual void FNew() { }
        public virtual void FPrint() { }

        private void ParentForm_Load(object sender, EventArgs e)
        {
            POS.Theme.ThemeManager.Apply(this);
        }

        protected void Form_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                // New uses the save permission, not a separate one; F5 and Escape below run
                // unchecked, and F4, F6, F9 and F10 do nothing.
                case Keys.F1:
                    if (canSave) FNew(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case Keys.F3:
                    if (canEdit) FEdit(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case Keys.F5:
                    FSearch_Items();
                    break;

                case Keys.F7:
                    if (canSearch) FSearch(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case Keys.F8:
                    if (CanPrint) FPrint(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;
                case Keys.F2:
                    if (canSave) FSave(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case Keys.F11:
                    if (canDelete) FDelete(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case Keys.Escape:
                    FClose();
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

        protected void Form_Operation(object sender, EventArgs e)
        {
            // The sender must be a Button with a non-null Tag; the trimmed Tag text picks the
            // action, and unknown tags are ignored.
            Button b = (Button)sender;
            switch (b.Tag.ToString().Trim())
            {
                case "New":
                    if (canSave) FNew(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;
                case "Edit":
                    if (canEdit) FEdit(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;
                case "Search":
                    if (canSearch) FSearch(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case "Delete":
                    if (canDelete) FDelete(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case "Print":
                    if (CanPrint) FPrint(); else Show_Message("لا تملك الصلاحية الكافية");
                    break;

                case "Exit":
                    FClose();
                    break;

                case "Save":
                    // A denied Save is ignored without a message, unlike the other cases.
                    if (canSave) FSave();
                    break;
            }
        }

        protected void Verify_Permission()
        {
            // The five flags are passed by reference so that the check can overwrite them for this
            // form.
            if (!cPermissionsTool.Verify(this, ref canSave, ref canEdit, ref canDelete, ref canSearch, ref CanPrint))
            {
                this.Close();
            }
        }

        protected void OnlyNumber(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass; char.IsDigit also accepts other
            // Unicode decimal digits, such as Arabic-Indic ones.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        protected void Show_User_Message(string Msg, int Type)
        {
            // Type 0 shows a warning toast and 1 an error toast; any other value shows nothing.
            if (Type == 0)
                ToastV2.ToastManager.Show("", Msg, ToastV2.ToastType.Warning);
            else if (Type == 1)
                ToastV2.ToastManager.Show("", Msg, ToastV2.ToastType.Error);
        }
    }
}
