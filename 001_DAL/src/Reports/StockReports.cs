/*
 * Reads stock calculation snapshots from STITMSTK. One method lists the stored calculation dates,
 * and the other returns item balances and costs for a chosen date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace DAL.Reports
{
    public class StockReports
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<object> ListStockCalDate()
        {
            DataTable x = helper.executeQuery("select distinct CALDAT from STITMSTK order by CALDAT desc ");
            List<object> l = new List<object>();
            foreach (DataRow dr in x.Rows)
            {
                int rr = 0;
                int.TryParse(dr["CALDAT"].ToString(), out rr);
                // The custom numeric format inserts dashes, so 12345678 becomes "1234-56-78". An
                // unparseable CALDAT becomes 0, and dates are listed newest first.
                l.Add(new { name = rr.ToString("####-##-##"), value = rr });
            }
            return l;
        }
        public List<object> getCalStock(int CALDAT, char PriceOption)
        {
            DataTable r = helper.executeQuery(string.Format("select ItemCode,ItemDescription As ITMNAME,InQty,OutQty,BCOST,LCOST from STITMSTK s,ItemsTable i where s.ITMID = i.ID and CALDAT = {0}", CALDAT));
            List<object> l = new List<object>();
            foreach (DataRow dr in r.Rows)
            {
                decimal qi, qo,sp;
                qi = 0;
                qo = 0;
                sp = 0;
                decimal.TryParse(dr["InQty"].ToString(), out qi);
                decimal.TryParse(dr["OutQty"].ToString(), out qo);
 
                // 'L' in either case selects LCOST; any other character falls back to BCOST.
                if (PriceOption.ToString().ToUpper() == "L")
                    decimal.TryParse(dr["LCOST"].ToString(), out sp);
                else
                    decimal.TryParse(dr["BCOST"].ToString(), out sp);

                // Balance is InQty - OutQty, and TOTCOST is the balance times the chosen cost, so
                // in 10, out 4 and cost 2.5 give 6 and 15.
                l.Add(new
                {
                    ItemCode = dr["ItemCode"],
                    ITMNAME = dr["ITMNAME"],
                    Balance = qi - qo,
                    AVGCOST = sp,
                    TOTCOST = (qi - qo) * sp
                });
            }

            return l;
        }
    }
}
