using System.Linq;
using Entity.Restaurants;

namespace ZalveRix.GUI.Restaurants
{
    public class frmWorkers : frmDataList<Worker>
    {
        public frmWorkers() : base("العاملين", () => new DAL.Restaurants.Worker().listWorker(), w => new DAL.Restaurants.Worker().Save(w), w => new DAL.Restaurants.Worker().Delete(w)) { }
    }

    public class frmSections : frmDataList<Sections>
    {
        public frmSections() : base("الأقسام", () => new DAL.Restaurants.Sections().ListSections(), s => new DAL.Restaurants.Sections().Save(s), s => new DAL.Restaurants.Sections().Detelte(s)) { }
    }

    public class frmSeats : frmDataList<Seats>
    {
        public frmSeats() : base("الطاولات", () => new DAL.Restaurants.Sections().ListSections().SelectMany(s => new DAL.Restaurants.Seats().listSeat(s.Section_ID)).ToList(),
            s => new DAL.Restaurants.Seats().Save(s), s => new DAL.Restaurants.Seats().Detelte(s)) { }
    }

    public class frmDistricts : frmDataList<Districts>
    {
        public frmDistricts() : base("الأحياء", () => new DAL.Restaurants.Districts().ListDistricts(), d => new DAL.Restaurants.Districts().Save(d), d => new DAL.Restaurants.Districts().Delete(d)) { }
    }

    public class frmServices : frmDataList<Entity.RestaurantService>
    {
        public frmServices() : base("الخدمات", () => new DAL.RestaurantService().list(DBL.AppSetting.GUISYS), s => new DAL.RestaurantService().FSave(s), s => new DAL.RestaurantService().Detelte(s)) { }
    }

    public class frmItemsNote : frmDataList<Entity.item>
    {
        public frmItemsNote() : base("ملاحظات الأصناف", () => new DAL.Item().list(), i => new DAL.Item().Save(i), null) { }
    }
}
