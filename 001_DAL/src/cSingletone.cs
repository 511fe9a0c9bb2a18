/*
 * Static database handles shared by the data layer; the classes above connect through db.
 */
using IDataBase;

namespace DAL
{
    public static class cSingletone
    {
        public static IDataBase.IDataBase db;
        public static IDataBase.IDataBase RemoteDB;
        public static IDataBase.IDataBase SelectedBranch;
     }
}
