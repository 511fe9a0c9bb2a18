using System.Collections.Generic;
using System.Linq;

namespace ZalveRix
{
    /// <summary>
    /// The copy type (edition) of this installation: each form has a level (FL) in AppFormsTable,
    /// and only the forms whose level the current copy type reaches are offered.
    /// </summary>
    static class AFS
    {
        public static bool IS_TRAIL;
        public static int Current_Copy_Tpye;
        static Dictionary<int, int> FormsLevels = new Dictionary<int, int>();

        public static int Get_Copy_Type(string PCID)
        {
            int.TryParse(new DAL.AFS().Load().FL, out int copyType);
            return copyType;
        }

        public static string getCopyName(int CopyType)
        {
            return (IS_TRAIL ? "نسخة تجريبية " : "نسخة ") + CopyType;
        }

        public static void getForsmLevels()
        {
            FormsLevels = new DAL.AppForm().ListAll().ToDictionary(f => f.frmID, f => f.FL);
        }

        public static List<Entity.UserPermissions> FilterApplication(List<Entity.UserPermissions> Permissions)
        {
            return Permissions.FindAll(p => !FormsLevels.TryGetValue(p.frmID, out int level) || level <= Current_Copy_Tpye);
        }
    }
}
