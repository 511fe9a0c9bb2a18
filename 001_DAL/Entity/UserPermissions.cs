using System.ComponentModel;

namespace Entity
{
    public class UserPermissions
    {
        public string AssemblyName { get; set; }
        public bool CanChangeCost { get; set; }
        public bool CanSaleUnderCost { get; set; }
        public bool CanSeeCost { get; set; }
        public bool Can_Delete { get; set; }
        public bool Can_Edit { get; set; }
        public bool Can_Print { get; set; }
        public bool Can_Save { get; set; }
        public bool Can_Search { get; set; }
        public bool ExternalAssembly { get; set; }
        public int ParentID { get; set; }
        public int UserID { get; set; }
        public string frmAlise { get; set; }
        public string frmEnAlise { get; set; }
        public string frmFilter { get; set; }
        public int frmID { get; set; }
        public string frmName { get; set; }
        public int frmOptions { get; set; }
        [Browsable(false)] public bool isFavorite { get; set; }
        public int mnuID { get; set; }
        public string mnuIcon { get; set; }
        public int mnuLevel { get; set; }
    }
}
