/*
 * Reads and updates rows of CertificatesTable keyed by PC_NO and turns them into
 * Entity.Certificates. Load and List convert rows the same way: a CustID that does not parse
 * becomes 0, and a missing CT column sets IS_OLD_COPY on the instance and leaves CT empty. Text
 * values are put into the SQL with single quotes doubled.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL
{
    public class Certificates
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Returns null when no row matches; if several rows match, only the first is used.
        /// </summary>
        public Entity.Certificates Load(string PC_NO)
        {
            DataTable dt = helper.executeQuery("select * from CertificatesTable where PC_NO = '" + PC_NO?.Replace("'", "''") + "'");
            Entity.Certificates Cers = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                Cers = new Entity.Certificates();
                Cers.PC_NO = dt.Rows[0]["PC_NO"].ToString().Trim();
                Cers.Certificate = dt.Rows[0]["Certificate"].ToString().Trim();
                // Any failure while parsing CustID, including empty text from a NULL value, gives
                // 0.
                try
                {                    
                    Cers.CustID = int.Parse( dt.Rows[0]["CustID"].ToString() );
                }
                catch {
                    Cers.CustID = 0;
                }
                // Reading a column that is absent from the DataTable throws, and the throw is
                // caught here; IS_OLD_COPY then records that the table has no CT column.
                try
                {
                    Cers.CT = dt.Rows[0]["CT"].ToString();
                }
                catch
                {
                    this.IS_OLD_COPY = true;
                    Cers.CT = "";
                }
            }
            return Cers;
        }
        /// <summary>
        /// Once set to true it stays true for the instance; no code here resets it.
        /// </summary>
        public bool IS_OLD_COPY { get; set; } =  false;

        public List<Entity.Certificates> List()
        {
            DataTable dt = helper.executeQuery("select * from CertificatesTable");
            List<Entity.Certificates> List = new List<Entity.Certificates>();
            foreach (DataRow dr in dt.Rows)
            {
                Entity.Certificates Cers = new Entity.Certificates();
                Cers.PC_NO = dr["PC_NO"].ToString().Trim();
                Cers.Certificate = dr["Certificate"].ToString().Trim();
                try
                {
                    Cers.CustID = int.Parse(dr["CustID"].ToString());
                }
                catch
                {
                    Cers.CustID = 0;
                }
                try
                {
                    Cers.CT = dr["CT"].ToString();
                }
                catch
                {
                    this.IS_OLD_COPY = true;
                    Cers.CT = "";
                }
                List.Add(Cers);
            }
            return List;
        }

        public void UpdateCopyType(String PC_NO,string CopyType)
        {
            // A null argument becomes an empty quoted literal, because ?. yields null and
            // concatenation treats null as empty text.
            helper.executeCommand("update CertificatesTable set CT = '" + CopyType?.Replace("'", "''") + "' where PC_NO = '" + PC_NO?.Replace("'", "''") + "'");
        }

    }
}
