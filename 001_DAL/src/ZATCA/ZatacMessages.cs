/*
 * Stores and reads response messages tied to an invoice by year, date, machine, movement and
 * invoice number. Save hands every field to the stored procedure PZatcaMessage through
 * executeProcedure and returns the helper's result. List selects ZatacMessages rows and maps each
 * through getObject.
 */
using Entity.Zatca;
using DALHelper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DAL.ZATCA
{
    public class ZatacMessages
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int Save(Entity.Zatca.ZatacMessages Msg)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            prms.Add(new SqlParameter("@ISSYEAR", Msg.ISSYEAR));
            prms.Add(new SqlParameter("@ISSDAT", Msg.ISSDAT));
            prms.Add(new SqlParameter("@MCNO", Msg.MCNO));
            prms.Add(new SqlParameter("@MOVMNT", Msg.MOVMNT));
            prms.Add(new SqlParameter("@INVNO", Msg.INVNO));
            prms.Add(new SqlParameter("@category", Msg.category));
            prms.Add(new SqlParameter("@code", Msg.code));
            prms.Add(new SqlParameter("@message", Msg.message));
            prms.Add(new SqlParameter("@MType", Msg.MType));

            int x = helper.executeProcedure("PZatcaMessage", prms);
            return x;
        }
        public List<Entity.Zatca.ZatacMessages> List(int ISSDAT, int MOVMNT, int INVNO)
        {
            List<Entity.Zatca.ZatacMessages> Zmsgs = new List<Entity.Zatca.ZatacMessages>();
            // ISSYEAR and MCNO are not filtered. Rows with the same date, movement and invoice
            // number are therefore returned for every machine and year.
            string Qry = string.Format(@"select * from ZatacMessages where  ISSDAT = {0} and MOVMNT = {1} and INVNO = {2}",ISSDAT,MOVMNT,INVNO);
            DataTable dtb  = helper.executeQuery(Qry);
            foreach (DataRow dr in dtb.Rows)
                Zmsgs.Add(getObject(dr));
            return Zmsgs;
        }
        /// <summary>
        /// A null row gives an object with default values. Otherwise each numeric column must parse
        /// as int and MType must be exactly one character, or Parse throws.
        /// </summary>
        Entity.Zatca.ZatacMessages getObject(DataRow dr)
        {
            Entity.Zatca.ZatacMessages msg = new Entity.Zatca.ZatacMessages();
            if (dr != null)
            {
                msg.INVNO = int.Parse(dr["INVNO"].ToString());
                msg.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
                msg.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
                msg.MCNO = int.Parse(dr["MCNO"].ToString());
                msg.MOVMNT = int.Parse(dr["MOVMNT"].ToString());
                msg.message = dr["message"].ToString();
                msg.category = dr["category"].ToString();
                msg.code = dr["code"].ToString();
                msg.MType = char.Parse(dr["MType"].ToString());
            }

            return msg;
        }

    }
}
