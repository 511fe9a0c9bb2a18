/*
 * Saves, deletes and reads reservation line items in ReservationsDT. Saving passes every field of
 * one line to the PReservationDT procedure and returns the procedure's return value. Reading loads
 * all lines of one reservation number and converts each column from its text form.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;


using DALHelper;
using Entity;
using cLib;

namespace DAL.Reservation
{
    public class cReservationDT
    {

        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int PReservationDT(Entity.Reservations.ReservationsDT dt)
        {
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("@ID", dt.ID));
            lpr.Add(new SqlParameter("@Reservation_No", dt.Reservation_No));
            lpr.Add(new SqlParameter("@LNNO", dt.LNNO));
            lpr.Add(new SqlParameter("@ItemCode", dt.ItemCode));
            lpr.Add(new SqlParameter("@ItemDesc", dt.ItemDesc));
            lpr.Add(new SqlParameter("@ItemUnit", dt.ItemUnit));
            lpr.Add(new SqlParameter("@ItemPrice", dt.ItemPrice));
            lpr.Add(new SqlParameter("@ItemQty", dt.ItemQty));
            lpr.Add(new SqlParameter("@ItemNote", dt.ItemNote));
            lpr.Add(new SqlParameter("@vat", dt.VAT));

            // This unnamed parameter, with ReturnValue direction, collects the procedure's RETURN
            // value, which is filled only after executeProcedure completes, so it is read
            // afterwards.
            SqlParameter pr = new SqlParameter();
            pr.Direction = ParameterDirection.ReturnValue;
            lpr.Add(pr);
            

            helper.executeProcedure("PReservationDT", lpr);
            object o = pr.Value;
            // The return value's text is parsed as an int, and empty text gives 0. A non-numeric
            // value would make int.Parse throw.
            if (o?.ToString() != "")
                return int.Parse(o.ToString());
            else
                return 0;
        }


        public int Delete(Entity.Reservations.ReservationsDT dt) 
        {
            // Deletes by line ID only and returns whatever executeCommand reports.
            string sql = string.Format("delete from ReservationsDT where id = {0}", dt.ID);
            return helper.executeCommand(sql);
        }

        public List<Entity.Reservations.ReservationsDT> find(Entity.Reservations.ReservationsDT dt)
        {
            List < Entity.Reservations.ReservationsDT> lisReservation = new List<Entity.Reservations.ReservationsDT>();
            // Returns every line of the given reservation number in the order the table yields
            // them. No match gives an empty list.
            DataTable ldt = helper.executeQuery(string.Format("select * from ReservationsDT where Reservation_No = {0}", dt.Reservation_No));
            for (int i = 0; i < ldt.Rows.Count; i++)
            {
                Entity.Reservations.ReservationsDT dt1 = new Entity.Reservations.ReservationsDT();
                // Each numeric column is parsed from its text, so a NULL, which becomes empty
                // text, makes int.Parse or decimal.Parse throw a FormatException.
                dt1.ID = int.Parse(ldt.Rows[i]["ID"].ToString());
                dt1.Reservation_No = int.Parse(ldt.Rows[i]["Reservation_No"].ToString());
                dt1.LNNO = int.Parse(ldt.Rows[i]["LNNO"].ToString());
                dt1.ItemCode = ldt.Rows[i]["ItemCode"].ToString();
                dt1.ItemDesc = ldt.Rows[i]["ItemDesc"].ToString();
                dt1.ItemUnit = ldt.Rows[i]["ItemUnit"].ToString();
                dt1.ItemPrice = decimal.Parse(ldt.Rows[i]["ItemPrice"].ToString());
                dt1.VAT = decimal.Parse(ldt.Rows[i]["VAT"].ToString());
                dt1.ItemQty = decimal.Parse(ldt.Rows[i]["ItemQty"].ToString());
                dt1.ItemNote = ldt.Rows[i]["ItemNote"].ToString();
                lisReservation.Add(dt1);
            }

            return lisReservation;
        }
    }
}
