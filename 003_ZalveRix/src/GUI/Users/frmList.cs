/*
 * Modal user picker that loads all users into a grid on Load and, on a double-click, returns the
 * chosen user through UserObj and ID before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveRix.GUI.Users
{
    public partial class frmList : BaseForm
    {
        List<Entity.User> lst = null ;
        public Entity.User UserObj { get; set; }
        private DAL.cUsers dal = new DAL.cUsers();
        public int _ID = 0;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public frmList()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            lst = dal.ListUsersAsObject();
            this.dgUsers.DataSource = lst;
            this.dgUsers.Columns["Full_Name"].HeaderText = "إسم المستخدم";
            this.dgUsers.Columns["Full_Name"].Width = 210;
        }

        private void dgUsers_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Indexes lst by grid row, which lines up because the grid is bound directly to
                // lst; if there is no current cell, the exception is swallowed and the dialog
                // stays open.
                var pt = dgUsers.PointToClient(Control.MousePosition);
                if (dgUsers.HitTest(pt.X, pt.Y).RowIndex < 0) return;
                UserObj = lst[dgUsers.CurrentCell.RowIndex];
                ID = UserObj.ID;
                this.Close();
            }
            catch { }
        }
    }
}
