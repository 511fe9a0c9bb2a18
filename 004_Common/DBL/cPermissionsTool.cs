using System.Collections.Generic;
using System.Windows.Forms;

namespace DBL
{
    public static class cPermissionsTool
    {
        public static List<Entity.UserPermissions> UserPermissionList;

        /// <summary>
        /// Fills the five flags from the logged-in user's permission for this form, matched by the
        /// form's class name and, where several match, by the options held in its Tag. Returns
        /// false when the user holds no permission for the form.
        /// </summary>
        public static bool Verify(Form frm, ref bool CanSave, ref bool CanEdit, ref bool CanDelete, ref bool CanSearch, ref bool CanPrint)
        {
            string name = frm.GetType().Name;
            Entity.UserPermissions per = null;
            foreach (Entity.UserPermissions p in UserPermissionList ?? new List<Entity.UserPermissions>())
            {
                string frmName = (p.frmName ?? "").Trim();
                if (frmName.Substring(frmName.LastIndexOf('.') + 1) != name)
                    continue;
                if (per == null || (frm.Tag != null && p.frmOptions.ToString() == frm.Tag.ToString()))
                    per = p;
            }
            if (per == null)
                return false;
            CanSave = per.Can_Save;
            CanEdit = per.Can_Edit;
            CanDelete = per.Can_Delete;
            CanSearch = per.Can_Search;
            CanPrint = per.Can_Print;
            return true;
        }
    }
}
