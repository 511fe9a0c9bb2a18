/*
 * Reads transaction detail lines that have both a batch and a serial number and no rsd_RC yet, and
 * turns each row into an anonymous object whose property names match the SQL aliases.
 * Add_Notification writes a notification ID and result code onto one detail row by ID. That row
 * then drops out of later ListOperations results, because both queries keep only rows whose rsd_RC
 * is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DAL.RSD
{
    public class Services
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        public List<object> ListOperations()
        {
            DataTable DT = helper.executeQuery("select h.Operation_ID AS MOVMNT,ID as TrID,Item_Code AS GTIN,Expired as XD,Item_SN AS SN,Item_BN AS BN,Prescription,GLN from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and  Item_BN != '' and Item_SN != '' and rsd_RC is null");
            List<object> LI = new List<object>();
            foreach (DataRow DR in DT.Rows)
                LI.Add(getObject(DR));
            return LI;
        }

        /// <summary>
        /// Same query, narrowed to one document by the detail table's ISSYEAR, Operation_ID and
        /// INVNO.
        /// </summary>
        public List<object> ListOperations(int YEAR, int MOVMNT, int INVNO)
        {
            DataTable DT = helper.executeQuery(string.Format("select h.Operation_ID AS MOVMNT,ID as TrID,Item_Code AS GTIN,Expired as XD,Item_SN AS SN,Item_BN AS BN,Prescription,GLN from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and d.ISSYEAR = {0} and d.Operation_ID = {1} and d.INVNO = {2}  and Item_BN != '' and Item_SN != '' and rsd_RC is null", YEAR, MOVMNT, INVNO));
            List<object> LI = new List<object>();
            foreach (DataRow DR in DT.Rows)
                LI.Add(getObject(DR));
            return LI;
        }

        public void Add_Notification(int ID, string rsd_NotificationID, string rsd_RC)
        {
            // Nulls become empty strings and single quotes are doubled before the values go
            // between quotes. Writing an empty rsd_RC still makes the column non-null.
            helper.executeCommand(string.Format("update TransactionsDetailsTable set rsd_NotificationID = '{0}',rsd_RC = '{1}' where ID = {2}", (rsd_NotificationID ?? "").Replace("'", "''"), (rsd_RC ?? "").Replace("'", "''"), ID));
        }

        private object getObject(DataRow dr)
        { 
           return new { MOVMNT = dr["MOVMNT"], TrID = dr["TrID"], GTIN = dr["GTIN"], XD = dr["XD"], SN = dr["SN"], BN = dr["BN"], Prescription = dr["Prescription"], GLN = dr["GLN"] };
        }
    }
}
