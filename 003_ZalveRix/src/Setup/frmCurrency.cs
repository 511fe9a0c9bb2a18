using ZalveRix.GUI.Restaurants;

namespace ZalveRix.Setup
{
    public class frmCurrency : frmDataList<Entity.Currencies>
    {
        public frmCurrency() : base("العملات", () => new DAL.Currencies().List(), c => new DAL.Currencies().FSave(c), null) { }
    }
}
