/*
 * Manages restaurant seats. Save passes one seat to the RSSeats procedure, listSeat reads the
 * seats of one section from the RSSeatsQ view, which also carries the section names, and Detelte
 * removes a seat from RSSeatsT by ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entity.Restaurants;
using DALHelper;
using System.Data.SqlClient;
using cLib;

namespace DAL.Restaurants
{
    public class Seats
    {

        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void Save(Entity.Restaurants.Seats seat)
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("Seats_ID", seat.Seats_ID));
            pr.Add(new SqlParameter("Section_ID", seat.Section_ID));
            pr.Add(new SqlParameter("Seats_Desc_Ar", seat.Seats_Desc_Ar));
            pr.Add(new SqlParameter("Seats_Desc_En", seat.Seats_Desc_En));
            helper.executeProcedure("RSSeats", pr);
        }

        public List<Entity.Restaurants.Seats> listSeat(int Section_ID) 
        {
            // A section with no seats yields an empty list.
            return getList(helper.executeQuery(string.Format("select * from RSSeatsQ where Section_ID = {0}", Section_ID)));
        }

        /// <summary>
        /// Converts every row in order. Seats_ID and Section_ID are read with int.Parse, so a NULL
        /// in either throws a FormatException.
        /// </summary>
        private List<Entity.Restaurants.Seats> getList(DataTable dt) 
        {
            List<Entity.Restaurants.Seats> lists = new List<Entity.Restaurants.Seats>();
            for (int i = 0; i < dt.Rows.Count;i++ ) {
                Entity.Restaurants.Seats seat = new Entity.Restaurants.Seats();
                seat.Seats_ID = int.Parse(dt.Rows[i]["Seats_ID"].ToString());
                seat.Section_ID = int.Parse(dt.Rows[i]["Section_ID"].ToString());
                // Section names come from the view's Section_Name_* columns and go into the
                // Section_Desc_* properties.
                seat.Section_Desc_Ar = dt.Rows[i]["Section_Name_Ar"].ToString();
                seat.Section_Desc_En = dt.Rows[i]["Section_Name_En"].ToString();
                seat.Seats_Desc_Ar = dt.Rows[i]["Seats_Desc_Ar"].ToString();
                seat.Seats_Desc_En = dt.Rows[i]["Seats_Desc_En"].ToString();
                lists.Add(seat);
            }

            return lists;
        }

        public int Detelte(Entity.Restaurants.Seats seat)
        {
            // Only Seats_ID is read from the passed seat, and the method returns executeCommand's
            // result.
            return helper.executeCommand(string.Format("delete from RSSeatsT where Seats_ID = {0}", seat.Seats_ID));
        }

    }
}
