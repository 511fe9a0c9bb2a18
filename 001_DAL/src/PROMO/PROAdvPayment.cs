/*
 * Manages advance-payment discount tiers in table PROAdvPayment, each an Amount with a
 * DiscountPerc and a ProStatus flag. FSave passes a tier to the PPROAdvPayment procedure and
 * returns its RETURN value. List and Find_Promo read tiers through setObject, and FDelete removes
 * one tier by ID.
 */
using Entity.PROMO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.PROMO
{
    public class PROAdvPayment
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSave(Entity.PROMO.PROAdvPayment AdvPayPro)
        {
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("ID", AdvPayPro.ID));
            lstSqlPara.Add(new SqlParameter("Amount", AdvPayPro.Amount));
            lstSqlPara.Add(new SqlParameter("DiscountPerc", AdvPayPro.DiscountPerc));
            lstSqlPara.Add(new SqlParameter("ProStatus", AdvPayPro.ProStatus));
            // Receives the procedure's RETURN value. A null or empty result makes FSave return 0.
            var InsertID = new SqlParameter();
            InsertID.Direction = ParameterDirection.ReturnValue;
            lstSqlPara.Add(InsertID);

            helper.executeProcedure("PPROAdvPayment", lstSqlPara);
            if (InsertID.Value != null && InsertID.Value.ToString() != "")
                return int.Parse(InsertID.Value.ToString());
            else
                return 0;
        }
        public List<Entity.PROMO.PROAdvPayment> List()
        {
            DataTable dt = helper.executeQuery("select * from PROAdvPayment");
            List<Entity.PROMO.PROAdvPayment> lstData = new List<Entity.PROMO.PROAdvPayment>();
            foreach (DataRow dr in dt.Rows)
                lstData.Add(setObject(dr));
            return lstData;
        }
        public Entity.PROMO.PROAdvPayment Find_Promo(decimal Amount)
        {
            Entity.PROMO.PROAdvPayment obj = null;
            // Chooses the tier with the largest Amount not above the given amount: with tiers 100,
            // 500 and 1000, an amount of 750 selects 500. Below the smallest tier, Max gives NULL,
            // no row matches and null is returned. ProStatus is not checked here.
            string sSQL = string.Format("select * from PROAdvPayment where Amount = (select Max(Amount) from PROAdvPayment where  Amount <= {0})", Amount);
            DataTable dt = helper.executeQuery(sSQL);
            if (dt != null && dt.Rows.Count > 0)
                 obj = setObject(dt.Rows[0]);

            return obj;
        }
        /// <summary>
        /// Unlike the other mappers, this returns an empty entity rather than null when the row is
        /// null. Values that fail to parse stay 0 or false.
        /// </summary>
        Entity.PROMO.PROAdvPayment setObject(DataRow dr)
        {
            Entity.PROMO.PROAdvPayment ProAdvPay = new Entity.PROMO.PROAdvPayment();
            if (dr != null)
            {
                int ID = 0;
                float Amount = 0, DiscountPerc = 0;
                bool ProStatus = false;
                int.TryParse(dr["ID"].ToString(), out ID);
                float.TryParse(dr["Amount"].ToString(), out Amount);
                float.TryParse(dr["DiscountPerc"].ToString(), out DiscountPerc);
                bool.TryParse(dr["ProStatus"].ToString(), out ProStatus);

               ProAdvPay.ID = ID;
                ProAdvPay.Amount = Amount;
                ProAdvPay.DiscountPerc = DiscountPerc;
                ProAdvPay.ProStatus = ProStatus;
            }
            return ProAdvPay;
        }
        public int FDelete(Entity.PROMO.PROAdvPayment proObj)
        {
            string sSql = string.Format("delete from PROAdvPayment where ID = {0}", proObj.ID);
            helper.executeScalar(sSql);
            // Returns 1 whatever the delete affected, including when no row had that ID.
            return 1;
        }
    }
}
