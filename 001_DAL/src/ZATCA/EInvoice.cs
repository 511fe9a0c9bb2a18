/*
 * Reads and writes EInvoice rows through one cSQLHelper built from cSingletone.db, mapping them to
 * Entity.Zatca.EInvoice objects. getPreviceInvoice finds the highest ICV row of a chain and
 * returns its counter, UIID and hash, which a new invoice can build on before Save inserts it with
 * status '0'. Change_Status later records the status and the error and warning counts. The list
 * and lookup methods select rows by machine, status, movement, date or number, and getEInvoice and
 * NotSentAlart build full objects through getObject. MCNO and MOVMNT strings spliced into query
 * text pass through SqlText first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entity.Zatca;
using DALHelper;
using System.Data.SqlClient;

namespace DAL.ZATCA
{
    public class EInvoice
    {
        /// <summary>
        /// Each instance builds its own helper when it is constructed, and every method here runs
        /// its SQL through it.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public EInvoice()
        {
            
        }

        public Entity.Zatca.EInvoice getPreviceInvoice(int ISSYEAR,int ISSDAT, string MCNO, string MOVMNT)
        {
            string qry = "";
            // Movement "21" keys the chain by year and movement, across all machines. Every other
            // movement keys it by year and machine, whatever the movement. For example, with MCNO
            // '5' and MOVMNT '3', the row with the largest ICV among that year's machine '5' rows
            // is read.
            if("21" != MOVMNT)
                qry = string.Format(@"select ICV,UIID,INVHASH from EInvoice where issyear = {0} and  mcno = '{1}' and ICV = (select max(icv) from EInvoice where issyear = {2} and  mcno = '{3}')",ISSYEAR, SqlText(MCNO),ISSYEAR,SqlText(MCNO));
            else
                qry = string.Format(@"select ICV,UIID,INVHASH from EInvoice where issyear = {0} and  MOVMNT = '{1}' and ICV = (select max(icv) from EInvoice where issyear = {2} and MOVMNT = '{3}')",ISSYEAR, SqlText(MOVMNT),ISSYEAR,SqlText(MOVMNT));

            Entity.Zatca.EInvoice prevInv = new Entity.Zatca.EInvoice();
            DataTable tbl = helper.executeQuery(qry);
            // When no earlier row exists, the result carries ICV 0 and a fixed seed hash. UIID
            // keeps the entity default.
            if(tbl!= null && tbl.Rows.Count > 0)
            {
                // If ICV is NULL, DBNull.ToString() gives an empty string and int.Parse throws
                // FormatException.
                prevInv.ICV = int.Parse(tbl.Rows[0]["ICV"].ToString());
                prevInv.UIID = tbl.Rows[0]["UIID"].ToString();
                prevInv.INVHASH= tbl.Rows[0]["INVHASH"].ToString();
            }
            else
            {
                if("21" != MOVMNT) 
                    prevInv.INVHASH = @"NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==";
                else
                prevInv.INVHASH = @"NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==";
                prevInv.ICV = 0;
            }
            return prevInv;
        }
       

        /// <summary>
        /// Save Invoice in Database
        /// </summary>
        /// <param name="EINV"></param>
        /// <returns></returns>
        public int Save(Entity.Zatca.EInvoice EINV)
        {
            // ICV, UIID and INVHASH are stored exactly as the caller set them on the entity.
            // Nothing here computes them.
            string qry = "insert into EINVOICE (ISSYEAR,ISSDAT,MCNO,MOVMNT,INVNO,ICV,UIID,INVHASH,QR,INVOICE,STATUS,INVTYPE) " +
                " values (@ISSYEAR,@ISSDAT,@MCNO,@MOVMNT,@INVNO,@ICV,@UIID,@INVHASH,@QR,@INVOICE,@STATUS,@IVNTYPE)";

            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@ISSYEAR", EINV.ISSYEAR));
            Prms.Add(new SqlParameter("@ISSDAT", EINV.ISSDAT));
            Prms.Add(new SqlParameter("@MCNO", EINV.MCNO));
            Prms.Add(new SqlParameter("@MOVMNT", EINV.MOVMNT));
            Prms.Add(new SqlParameter("@INVNO", EINV.INVNO));
            Prms.Add(new SqlParameter("@ICV", EINV.ICV));
            Prms.Add(new SqlParameter("@UIID", EINV.UIID));
            Prms.Add(new SqlParameter("@INVHASH", EINV.INVHASH));
            Prms.Add(new SqlParameter("@QR", EINV.QR));
            Prms.Add(new SqlParameter("@INVOICE", EINV.INVOICE));
            Prms.Add(new SqlParameter("@STATUS", '0')); //'0' Not Sent 
            Prms.Add(new SqlParameter("@IVNTYPE", EINV.INVTYPE));

            int x = helper.executeCommand(qry, Prms);
            return x;
        }

        /// <summary>
        /// A row is matched by year, invoice number and UIID, with the given UIID trimmed first.
        /// Save stores UIID as given. STATUS is sent as a one-character string.
        /// </summary>
        public int Change_Status(int ISSYEAR, int INVNO,string UIID, char STATUS, int Errors, int Warning)
        {
            string qry = "update EINVOICE set STATUS = @STATUS,Errs = @Errs,warning = @warning where ISSYEAR = @ISSYEAR and INVNO = @INVNO and UIID = @UIID";
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@STATUS", STATUS.ToString()));
            Prms.Add(new SqlParameter("@Errs", Errors));
            Prms.Add(new SqlParameter("@warning", Warning));
            Prms.Add(new SqlParameter("@ISSYEAR", ISSYEAR));
            Prms.Add(new SqlParameter("@INVNO", INVNO));
            Prms.Add(new SqlParameter("@UIID", UIID.Trim()));
            return helper.executeCommand(qry, Prms);
        }
        public List<Entity.Zatca.EInvoice> ListVATINVOICE(string MCNO,char SendStatus)
        {
            List<Entity.Zatca.EInvoice> EInvoices = new List<Entity.Zatca.EInvoice>();
            // Sorting by ICV returns a machine's invoices in chain order. Only movements 3, 7, 4,
            // 20 and 35 with INVTYPE 'S' qualify. ICV, QR and INVTYPE are left unset on the
            // returned objects.
            DataTable tble = helper.executeQuery(string.Format("select * from EInvoice where MCNO = '{0}' and  status = '{1}' and MOVMNT in (3,7,4,20,35) and invtype = 'S' order by ICV",SqlText(MCNO),SendStatus));
            foreach(DataRow dr in tble.Rows)
            {
                Entity.Zatca.EInvoice EINV = new Entity.Zatca.EInvoice();
                EINV.INVNO = int.Parse(dr["INVNO"].ToString());
                EINV.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
                EINV.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
                EINV.MCNO = dr["MCNO"].ToString();
                EINV.MOVMNT = dr["MOVMNT"].ToString();
                EINV.INVHASH = dr["INVHASH"].ToString();
                EINV.UIID = dr["UIID"].ToString();
                EINV.INVOICE = dr["INVOICE"].ToString();
                EInvoices.Add(EINV);
            }
            return EInvoices;
        }

        /// <summary>
        /// Year and machine are not filtered, so if several rows share the invoice number and
        /// movement, the first one the query returns is used. With no match, an empty entity is
        /// returned rather than null, and MOVMNT is never filled in.
        /// </summary>
        public Entity.Zatca.EInvoice ListVATINVOICE(int INVNO, string MOVMNT)
        {
            Entity.Zatca.EInvoice EINV = new Entity.Zatca.EInvoice(); ;
            DataTable tble = helper.executeQuery(string.Format("select * from EInvoice where INVNO = {0} and  MOVMNT = '{1}'", INVNO, SqlText(MOVMNT)));
            if(tble != null && tble.Rows.Count > 0)
            {
                    DataRow dr = tble.Rows[0];
                    EINV.INVNO = int.Parse(dr["INVNO"].ToString());
                    EINV.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
                    EINV.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
                    EINV.MCNO = dr["MCNO"].ToString();
                   
                    EINV.INVHASH = dr["INVHASH"].ToString();
                    EINV.UIID = dr["UIID"].ToString();
                    EINV.INVOICE = dr["INVOICE"].ToString();
                }
            return EINV;
        }
        public List<Entity.Zatca.EInvoice> ListNotes(char SendStatus)
        {
            List<Entity.Zatca.EInvoice> EInvoices = new List<Entity.Zatca.EInvoice>();
            // Unlike ListVATINVOICE, this spans every machine and keeps only movements 4, 20 and
            // 35. It is still ordered by ICV.
            DataTable tble = helper.executeQuery(string.Format("select * from EInvoice where status = '{0}' and MOVMNT in (4,20,35) and invtype = 'S' order by ICV", SendStatus));
            foreach (DataRow dr in tble.Rows)
            {
                Entity.Zatca.EInvoice EINV = new Entity.Zatca.EInvoice();
                EINV.INVNO = int.Parse(dr["INVNO"].ToString());
                EINV.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
                EINV.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
                EINV.MCNO = dr["MCNO"].ToString();
                EINV.INVHASH = dr["INVHASH"].ToString();
                EINV.UIID = dr["UIID"].ToString();
                EINV.INVOICE = dr["INVOICE"].ToString();
                EInvoices.Add(EINV);
            }
            return EInvoices;
        }

        public List<string> ListMC()
        {
            // Each machine number appears once, taken from the invoices already saved.
            DataTable dataT = helper.executeQuery("select distinct MCNO from EINVOICE");
            List<string> list = new List<string>(); 
            foreach(DataRow dr in dataT.Rows)
            {
                list.Add(dr["MCNO"].ToString());
            }
            return list;
        }

        /// <summary>
        /// OperationsTable is joined on Operation_ID to add the operation name. BETWEEN includes
        /// both FDate and TDate. Each item is an anonymous object holding raw column values, which
        /// may be DBNull. Outside this assembly, its properties can be read only by reflection,
        /// dynamic or data binding.
        /// </summary>
        public List<object> ListInvoice(int FDate, int TDate, char INVTYPE)
        {
            DataTable dtble = helper.executeQuery(string.Format(@"select MOVMNT,Operation_Name,INVNO,ISSDAT,ERRS,WARNING,STATUS from EInvoice E,OperationsTable o where  E.MOVMNT = O.Operation_ID and InvType = '{0}' and issdat between {1} and {2}",INVTYPE,FDate,TDate));
            List<object> objs = new List<object>();
            foreach(DataRow dr in dtble.Rows)
            {
                objs.Add(new
                {
                    MOVMNT = dr["MOVMNT"],
                    Operation_Name = dr["Operation_Name"],
                    INVNO = dr["INVNO"],
                    ISSDAT = dr["ISSDAT"],
                    ERRS = dr["ERRS"],
                    WARNING = dr["WARNING"],
                    STATUS = dr["STATUS"]
                }) ;
            }
            return objs;
        }

        public Entity.Zatca.EInvoice getEInvoice( int Year, int MOVMNT,  int ISSDAT,  int MCNO,  int INVNO)
        {
           // MOVMNT is quoted as text while MCNO is compared as a number. If no row matches, null
           // is returned.
           DataTable dtble = helper.executeQuery(string.Format( @"select * from EInvoice where ISSYEAR = {0} and  MOVMNT = '{1}' and issdat = {2} and invno = {3} and MCNO = {4}",Year, MOVMNT,ISSDAT,INVNO,MCNO));
            Entity.Zatca.EInvoice SavedData = null;
            if(dtble != null && dtble.Rows.Count > 0)
                SavedData = getObject(dtble.Rows[0]);
            return SavedData;
        }

        public string getQR(int ISSYEAR, int INVNO, string MOVMNT, int MCNO)
        {
            // A missing row, NULL or empty QR all yield an empty string.
            object o = helper.executeScalar(string.Format(@"select QR from EInvoice  where ISSYEAR = {0} and MOVMNT = '{1}' and INVNO = {2} and MCNO = {3}", ISSYEAR, SqlText(MOVMNT), INVNO,MCNO));
            if (o != null && o.ToString() != "")
                return o.ToString();
            
            return "";
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside its quoted SQL literal: "a'b" becomes
        /// "a''b". A null input stays null, and string.Format renders it as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Numeric columns must hold integer text or int.Parse throws. INVTYPE must be exactly one
        /// character. STATUS must read "True" or "False" (in any case), as a bit column gives; any
        /// other text makes bool.Parse throw.
        /// </summary>
        Entity.Zatca.EInvoice getObject(DataRow x)
        {
            Entity.Zatca.EInvoice SavedData = new Entity.Zatca.EInvoice();
            SavedData.ISSYEAR = int.Parse(x["ISSYEAR"].ToString());
            SavedData.ISSDAT = int.Parse(x["ISSDAT"].ToString());
            SavedData.MCNO = x["MCNO"].ToString();
            SavedData.MOVMNT = x["MOVMNT"].ToString();
            SavedData.INVNO = int.Parse(x["INVNO"].ToString());
            SavedData.ICV = int.Parse(x["ICV"].ToString());
            SavedData.UIID = x["UIID"].ToString();
            SavedData.INVHASH = x["INVHASH"].ToString();
            SavedData.QR = x["QR"].ToString();
            SavedData.INVOICE = x["INVOICE"].ToString();
            SavedData.INVTYPE = char.Parse(x["INVTYPE"].ToString());
            SavedData.STATUS = bool.Parse(x["STATUS"].ToString());
            return SavedData;
        }

        public List<Entity.Zatca.EInvoice> NotSentAlart(int Year, int ISSDAT)
        {
           // STATUS 0 selects rows still unsent. ISSDAT is strictly earlier than the given value,
           // within the given year.
           DataTable dtble = helper.executeQuery(string.Format(@"select * from EInvoice where ISSYEAR = {0} and  ISSDAT < {1} and STATUS = 0", Year, ISSDAT));
            List<Entity.Zatca.EInvoice> Invoices = new List<Entity.Zatca.EInvoice>();
            foreach(DataRow x in dtble.Rows)
            {
                if (dtble != null && dtble.Rows.Count > 0)
                    Invoices.Add(getObject(x)); 
            }
            return Invoices;
        }
    }
}
