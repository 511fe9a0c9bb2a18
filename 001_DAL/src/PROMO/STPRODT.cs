/*
 * Reads and writes promotion lines in table STPRODT. Each line is tied to a header by PRONO and
 * numbered by PROLN, with item code, name, cost, price, promotional price and an LK flag. Save
 * passes a line to the PSTPRODT procedure, the two readers map rows through setObject, and Delete
 * removes a single line by its PRONO and PROLN pair.
 */
using Entity.PROMO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.PROMO
{
    public class STPRODT
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Every field, including PRONO and PROLN, goes to the procedure, and nothing is returned
        /// to the caller.
        /// </summary>
        public void Save(Entity.PROMO.STPRODT itm)
        {
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();

            lstSqlPara.Add(new SqlParameter("PRONO", itm.PRONO));
            lstSqlPara.Add(new SqlParameter("PROLN", itm.PROLN));
            lstSqlPara.Add(new SqlParameter("ITMCODE", itm.ITMCODE));
            lstSqlPara.Add(new SqlParameter("ITMNAME", itm.ITMNAME));
            lstSqlPara.Add(new SqlParameter("ITMCOST", itm.ITMCOST));
            lstSqlPara.Add(new SqlParameter("ITMPRIC", itm.ITMPRIC));
            lstSqlPara.Add(new SqlParameter("PROPRIC", itm.PROPRIC));
            lstSqlPara.Add(new SqlParameter("LK", itm.LK));

            helper.executeProcedure("PSTPRODT", lstSqlPara);
        }
        /// <summary>
        /// get the deatiled promo product list
        /// </summary>
        public List<Entity.PROMO.STPRODT> getProDT(int PRONO)
        {
            List<Entity.PROMO.STPRODT> lstProDT = new List<Entity.PROMO.STPRODT>();
            // Returns the header's lines in PROLN order. A PRONO with no lines gives an empty
            // list.
            DataTable dt = helper.executeQuery(string.Format("select * from STPRODT where PRONO = {0} order by PROLN",PRONO));
            foreach (DataRow dr in dt.Rows)
                lstProDT.Add(setObject(dr));
            return lstProDT;
           
        }
        /// <summary>
        /// get Active promotion
        /// </summary>
        public List<Entity.PROMO.STPRODT> getActivePro()
        {
            List<Entity.PROMO.STPRODT> lstProDT = new List<Entity.PROMO.STPRODT>();
            List<SqlParameter> lstPara = new List<SqlParameter>();
            lstPara.Add(new SqlParameter("@CurrDAT",DateTime.Now));
            // Selects the lines of headers in STPROHD whose PROSTART to PROEND range includes the
            // current time, ends inclusive, and whose PROSTATUS is true. Only lines with LK equal
            // to 0 are kept.
            DataTable dt = helper.executeQuery("select * from STPRODT where PRONO in (select prono from stprohd where @CurrDAT between PROSTART and PROEND and PROSTATUS = 'true') and lk = 0 order by PROLN", lstPara);
            foreach (DataRow dr in dt.Rows)
                lstProDT.Add(setObject(dr));
            return lstProDT;

        }
        public void Delete(int PRONO, int PROLN)
        {
            List<Entity.PROMO.STPRODT> lstProDT = new List<Entity.PROMO.STPRODT>();
            // The delete runs through executeQuery, and the returned table is not used.
            DataTable dt = helper.executeQuery(string.Format("delete from STPRODT where PRONO = {0} and PROLN = {1}", PRONO, PROLN));
           
        }
        /// <summary>
        /// Parsing is strict: a null or malformed column throws, and LK must read True or False for
        /// bool.Parse.
        /// </summary>
        Entity.PROMO.STPRODT setObject(DataRow x)
        {
            Entity.PROMO.STPRODT obj = null;
            if (x != null)
            {
                obj = new Entity.PROMO.STPRODT();

                obj.PRONO = int.Parse(x["PRONO"].ToString());
                obj.PROLN = int.Parse(x["PROLN"].ToString());
                obj.ITMCODE = x["ITMCODE"].ToString();
                obj.ITMNAME = x["ITMNAME"].ToString();
                obj.ITMCOST = decimal.Parse(x["ITMCOST"].ToString());
                obj.ITMPRIC = decimal.Parse(x["ITMPRIC"].ToString());
                obj.PROPRIC = decimal.Parse(x["PROPRIC"].ToString());
                obj.LK = bool.Parse(x["LK"].ToString());

            }
            return obj;
        }

    }
}
