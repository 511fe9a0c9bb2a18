/*
 * Stores and reads reservation headers. PReservationHD passes a header and its customer ID to a
 * stored procedure, while the read methods query the QReservationsHD view, which also carries
 * customer columns, and turn each row into a header with a nested Customer through getObject.
 * Other methods rewrite a single column of ReservationsHD, such as the delivery date or the
 * status, or derive numbers from it: the next reservation number and the lowest and highest
 * existing ones. Listing and counting by delivery range both extend the end date by one day and
 * keep only rows with status 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;

using DALHelper;
using Entity;
using cLib;

namespace DAL.Reservation
{
    public class cReservationHD
    {

        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);


        public void PReservationHD(Entity.Reservations.cReservationsHD hd) 
        {
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("@Reservation_No", hd.Reservation_No));
            // hd.Customer must be non-null because its ID is read here, and no other customer
            // field is passed to the procedure.
            lpr.Add(new SqlParameter("@Customer_ID", hd.Customer.Customer_ID));
            lpr.Add(new SqlParameter("@Reservation_Date", hd.Reservation_Date));
            lpr.Add(new SqlParameter("@Reservation_Delivery", hd.Reservation_Delivery));
            lpr.Add(new SqlParameter("@Reservation_Note", hd.Reservation_Note));
            lpr.Add(new SqlParameter("@Reservation_Amount", hd.Reservation_Amount));
            lpr.Add(new SqlParameter("@Reservation_Discount", hd.Reservation_Discount));
            lpr.Add(new SqlParameter("@Reservation_Total", hd.Reservation_Total));
            lpr.Add(new SqlParameter("@Reservation_Earnest", hd.Reservation_Earnest));
            lpr.Add(new SqlParameter("@DISC_TYPE", hd.DISC_TYPE));
            lpr.Add(new SqlParameter("@Cash_Amount", hd.Cash_Amount));
            lpr.Add(new SqlParameter("@Card_Amount", hd.Card_Amount));
            lpr.Add(new SqlParameter("@VATLIN", hd.VATLIN));
            lpr.Add(new SqlParameter("@User_ID", hd.User_ID));
            lpr.Add(new SqlParameter("@Transfare_Amount", hd.Transfare_Amount));
            lpr.Add(new SqlParameter("@Transfare_Ref", hd.Transfare_Ref));
            // The procedure's result is not read, so the caller gets no number or row count back.
            helper.executeProcedure("PReservationHD",lpr);
        }

        public int UpdateDeleveryDate(int ResNo, DateTime NDate) 
        {
            // The new date is sent as a parameter while the reservation number is formatted into
            // the text. The method returns executeCommand's result for the update.
            string sql = string.Format("update ReservationsHD set Reservation_Delivery = @NDate where Reservation_No = {0} ", ResNo);
            SqlParameter[] pr = { new SqlParameter("@NDate", NDate) };
            return helper.executeCommand(sql, pr);
        }
        


        public int NewReservationNo()
        {
            string sql = "select Max(Reservation_No) from ReservationsHD";
            object o = helper.executeScalar(sql);
            // MAX over an empty table is NULL, whose text is empty, so numbering starts at 1.
            // Otherwise the result is the highest number plus one, so 41 gives 42.
            if (o?.ToString() != "")
                return int.Parse(o.ToString()) + 1;
            else
                return 1;
        }

        public void getMaxMin(out int Min, out int Max) 
        {
            // An aggregate query without GROUP BY always returns one row, so the else branch below
            // is reached only if the helper hands back an empty table.
            string sql = "select Max(Reservation_No) as MaxNo,Min(Reservation_No) as MinNo from ReservationsHD";
            DataTable dt = helper.executeQuery(sql);
            if (dt.Rows.Count > 0)
            {
                // On an empty table both columns are NULL. TryParse fails on the empty text and
                // sets its out value to 0, so Min and Max both end at 0.
                int.TryParse(dt.Rows[0]["MaxNo"].ToString(),out Max);
                int.TryParse(dt.Rows[0]["MinNo"].ToString(), out Min);
            }
            else 
            {
                Max = 0;
                Min = 0;
            }
                
        }
        
        public Entity.Reservations.cReservationsHD Find(Entity.Reservations.cReservationsHD hd)
        {
            // Only the first matching row is converted, and a null or empty result gives null.
            DataTable dt = helper.executeQuery(string.Format("select * from QReservationsHD where Reservation_No = {0}", hd.Reservation_No));
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return null;
        }

        public Entity.Reservations.cReservationsHD Find(Entity.Reservations.cReservationsHD hd,int Statsu)
        {
            // Works like Find, but the reservation must also have the given status, otherwise the
            // result is null.
            DataTable dt = helper.executeQuery(string.Format("select * from QReservationsHD where Reservation_No = {0} and Reservation_Status = {1}", hd.Reservation_No,Statsu));
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return null;
        }

        public List<Entity.Reservations.cReservationsHD> List(DateTime From, DateTime To)
        {
            List<Entity.Reservations.cReservationsHD> lis = new List<Entity.Reservations.cReservationsHD>();
            SqlParameter pr1 = new SqlParameter("@FDate",From);
            // The end date moves forward one day so the whole last day is included when
            // Reservation_Delivery carries a time. For example, To 3 March becomes 4 March 00:00,
            // and BETWEEN includes that exact instant as well.
            To = To.AddDays(1);
            SqlParameter pr2 = new SqlParameter("@TDate", To);
            SqlParameter[] pr = { pr1, pr2 };
            // Only reservations with Reservation_Status 0 are listed.
            DataTable dt = helper.executeQuery( "select * from QReservationsHD where Reservation_Delivery between @FDate and @TDate and Reservation_Status = 0", pr );
            foreach (DataRow dr in dt.Rows)
                lis.Add(getObject(dr));
            return lis;
        }


        [Description("List Reservation By Transaction Dates ...")]
        public List<Entity.Reservations.cReservationsHD> List(DateTime Transaction_Date)
        {
            List<Entity.Reservations.cReservationsHD> lis = new List<Entity.Reservations.cReservationsHD>();
            List<SqlParameter> lpr = new List<SqlParameter>();
            lpr.Add(new SqlParameter("@Reservation_Date", Transaction_Date));
            // This is exact equality, so a Reservation_Date stored with a time of day matches only
            // if Transaction_Date carries the same time.
            DataTable dt = helper.executeQuery("select * from QReservationsHD where Reservation_Date = @Reservation_Date and Reservation_Status = 0", lpr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(getObject(dr));
            return lis;
        }

        public int getCount(DateTime From,DateTime To) 
        {
            List<Entity.Reservations.cReservationsHD> lis = new List<Entity.Reservations.cReservationsHD>();
            SqlParameter pr1 = new SqlParameter("@FDate", From);
            // Uses the same one-day extension and status 0 filter as List(From, To), so for the
            // same arguments the count equals the length of that list.
            To = To.AddDays(1);
            SqlParameter pr2 = new SqlParameter("@TDate", To);
            SqlParameter[] pr = { pr1, pr2 };

            DataTable dt = helper.executeQuery("select count(*) from QReservationsHD where Reservation_Delivery between @FDate and @TDate and Reservation_Status = 0", pr);
            if (dt != null && dt.Rows.Count > 0)
                return int.Parse(dt.Rows[0][0].ToString());
            return 0;
        }

        public List<Entity.Reservations.cReservationsHD> Search(Entity.Reservations.cReservationsHD _hd)
        {
            List<Entity.Reservations.cReservationsHD> lis = new List<Entity.Reservations.cReservationsHD>();
            // A null name or mobile becomes empty text. The name branch requires a non-empty name,
            // so an empty name never matches every row through LIKE '%%', while the mobile and
            // reservation-number branches still apply with whatever values the header holds.
            SqlParameter[] pr = { new SqlParameter("@Customer_Name", _hd.Customer.Customer_Name ?? string.Empty), new SqlParameter("@Customer_Mobile", _hd.Customer.Customer_Mobile ?? string.Empty) };
            // A row matches on any one of a name substring, the exact mobile or the reservation
            // number, and it must also match the header's status.
            DataTable dt = helper.executeQuery(string.Format("select * from QReservationsHD where ((@Customer_Name <> '' and Customer_Name like '%' + @Customer_Name + '%') or Customer_Mobile = @Customer_Mobile or Reservation_No = {0}) and Reservation_Status = {1}",
                _hd.Reservation_No,_hd.Reservation_Status), pr);
            foreach (DataRow dr in dt.Rows)
                lis.Add(getObject(dr));
            return lis;
        }

        public void ChangeStatus(Entity.Reservations.cReservationsHD hd)
        {
            // Writes hd.Reservation_Status to the reservation with hd.Reservation_No and discards
            // the command's result.
            string sql = string.Format("update ReservationsHD set Reservation_Status = {0} where Reservation_No = {1}", hd.Reservation_Status, hd.Reservation_No);
            helper.executeCommand(sql);
        }
        /// <summary>
        /// Converts one QReservationsHD row into a header. Required columns are read with Parse and
        /// throw on NULL or bad text, while the discount type and payment columns use TryParse and
        /// fall back to zero.
        /// </summary>
        Entity.Reservations.cReservationsHD getObject(DataRow x)
        {
            Entity.Reservations.cReservationsHD hd = new Entity.Reservations.cReservationsHD();
            hd.Reservation_No = int.Parse(x["Reservation_No"].ToString());
            Entity.Customer cust = new Entity.Customer();
            cust.Customer_ID = int.Parse(x["Customer_ID"].ToString());
            cust.Customer_Name = x["Customer_Name"].ToString();
            cust.Customer_Mobile = x["Customer_Mobile"].ToString();
            cust.Customer_Address =  x["Customer_Address"].ToString();
            cust.VATNO =  x["vatno"].ToString();
            cust.StreetName =  x["StreetName"].ToString();
            cust.BuildingNumber =  x["BuildingNumber"].ToString();
            cust.CitySubdivisionName =  x["CitySubdivisionName"].ToString();
            cust.PlotIdentification =  x["PlotIdentification"].ToString();
            cust.CityName =  x["CityName"].ToString();
            cust.PostalZone =  x["PostalZone"].ToString();
            hd.Customer = cust;
            hd.Reservation_Date = DateTime.Parse(x["Reservation_Date"].ToString());
            hd.Reservation_Delivery = DateTime.Parse(x["Reservation_Delivery"].ToString());
            hd.Reservation_Note =  x["Reservation_Note"].ToString();
            hd.Reservation_Amount = decimal.Parse(x["Reservation_Amount"].ToString());
            hd.Reservation_Discount = decimal.Parse(x["Reservation_Discount"].ToString());
            hd.Reservation_Total = decimal.Parse(x["Reservation_Total"].ToString());
            hd.Reservation_Earnest = decimal.Parse(x["Reservation_Earnest"].ToString());
            hd.Reservation_Status =  int.Parse(x["Reservation_Status"].ToString());
            char DISC_TYPE;
            // char.TryParse succeeds only on text of exactly one character, so empty or longer
            // text leaves '\0'.
            char.TryParse(x["DISC_TYPE"].ToString(), out DISC_TYPE);
            // Transfare_Amount is initialized because the try block below may throw before
            // TryParse assigns it. The other three are always assigned by the TryParse calls
            // outside the try.
            decimal Cash_Amount, Card_Amount, VATLIN, Transfare_Amount = 0;
            decimal.TryParse(x["Cash_Amount"].ToString(),out Cash_Amount);
            decimal.TryParse(x["Card_Amount"].ToString(),out Card_Amount);
            decimal.TryParse(x["VATLIN"].ToString(),out VATLIN);
            // If the row has no Transfare_Amount or Transfare_Ref column, the indexer throws and
            // the catch swallows the error, leaving the header with a zero transfer amount or its
            // default reference.
            try
            {
                
                decimal.TryParse(x["Transfare_Amount"].ToString(), out Transfare_Amount);
                // Empty reference text leaves hd.Transfare_Ref at its default instead of setting
                // an empty string.
                if (!string.IsNullOrEmpty(x["Transfare_Ref"].ToString()))
                    hd.Transfare_Ref = x["Transfare_Ref"].ToString();
            }
            catch { }

            hd.Cash_Amount = Cash_Amount;
            hd.Card_Amount = Card_Amount;
            hd.DISC_TYPE = DISC_TYPE;
            hd.VATLIN = VATLIN;
            hd.Transfare_Amount = Transfare_Amount;
                
            return hd;
        }
    }
}
