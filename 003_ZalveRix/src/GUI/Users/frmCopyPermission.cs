/*
 * Copies one user's per-form permission rows to another user, or gives one user full rights on
 * every application form. Background workers do the saves and move a shared progress bar. A mode
 * button sets MainOption, frmList supplies the users, and the Run button dispatches on MainOption.
 * Each operation first clears the target user's rows and loads its source list into a field on the
 * UI thread, and only then starts the worker that reads that field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveRix.GUI.Users
{
    public partial class frmCopyPermission : frmParent
    {
        DAL.AppForm frmDAL = new DAL.AppForm();
        DAL.UserPermissions PerDAL = new DAL.UserPermissions();
        List<Entity.AppForm> lst ;
        List<Entity.UserPermissions> UserPerLst ;
        /// <summary>
        /// User01 is the grant target or the copy source, and User02 is the copy target; only
        /// Select_User sets them.
        /// </summary>
        Entity.User User01 = null ;
        Entity.User User02 = null ;
        /// <summary>
        /// Stays 0 until a mode button is clicked, and Run ignores 0: 1 copies, 2 grants all.
        /// </summary>
        int MainOption = 0;
        public frmCopyPermission()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void DoGrant()
        {
            if (User01 != null && User01.ID > 0)
            {
                // Existing rows are removed first so the user ends with one full-rights row per
                // form.
                PerDAL.DeleteUserAllPermition(User01);
                lst = frmDAL.ListAll();
                // Maximum is the form count because the worker reports a running row number, not a
                // percent: with 40 forms it reports 1 to 40.
                progressBar1.Maximum = lst.Count;
                bgGrandAll.RunWorkerAsync();
            }
        }

        private void bgGrandAll_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Uses its own DAL instance rather than the PerDAL field, and every flag is set true.
            DAL.UserPermissions PerDAL = new DAL.UserPermissions();
            int i = 1;
            foreach (Entity.AppForm f in lst)
            {
                Entity.UserPermissions obj = new Entity.UserPermissions();
                obj.UserID = User01.ID;
                obj.frmID = f.frmID;
                obj.mnuID = f.mnuID;
                obj.Can_Save = true;
                obj.Can_Delete = true;
                obj.Can_Edit = true;
                obj.Can_Print = true;
                obj.Can_Search = true;

                PerDAL.PSave(obj);
                bgGrandAll.ReportProgress(i);
                i += 1;
            }
        }

        private void bgGrandAll_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        private void MainOptionClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            MainOption = 0;
            // A tag that fails to parse leaves MainOption at 0, so Run does nothing.
            int.TryParse(btn.Tag.ToString(), out MainOption);
            switch (MainOption)
            {
                case 1:
                    lblSelection.Text = "نسخ الصلاحيات";
                    gbUser02.Visible = true;
                    break;
                case 2:
                    lblSelection.Text = "منح جميع الصلاحيات للمستخدم";
                    gbUser02.Visible = false;
                    break;
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (bgCopy.IsBusy || bgGrandAll.IsBusy)
                return;
            switch (MainOption)
            {
                case 1:
                    this.DoCopy();

                    break;
                case 2:
                    DoGrant();
                    break;
            }
        }

        private void Select_User(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int tag = 0;
            // Tag 1 fills User01 and tag 2 fills User02; a picker closed without a double-click
            // leaves UserObj null and keeps the earlier choice.
            int.TryParse(btn.Tag.ToString(),out tag);
            frmList frm = new frmList();
            frm.ShowDialog();

            if (frm.UserObj != null && frm.UserObj.ID > 0)
            {
                if (tag == 1)
                {
                    User01 = frm.UserObj;
                    txtUserName01.Text = User01.Full_Name;
                }
                else if (tag == 2)
                {
                    User02 = frm.UserObj;
                    txtUserName02.Text = User02.Full_Name;
                }
            }
            frm.Dispose();


        }

        private void bgCopy_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DAL.UserPermissions PerDAL = new DAL.UserPermissions();
            int i = 1;
            foreach (Entity.UserPermissions f in UserPerLst)
            {
                Entity.UserPermissions obj = new Entity.UserPermissions();
                // Each source row is copied onto a new object with UserID switched to User02, so
                // the objects in UserPerLst are not modified.
                obj.UserID = User02.ID;
                obj.frmID = f.frmID;
                obj.mnuID = f.mnuID;
                obj.Can_Save = f.Can_Save;
                obj.Can_Delete = f.Can_Delete;
                obj.Can_Edit = f.Can_Edit;
                obj.Can_Print = f.Can_Print;
                obj.Can_Search = f.Can_Search;
                PerDAL.PSave(obj);
                bgCopy.ReportProgress(i);
                i += 1;
            }
        }

        private void bgCopy_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }
        private void DoCopy()
        {
            if (User01 != null && User02 != null)
            {
                // The target's rows are removed first so that afterwards it holds exactly the
                // source's rows.
                UserPerLst = PerDAL.ListUserPer(User01);
                PerDAL.DeleteUserAllPermition(User02);
                progressBar1.Maximum = UserPerLst.Count;
                bgCopy.RunWorkerAsync();
            }
        }
    }
}
