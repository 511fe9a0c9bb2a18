/*
 * Keeps ZatcaCert rows keyed by machine ID and API for onboarding. SaveCSR inserts the machine ID,
 * private key, CSR and API. SaveCertificate then updates that same row with CERTIFICATE and
 * SECRET, so it changes nothing unless SaveCSR ran first for that MCID and API. ListCerificate and
 * LoadCerificate read rows back through getObject.
 */
using Entity;
using System;
using System.Data;
using System.Collections.Generic;
using DALHelper;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.ZATCA
{
    public class ZatcaCert
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public ZatcaCert()
        {

        }

        /// <summary>
        /// Save CSR
        /// </summary>
        /// <param name="Cer"></param>
        /// <returns></returns>
        public int SaveCSR(Entity.Zatca.ZatcaCert Cer)
        {
            string Qry = "insert into ZatcaCert (MCID,PRIVATEKEY,CSR,API) values (@MCID,@PRIVATEKEY,@CSR,@API)";
            List<SqlParameter> prams = new List<SqlParameter>();
            prams.Add(new SqlParameter("@MCID", Cer.MCID));
            prams.Add(new SqlParameter("@PRIVATEKEY", Cer.PRIVATEKEY));
            prams.Add(new SqlParameter("@CSR", Cer.CSR));
            prams.Add(new SqlParameter("@API", Cer.API));
            int x = helper.executeCommand(Qry, prams);
            string message = helper.LastError;
            return x;
        }
        /// <summary>
        /// Save Cerificate Gernerated from CSR
        /// </summary>
        /// <param name="Cer"></param>
        /// <returns></returns>
        public int SaveCertificate(Entity.Zatca.ZatcaCert Cer)
        {
            string Qry = "update zatcaCert set CERTIFICATE = @CERTIFICATE, SECRET=@SECRET where MCID = @MCID and API = @API";
            List<SqlParameter> prams = new List<SqlParameter>();
            prams.Add(new SqlParameter("@CERTIFICATE", Cer.CERTIFICATE));
            prams.Add(new SqlParameter("@SECRET", Cer.SECRET));
            // MCID is trimmed before matching here, while SaveCSR stores it exactly as given.
            prams.Add(new SqlParameter("@MCID", Cer.MCID.Trim()));
            prams.Add(new SqlParameter("@API", Cer.API));
            return helper.executeCommand(Qry, prams);
        }
        /// <summary>
        /// Return list of Cerificates
        /// </summary>
        /// <returns></returns>
        public List<Entity.Zatca.ZatcaCert> ListCerificate(int API)
        {
            // Results come back sorted by MCID. Each row is mapped by getObject.
            DataTable dtble = helper.executeQuery(string.Format("select * from zatcaCert where API = {0} order by MCID", API));
            List<Entity.Zatca.ZatcaCert> Certs = new List<Entity.Zatca.ZatcaCert>();
            foreach (DataRow x in dtble.Rows)
            {
                Certs.Add(getObject(x));
            }
            return Certs;
        }

        /// <summary>
        /// Load Cerificate
        /// </summary>
        /// <param name="MCID"></param>
        /// <returns></returns>
        public Entity.Zatca.ZatcaCert LoadCerificate(string MCID, int API)
        {
            // If several rows match, the first one returned is used. If none match, null is
            // returned.
            DataTable dtble = helper.executeQuery(string.Format("select * from zatcaCert where MCID = '{0}' and API = {1}", SqlText(MCID),API));
            Entity.Zatca.ZatcaCert Cers = null;
            if (dtble != null && dtble.Rows.Count > 0)
                Cers = getObject(dtble.Rows[0]);
            return Cers;
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Text columns that are NULL become empty strings. API is read with TryParse, so a NULL or
        /// non-numeric value gives 0 instead of throwing.
        /// </summary>
        Entity.Zatca.ZatcaCert getObject(DataRow x)
        {
            Entity.Zatca.ZatcaCert Cer = new Entity.Zatca.ZatcaCert();
            Cer.MCID = x["MCID"].ToString();
            Cer.CSR = x["CSR"].ToString();
            Cer.PRIVATEKEY = x["PRIVATEKEY"].ToString();
            Cer.CERTIFICATE = x["CERTIFICATE"].ToString();
            Cer.SECRET = x["SECRET"].ToString();
            int i = 0;
            int.TryParse(x["API"].ToString(), out i);
            Cer.API = i;
            return Cer;
        }

    }
}
