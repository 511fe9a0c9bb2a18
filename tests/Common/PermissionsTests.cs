using System.Collections.Generic;
using Xunit;

namespace Tests.Common
{
    public class PermissionsTests
    {
        class frmInvoices : System.Windows.Forms.Form { }

        static Entity.UserPermissions Per(int options, bool canSave) =>
            new Entity.UserPermissions { frmName = "Transactions.frmInvoices", frmOptions = options, Can_Save = canSave, Can_Print = true };

        [Fact]
        public void Verify_takes_the_flags_of_the_permission_for_the_form_and_its_options()
        {
            DBL.cPermissionsTool.UserPermissionList = new List<Entity.UserPermissions> { Per(1, false), Per(3, true) };
            bool save = false, edit = true, delete = true, search = true, print = false;

            Assert.True(DBL.cPermissionsTool.Verify(new frmInvoices { Tag = 3 }, ref save, ref edit, ref delete, ref search, ref print));
            Assert.True(save);
            Assert.False(edit);
            Assert.True(print);
        }

        [Fact]
        public void Verify_refuses_a_form_the_user_holds_no_permission_for()
        {
            DBL.cPermissionsTool.UserPermissionList = new List<Entity.UserPermissions> { Per(1, true) };
            bool save = true, edit = true, delete = true, search = true, print = true;

            Assert.False(DBL.cPermissionsTool.Verify(new System.Windows.Forms.Form(), ref save, ref edit, ref delete, ref search, ref print));
        }
    }
}
