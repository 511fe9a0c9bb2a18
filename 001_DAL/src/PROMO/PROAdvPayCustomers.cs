/*
 * Stores and reads the link between a customer, a PROAdvPayment tier and a transaction, kept in
 * table PROAdvPayCustomers. Writes go through the PPROAdvPayCustomer procedure, and reads are
 * plain SQL whose rows setObject maps into entities. List instead returns anonymous rows, joined
 * with customer, transaction and tier data, for display. All calls share one helper, built on
 * cSingletone.db when the object is created.
 */
using Entity.PROMO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.PROMO
{
    public class PROAdvPayCustomers
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSave(Entity.PROMO.PROAdvPayCustomers ProCust)
        {

            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("ID", ProCust.ID));
            lstSqlPara.Add(new SqlParameter("CustomerID", ProCust.CustomerID));
            lstSqlPara.Add(new SqlParameter("PROID", ProCust.PROID));
            lstSqlPara.Add(new SqlParameter("PROPER", ProCust.PROPER));
            lstSqlPara.Add(new SqlParameter("TrID", ProCust.TrID));
            lstSqlPara.Add(new SqlParameter("ProStatus", ProCust.ProStatus));

            // Catches the procedure's RETURN value. FSave gives it back as an int, or 0 when the
            // procedure returned nothing.
            var InsertID = new SqlParameter();
            InsertID.Direction = ParameterDirection.ReturnValue;
            lstSqlPara.Add(InsertID);

            helper.executeProcedure("PPROAdvPayCustomer", lstSqlPara);
            if (InsertID.Value != null && InsertID.Value.ToString() != "")
                return int.Parse(InsertID.Value.ToString());
            else
                return 0;
        }
        public Entity.PROMO.PROAdvPayCustomers Find(int CusID)
        {
            // Takes the customer's row with the highest ID and keeps it only if its ProStatus is
            // true. A customer whose latest row is inactive therefore gets null, even when older
            // active rows exist.
            DataTable dt = helper.executeQuery(string.Format("select * from PROAdvPayCustomers where id = (select Max(ID) from PROAdvPayCustomers where CustomerID = {0}) and ProStatus = 'true'", CusID));
            if (dt != null && dt.Rows.Count > 0)
                return setObject(dt.Rows[0]);
            else
                return null;
          
        }
        public List<Object> List()
        {
            List<Object> lst = new List<object>();
            // The comma joins act as inner joins, so a row appears only when its customer,
            // transaction and tier rows all exist.
            DataTable dt = helper.executeQuery("select p.ID,Customer_Name,Customer_Mobile,Transaction_No,Transaction_Total,Transaction_Title,p.PROPER,p.ProStatus from PROAdvPayCustomers P,CustomerT C,TransactionsTable T,PROAdvPayment PR where p.CustomerID = C.Customer_ID and P.TrID = T.Transaction_ID and P.PROID = PR.ID");
            foreach (DataRow dr in dt.Rows)
                lst.Add(new
                {
                    ID = dr["ID"],
                    Name = dr["Customer_Name"],
                    Mobile = dr["Customer_Mobile"],
                    Discount = dr["PROPER"],
                    TrNo = dr["Transaction_No"],
                    TrAmount = dr["Transaction_Total"],
                    Status = dr["ProStatus"],
                });
            return lst;
        }

        /// <summary>
        /// Maps a row to an entity, or returns null for a null row. Each TryParse that fails leaves
        /// its field at 0, false or DateTime.MinValue instead of throwing.
        /// </summary>
        Entity.PROMO.PROAdvPayCustomers setObject(DataRow dr)
        {

            Entity.PROMO.PROAdvPayCustomers proAdvPayCus = null;
            int ID, CustomerID, ProID,TrID=0;
            float PROPER;
            bool ProStatus = false;

            if (dr != null)
            {
                proAdvPayCus = new Entity.PROMO.PROAdvPayCustomers();
                int.TryParse(dr["ID"].ToString(), out ID);
                int.TryParse(dr["CustomerID"].ToString(), out CustomerID);
                int.TryParse(dr["ProID"].ToString(), out ProID);
                float.TryParse(dr["PROPER"].ToString(), out PROPER);
                DateTime DT;
                DateTime.TryParse(dr["DT"].ToString(),out DT);
                int.TryParse(dr["TrID"].ToString(), out TrID);
                bool.TryParse(dr["ProStatus"].ToString(), out ProStatus);

                proAdvPayCus.ID = ID;
                proAdvPayCus.CustomerID = CustomerID;
                proAdvPayCus.PROID = ProID;
                proAdvPayCus.PROPER = PROPER;
                proAdvPayCus.DT = DT;
                proAdvPayCus.TrID = TrID;
                proAdvPayCus.ProStatus = ProStatus;
            }
            return proAdvPayCus;
        }
        /// <summary>
        /// Status is written as the text True or False. The return is whatever executeCommand
        /// reports for the update.
        /// </summary>
        public int Change_Status(int ID,bool Status)
        {
            return helper.executeCommand(string.Format("update  PROAdvPayCustomers set ProStatus = '{0}' where id = {1}",Status,ID));
        }
    }
}
