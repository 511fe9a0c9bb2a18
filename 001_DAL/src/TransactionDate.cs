using System;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class TransactionDate
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// return Max date , if no transactions , current date is return
        /// </summary>
        public DateTime getMaxDate()
        {
            DateTime r = DateTime.Now;
            object x = helper.executeScalar("select Max(Curr_DT) as MaxDat from TransactionsTable");
            if (x != null && x.ToString().Trim() != "")
                r = (DateTime)x;
            return r;
        }
    }
}
