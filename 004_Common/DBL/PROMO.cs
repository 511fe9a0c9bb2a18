using System.Collections.Generic;

namespace DBL
{
    /// <summary>The price promotions (STPROHD/STPRODT) running now.</summary>
    public static class PROMO
    {
        static List<Entity.PROMO.STPRODT> ActivePromo = new List<Entity.PROMO.STPRODT>();

        public static void LoadPromo()
        {
            ActivePromo = new DAL.PROMO.STPRODT().getActivePro();
        }

        /// <summary>Gives the item its promotion price when a running promotion lists its code.</summary>
        public static void getPromo(Entity.item itm)
        {
            Entity.PROMO.STPRODT pro = ActivePromo.Find(x => x.ITMCODE?.Trim() == itm?.ItemCode?.Trim());
            if (pro != null)
                itm.SalesPrice = pro.PROPRIC;
        }
    }
}
