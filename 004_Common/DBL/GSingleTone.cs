using System.Collections.Generic;

namespace DBL
{
    public static class GSingleTone
    {
        public static IDataBase.IDataBase db;
        public static int Company_NO;
        public static Entity.ComponyInfo companyinfo;
        public static List<Entity.BranchDB.BranchDB> BranchDBs;

        public static void getCompanyInfo()
        {
            companyinfo = new DAL.Company().getCompany(Company_NO);
        }
    }
}
