/*
 * Stores cleared e-invoices in the ClearedInvoice table and reads them back. Save inserts a row
 * with the year, MOVMNT, invoice number, MCNO, ISSDAT, hash, cleared invoice text, QR and status.
 * getQR fetches only the QR for a year, MOVMNT and invoice number. getEInvoice maps a row matched
 * on all five keys into Entity.Zatca.EInvoice. getCleard returns the cleared invoice text of every
 * row. MOVMNT is an int in Save and getEInvoice but is sent as a string by both lookups.
 */
using DALHelper;
using Entity.Zatca;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.ZATCA
{
    public class ClearedInvoice
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Returns whatever executeCommand reports for the insert. Nothing checks first for an
        /// existing row with the same keys.
        /// </summary>
        public int Save(int ISSYEAR, int MOVMNT ,int MCNO,int ISSDAT,int INVNO, String INVOICEHASH , String CLEAREDINVOICE , String STATUS, string QR)
        {
            String qry = "insert into ClearedInvoice (ISSYEAR,MOVMNT,INVNO,MCNO,ISSDAT,INVOICEHASH,CLEAREDINVOICE,QR,STATUS) values (@ISSYEAR,@MOVMNT,@INVNO,@MCNO,@ISSDAT,@INVOICEHASH,@CLEAREDINVOICE,@QR,@STATUS)"; 
            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(new SqlParameter("@ISSYEAR",ISSYEAR ));
            parms.Add(new SqlParameter("@MOVMNT", MOVMNT));
            parms.Add(new SqlParameter("@INVNO", INVNO));
            parms.Add(new SqlParameter("@MCNO",  MCNO));
            parms.Add(new SqlParameter("@ISSDAT",  ISSDAT));
            parms.Add(new SqlParameter("@INVOICEHASH",  INVOICEHASH));
            parms.Add(new SqlParameter("@CLEAREDINVOICE",  CLEAREDINVOICE));
            parms.Add(new SqlParameter("@QR", QR));
            parms.Add(new SqlParameter("@STATUS",  STATUS));
            int x = helper.executeCommand(qry, parms);
            return x;
        }

        public String getQR(int ISSYEAR,int INVNO,string MOVMNT)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@ISSYEAR", ISSYEAR));
            // A null MOVMNT is sent as an empty string, so it matches rows whose MOVMNT is '' and
            // does not match NULL.
            parms.Add(new SqlParameter("@MOVMNT", (object)MOVMNT ?? ""));
            parms.Add(new SqlParameter("@INVNO", INVNO));
            DataTable dt = helper.executeQuery("select QR from  ClearedInvoice  where ISSYEAR = @ISSYEAR and MOVMNT = @MOVMNT and INVNO = @INVNO", parms);
            // Only the first match is used. A missing row, a NULL QR (DBNull gives "") and an
            // empty QR all return "".
            object x = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0]["QR"] : null;

            if (x != null && x.ToString() != "")
                return x.ToString();
            else
                return "";

            
        }
        public List<String> getCleard()
        {
            // Loads every column of every row, though only CLEAREDINVOICE is kept. NULLs become
            // empty strings in the list.
            DataTable dt = helper.executeQuery("select * from ClearedInvoice");
            List<String> qr = new List<string>();
            foreach (DataRow r in dt.Rows) qr.Add(r["CLEAREDINVOICE"].ToString());
                return qr;
        }


        /// <summary>
        /// MOVMNT is sent as its string form, so 5 becomes "5". All five keys must match. Returns
        /// null when no row does, and otherwise the first row.
        /// </summary>
        public Entity.Zatca.EInvoice getEInvoice(int Year, int MOVMNT, int ISSDAT, int MCNO, int INVNO)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@ISSYEAR", Year));
            parms.Add(new SqlParameter("@MOVMNT", MOVMNT.ToString()));
            parms.Add(new SqlParameter("@ISSDAT", ISSDAT));
            parms.Add(new SqlParameter("@MCNO", MCNO));
            parms.Add(new SqlParameter("@INVNO", INVNO));
            DataTable dt = helper.executeQuery("select * from ClearedInvoice where ISSYEAR = @ISSYEAR and  MOVMNT = @MOVMNT and issdat = @ISSDAT and MCNO = @MCNO and invno = @INVNO", parms);
            Entity.Zatca.EInvoice er = null;
            if (dt != null && dt.Rows.Count > 0)
                er = getObject(dt.Rows[0]);
            return er;
        }
        /// <summary>
        /// UIID is always blank and INVTYPE always 'T', whatever the row holds. MCNO and MOVMNT
        /// stay strings, while year, invoice number and ISSDAT must parse as integers.
        /// </summary>
        private Entity.Zatca.EInvoice getObject(DataRow x)
        {
            Entity.Zatca.EInvoice einvoice = new Entity.Zatca.EInvoice();
            einvoice.ISSYEAR = int.Parse( x["ISSYEAR"].ToString());
            einvoice.MOVMNT =  x["MOVMNT"].ToString();
            einvoice.INVNO = int.Parse(x["INVNO"].ToString());
            einvoice.MCNO =  x["MCNO"].ToString();
            einvoice.ISSDAT = int.Parse(x["ISSDAT"].ToString());
            einvoice.UIID =  "";
            einvoice.INVHASH = x["INVOICEHASH"].ToString();
            einvoice.INVOICE = x["CLEAREDINVOICE"].ToString();
            einvoice.QR = x["QR"].ToString() ;
            einvoice.INVTYPE = 'T';
            return einvoice;
           
        }
    }
}
