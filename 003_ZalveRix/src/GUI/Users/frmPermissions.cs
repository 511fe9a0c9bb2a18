/*
 * Dialog for choosing the five rights. The caller sets the Can properties, the Load handler copies
 * them into the check boxes, and the select button copies the boxes back before closing. Closing
 * with the exit button skips that copy, so the properties keep the values the caller set.
 */
using System;
using System.Windows.Forms;

namespace ZalveRix.GUI.Users
{
    public partial class frmPermissions : BaseForm
    {
        #region "Properties"
        /// <summary>
        /// Each property defaults to false, so a caller that sets nothing sees every box cleared on
        /// Load, overriding the boxes the designer checks.
        /// </summary>
        bool _CanSave = false;
        public bool CanSave
        {
            get { return _CanSave; }
            set { _CanSave = value; }
        }
        bool _CanEdit = false;
        public bool CanEdit
        {
            get { return _CanEdit; }
            set { _CanEdit = value; }
        }
        bool _CanDelete = false;
        public bool CanDelete
        {
            get { return _CanDelete; }
            set { _CanDelete = value; }
        }
        bool _CanPrint = false;
        public bool CanPrint
        {
            get { return _CanPrint; }
            set { _CanPrint = value; }
        }
        bool _CanSearch = false;
        public bool CanSearch
        {
            get { return _CanSearch; }
            set { _CanSearch = value; }
        }
        #endregion
        public frmPermissions()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Get_Data must run before Close so the caller reads the boxes' final state from the
            // properties.
            this.Get_Data();
            this.Close();
        }
        private void Fill_Data()
        {
            this.ckSave.Checked = this.CanSave;
            this.ckEdit.Checked = this.CanEdit;
            this.ckDelete.Checked = this.CanDelete;
            this.ckSearch.Checked = this.CanSearch;
            this.ckPrint.Checked = this.CanPrint;
        }
        private void Get_Data()
        {
            this.CanSave = this.ckSave.Checked;
            this.CanEdit = this.ckEdit.Checked;
            this.CanDelete = this.ckDelete.Checked;
            this.CanSearch = this.ckSearch.Checked;
            this.CanPrint = this.ckPrint.Checked;
        }
        private void Change_Check(bool State)
        {
            this.ckPrint.Checked = State;
            this.ckDelete.Checked = State;
            this.ckEdit.Checked = State;
            this.ckSave.Checked = State;
            this.ckSearch.Checked = State;
        }

        private void frmPermissions_Load(object sender, EventArgs e)
        {
            this.Fill_Data();
        }

        /// <summary>
        /// Sets all five boxes to the state of the select-all box, so unchecking it clears all of
        /// them, even ones checked by hand.
        /// </summary>
        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            Change_Check(this.ckAll.Checked);
        }
    }
}
