/*
 * Runs stock work for one calculation date. It can delete the stitmstk rows for that date, or run
 * the CALSTOKC or CalculateInventory stored procedures through the helper's long-running procedure
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
   public class STITMSTK
    {
        DALHelper.cSQLHelper helper = new cSQLHelper(cSingletone.db);


        /// <summary>
        /// Delete Inventory
        /// </summary>
        /// <param name="CALDAT"> Caldate</param>
      public int Delete_Calc_Stock(int CALDAT)
        {
            // Returns the helper's affected-row count. CALDAT is an int, so formatting it into the
            // SQL needs no quoting.
            return helper.executeCommand(String.Format("delete from stitmstk where caldat = {0}", CALDAT));
        }

      public void Calc_Stock(int CALDAT)
        {
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("CALDAT", CALDAT));
            helper.executeProcedureLong("CALSTOKC", x);
        }

      public void SaveInventoryAtDate(int CALDAT)
        {
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("@ITMID", System.DBNull.Value));
            x.Add(new SqlParameter("@CALDAT", CALDAT));
            helper.executeProcedureLong("CalculateInventory", x);
        }
    }
}
