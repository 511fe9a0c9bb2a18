/*
 * Builds a helper from cSingletone.db and returns whatever its Test method reports.
 */
using System.Data.SqlClient;
using DALHelper;
namespace DAL
{
    public static class Test
    {
        public static bool Start()
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.db);

            return helper.Test();
        }
    }
}
