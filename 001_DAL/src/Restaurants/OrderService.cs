/*
 * Saves and reads the service details of a restaurant invoice, identified by invoice number and
 * issue year. Save hands every field to the PRSOrderService procedure. getInvoiceOrderService
 * reads the QOrderService row and copies each lookup ID with its Arabic and English names only
 * when the ID is positive. UpdateInvoiceWorker rewrites the worker of one invoice in
 * RSOrderService.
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
    public class OrderService
    {

        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public void Save (Entity.Restaurants.OrderService os) 
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("INVNO", os.INVNO));
            pr.Add(new SqlParameter("Service_Type", os.Service_Type));
            pr.Add(new SqlParameter("Section_ID", os.Section_ID));
            pr.Add(new SqlParameter("issyear", os.issyear));
            pr.Add(new SqlParameter("Seat_ID", os.Seat_ID));
            pr.Add(new SqlParameter("Worker_ID", os.Worker_ID));
            pr.Add(new SqlParameter("Customer_Mobile", os.Customer_Mobile));
            pr.Add(new SqlParameter("District_ID", os.District_ID));
            pr.Add(new SqlParameter("Customer_Address", os.Customer_Address));
            // The procedure's result is ignored, so Save reports nothing back.
            helper.executeProcedure("PRSOrderService", pr);
        }


        /// <summary>
        /// Returns null when no row matches the invoice number and year. Otherwise the object is
        /// built from the first row only.
        /// </summary>
        public Entity.Restaurants.OrderService getInvoiceOrderService(int ISDAT,int INVNO) {

            DataTable dt = helper.executeQuery(string.Format("select * from QOrderService where invno = {0} and issyear = {1}", INVNO, ISDAT));
            Entity.Restaurants.OrderService os = null;
            if (dt != null && dt.Rows.Count > 0) {
                os = new Entity.Restaurants.OrderService();
                DataRow dr = dt.Rows[0];
                int INVNOS = 0;
                int issyear = 0;
                int Section_ID = 0;
                int Seat_ID = 0;
                int Worker_ID = 0;
                int District_ID = 0;
                int Service_ID = 0;
                // TryParse turns a NULL, which becomes empty text, into 0, so a missing lookup
                // reads as 0 and its block below is skipped.
                int.TryParse(dr["INVNO"].ToString(), out INVNOS);
                int.TryParse(dr["issyear"].ToString(), out issyear);
                int.TryParse(dr["Section_ID"].ToString(), out Section_ID);
                int.TryParse(dr["Seat_ID"].ToString(), out Seat_ID);
                int.TryParse(dr["Worker_ID"].ToString(), out Worker_ID);
                int.TryParse(dr["District_ID"].ToString(), out District_ID);
                int.TryParse(dr["Service_ID"].ToString(), out Service_ID);

                // Only positive IDs are copied with their names, so an invoice without a section,
                // seat, worker or district leaves those properties at the defaults of a new
                // OrderService.
                if (Section_ID > 0)
                {
                    os.Section_ID = Section_ID;
                    os.Section_Name_Ar = dr["Section_Name_Ar"].ToString();
                    os.Section_Name_En = dr["Section_Name_En"].ToString();
                }

                if (Seat_ID > 0)
                {
                    os.Seat_ID = Seat_ID;
                    // The view's seat columns are named Seats_Desc_*, and they are copied into the
                    // Seat_Desc_* properties.
                    os.Seat_Desc_Ar = dr["Seats_Desc_Ar"].ToString();
                    os.Seat_Desc_En = dr["Seats_Desc_En"].ToString();
                }

                if (Worker_ID > 0)
                {
                    os.Worker_ID = Worker_ID;
                    os.Worker_Name_Ar = dr["Worker_Name_Ar"].ToString();
                    os.Worker_Name_En = dr["Worker_Name_En"].ToString();
                }

                if (District_ID > 0)
                {
                    os.District_ID = District_ID;
                    os.District_Name_Ar = dr["District_Name_Ar"].ToString();
                    os.District_Name_En = dr["District_Name_En"].ToString();
                }

                // The view's Service_ID is stored in Service_Type, the same property that Save
                // sends as Service_Type.
                if (Service_ID > 0)
                {
                    os.Service_Type = Service_ID;
                    os.Service_Name_Ar = dr["Service_Desc_Ar"].ToString();
                    os.Service_Name_En = dr["Service_Desc_En"].ToString();
                }

                // Address and mobile are copied whatever the IDs hold, and a NULL becomes empty
                // text.
                os.Customer_Address = dr["Customer_Address"].ToString();
                os.Customer_Mobile = dr["Customer_Mobile"].ToString();
               
            }
            return os;
        }


        public int UpdateInvoiceWorker(int issyear, int INVNO,int WorkerID) 
        {
            // Only rows with Service_Type 3 are changed, so for an invoice of any other service
            // type no row is updated.
            return helper.executeCommand(string.Format("update RSOrderService set Worker_ID = {0} where issyear = {1} and Service_Type = 3 and INVNO = {2}",WorkerID, issyear, INVNO));
        }
    }
}
