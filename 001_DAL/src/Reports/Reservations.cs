/*
 * Sums Reservation_Earnest in ReservationsHD for one reservation status, either on a single date
 * or across an inclusive date range. The status is formatted into the SQL text, while the dates
 * are sent as SqlParameter values. Each call returns the helper's DataTable holding the single
 * sum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Reports
{
    public class Reservations
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public DataTable getReport(int status, DateTime RDate)
        {
            string s = string.Format("select SUM(Reservation_Earnest) from ReservationsHD where Reservation_Status = {0} and Reservation_Date = @Dat", status);
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@Dat", RDate));
            return helper.executeQuery(s, l);
        }
        public DataTable getReport(int status, DateTime RDate,DateTime TDate)
        {
            string s = string.Format("select SUM(Reservation_Earnest) from ReservationsHD where Reservation_Status = {0} and Reservation_Date between @FDat and @TDat", status);
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@FDat", RDate));
            l.Add(new SqlParameter("@TDat", TDate));
            return helper.executeQuery(s, l);
        }
    }
}
