using ZalveRix.GUI.Restaurants;

namespace ZalveRix.GUI.Settings.Printers
{
    /// <summary>The printer of each item group (kitchen printers).</summary>
    public class frmResturantPrinter : frmDataList<Entity.GroupsPrinter>
    {
        public frmResturantPrinter() : base("طابعات المطبخ", () => new DAL.GroupsPrinter().lst(), g => new DAL.GroupsPrinter().Save(g), g => new DAL.GroupsPrinter().Delete(g)) { }
    }
}
