using System.Collections.Generic;

namespace DBL
{
    /// <summary>The reservation system's accounts (SystemsAccountSettings of System_ID 2) that its vouchers use.</summary>
    public static class ReservationsTools
    {
        public static int Box_Account_ID, Customer_Account_ID;

        public static void Prepare_Rerervtion()
        {
            List<Entity.Settings.SystemsAccountSettings> lst = new DAL.Settings.SystemsAccountSettings().List(new Entity.Settings.SystemsAccountSettings() { System_ID = 2 });
            Box_Account_ID = lst.Find(x => x.ID == 1)?.Account_ID ?? 0;
            Customer_Account_ID = lst.Find(x => x.ID == 4)?.Account_ID ?? 0;
        }
    }
}
