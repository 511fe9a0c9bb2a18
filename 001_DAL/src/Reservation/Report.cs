/*
 * Reads reservation summaries for a timetable view from the QReservation view, limited either to
 * items listed in ResItemTimeTable or to one given item. Each method builds a parameter list, runs
 * one SELECT through the shared helper and copies each returned row into a new object, trimming
 * most text columns. ListReservationItems gives the distinct items, the two ListReservationTable
 * overloads count reservations per item and delivery day over a date window, and
 * getReservationDetails lists the single reservations behind one such count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Data.SqlClient;

using DALHelper;
using cLib;

namespace DAL.Reservation
{
    public class Report
    {
        /// <summary>
        /// Each Report instance builds its own helper over cSingletone.db, and every query in the
        /// class goes through it.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public List<Entity.Reservations.TimeTableList> ListReservationItems()
        {
            List<Entity.Reservations.TimeTableList> lis = new List<Entity.Reservations.TimeTableList>();
            // This query has no filters, so the parameter list stays empty but is still passed to
            // executeQuery.
            List<SqlParameter> lpr = new List<SqlParameter>();
            // Distinct covers code and description together, so an item appears once for each
            // distinct description it has, and only items that have a timetable entry are
            // returned.
            string sql = "select Distinct ItemCode,ItemDesc from QReservation where itemcode in (select itmcode from ResItemTimeTable)";
            DataTable dt = helper.executeQuery(sql, lpr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(new Entity.Reservations.TimeTableList() { ItemCode = dr["ItemCode"].ToString().Trim(), ItemDesc = dr["ItemDesc"].ToString().Trim() });
            return lis;
        }

        public List<Entity.Reservations.TimeTableList> ListReservationTable(DateTime Date, int Days)
        {
            List<Entity.Reservations.TimeTableList> lis = new List<Entity.Reservations.TimeTableList>();
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("FDate", Date));
            // The window runs from Date to Date plus Days, and BETWEEN includes both ends, so Date
            // 1 March with Days 7 covers 1 through 8 March, which is eight days.
            lpr.Add(new SqlParameter("TDate", Date.AddDays(Days)));
            // Delivery timestamps are cut to dates before they are compared and grouped, so each
            // row is one item on one delivery day with its reservation count, and a day without
            // reservations produces no row.
            string sql = "select ItemCode,ItemDesc,Count(Reservation_No) As ResCount,convert(Date,Reservation_Delivery) as Dat from QReservation where convert(Date,Reservation_Delivery) between @FDate and @TDate and itemcode in (select itmcode from ResItemTimeTable) group by ItemCode,ItemDesc,convert(Date,Reservation_Delivery)";
            DataTable dt = helper.executeQuery(sql, lpr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(new Entity.Reservations.TimeTableList() { ItemCode = dr["ItemCode"].ToString().Trim(), ItemDesc = dr["ItemDesc"].ToString().Trim(), Dat = (DateTime)dr["Dat"], ResCount = (int)dr["ResCount"] });
            return lis;
        }

        public List<Entity.Reservations.TimeTableList> ListReservationTable(string ITMCODE,DateTime Date, int Days)
        {
            List<Entity.Reservations.TimeTableList> lis = new List<Entity.Reservations.TimeTableList>();
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("FDate", Date));
            lpr.Add(new SqlParameter("TDate", Date.AddDays(Days)));
            // A null item code is sent as empty text so the parameter always has a value, and that
            // value only matches rows whose item code is empty.
            lpr.Add(new SqlParameter("ITMCODE", ITMCODE ?? string.Empty));
            // Same grouping as the other overload but for a single item, and without the
            // ResItemTimeTable restriction.
            string sql = "select ItemCode,ItemDesc,Count(Reservation_No) As ResCount,convert(Date,Reservation_Delivery) as Dat from QReservation "+
            "where convert(Date,Reservation_Delivery) between @FDate and @TDate and itemcode = @ITMCODE group by ItemCode,ItemDesc,convert(Date,Reservation_Delivery)";
            DataTable dt = helper.executeQuery(sql, lpr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(new Entity.Reservations.TimeTableList() { ItemCode = dr["ItemCode"].ToString().Trim(), ItemDesc = dr["ItemDesc"].ToString().Trim(), Dat = (DateTime)dr["Dat"], ResCount = (int)dr["ResCount"] });
            return lis;
        }

        public List<object> getReservationDetails(string ITMCODE, DateTime Date)
        {
            List<object> lis = new List<object>();
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("RDate", Date));
            lpr.Add(new SqlParameter("ITMCODE", ITMCODE ?? string.Empty));
            // Matches one item on one delivery date using the same date conversion as
            // ListReservationTable, so its rows add up to that method's ResCount for the day.
            string sql = "select Reservation_No,Customer_Name,Customer_Mobile,convert(Date,Reservation_Delivery) As Dat from QReservation where convert(Date,Reservation_Delivery) = @RDate and itemcode = @ITMCODE";
            DataTable dt = helper.executeQuery(sql, lpr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(new al<string,string,string, DateTime > (dr["Reservation_No"].ToString().Trim(),dr["Customer_Name"].ToString().Trim(),dr["Customer_Mobile"].ToString(), (DateTime)dr["Dat"]));

            return lis;
        }

    }
}
