/*
 * Starts stock recalculation stored procedures on lowest-priority background threads, so the
 * caller does not wait for them. DB_Operation reads the shared static INVNO, MOVMNT and ISSYEAR
 * only when its thread runs, so callers must set them before UpdateStock, and a change made after
 * the call can still reach that run. UpdateItemStock instead hands its item id straight to the
 * thread.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
  public  class STSB
    {
        public static int  ISSYEAR = 0;
        public static int MOVMNT = 0;
        public static int INVNO = 0;
        private static int ITMID = 0;

      public static  void UpdateStock()
        {
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(DB_Operation));
            t.Priority = System.Threading.ThreadPriority.Lowest;
            // The thread is never joined, so this returns at once and any exception thrown by the
            // procedure call is not seen by the caller.
            t.Start();           
        }
        public static void UpdateItemStock(int _ITMID)
        {
            ITMID = _ITMID;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(() => Item_DB_Operation(_ITMID)));
            t.Priority = System.Threading.ThreadPriority.Lowest;
            t.Start();
        }
        private static void DB_Operation( )
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.db);
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("@INVNO",INVNO));
            x.Add(new SqlParameter("@MOVMNT",MOVMNT));
            x.Add(new SqlParameter("@YEAR",ISSYEAR));
            helper.executeProcedureLong("DoStockCalc", x);
        }

        private static void Item_DB_Operation(int itemId)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.db);
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("@ITMID", itemId));
            helper.executeProcedureLong("PSTSB", x);
        }

    }
}
