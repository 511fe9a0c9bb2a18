/*
 * Keeps promo codes in table PROMOCODE. Each code has a description, expiry date, allowed use
 * count, discount type and amount, status, auto flag and groups. FSave sends a code to the
 * PPROMOCODE procedure and returns its RETURN value, while Search, UseCode(string) and
 * getActiveAutoCode read rows through getObject. A code is selected only while it is unexpired,
 * has status true and its used count, taken as 0 when null, is below its use count.
 * UseCode(PROMOCODE) hands a code's ID to the Use_Promo_Code procedure.
 */
using Entity.PROMO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.PROMO
{
    public class PROMOCODE
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSave(Entity.PROMO.PROMOCODE procode)
        {

            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("ID", procode.ID));
            lstSqlPara.Add(new SqlParameter("PC_DESC", procode.PC_DESC));
            lstSqlPara.Add(new SqlParameter("PC_Validity", procode.PC_Validity));
            lstSqlPara.Add(new SqlParameter("PC_Use_Count", procode.PC_Use_Count));
            lstSqlPara.Add(new SqlParameter("PC_Disc_Type", procode.PC_Disc_Type));
            lstSqlPara.Add(new SqlParameter("PC_Disc_Amount", procode.PC_Disc_Amount));
            lstSqlPara.Add(new SqlParameter("PC_CODE", procode.PC_CODE));
            lstSqlPara.Add(new SqlParameter("Status", procode.Status));
            lstSqlPara.Add(new SqlParameter("IS_AUTO", procode.IS_AUTO));
            lstSqlPara.Add(new SqlParameter("Groups", procode.Groups));
            // Holds the procedure's RETURN value, which is returned as an int, or as 0 when empty.
            var InsertID = new SqlParameter();
            InsertID.Direction = ParameterDirection.ReturnValue;
            lstSqlPara.Add(InsertID);

            helper.executeProcedure("PPROMOCODE", lstSqlPara);
            if (InsertID.Value != null && InsertID.Value.ToString() != "")
                return int.Parse(InsertID.Value.ToString());
            else
                return 0;
        }
        public List<Entity.PROMO.PROMOCODE> Search(string Desc)
        {
            List<Entity.PROMO.PROMOCODE> lst = new List<Entity.PROMO.PROMOCODE>();
            // Matches the text anywhere in PC_DESC. A null Desc is sent as an empty string, which
            // leaves the pattern '%%' and matches every non-null description.
            string sSQL = "select * from PROMOCODE where PC_DESC like '%' + @Desc + '%'";
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@Desc", Desc ?? ""));
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));
            return lst;
        }

        /// <summary>
        /// Parses strictly, so a null or malformed column throws. The exception is IS_AUTO, which
        /// falls back to false. PC_Disc_Type must hold exactly one character for char.Parse.
        /// </summary>
        Entity.PROMO.PROMOCODE getObject(DataRow x)
        {
            Entity.PROMO.PROMOCODE obj = null;
            if (x != null)
            {
                obj = new Entity.PROMO.PROMOCODE();
                obj.ID = int.Parse(x["ID"].ToString());
                obj.PC_DESC = x["PC_DESC"].ToString();
                obj.PC_Validity = DateTime.Parse(x["PC_Validity"].ToString());
                obj.PC_Use_Count = int.Parse(x["PC_Use_Count"].ToString());
                obj.PC_Disc_Type = char.Parse(x["PC_Disc_Type"].ToString());
                obj.PC_Disc_Amount = decimal.Parse(x["PC_Disc_Amount"].ToString());
                obj.PC_CODE = x["PC_CODE"].ToString();
                obj.Status = bool.Parse(x["Status"].ToString());
                bool is_auto = false;
                bool.TryParse(x["IS_AUTO"].ToString(), out is_auto);
                obj.IS_AUTO = is_auto;
                obj.Groups = x["Groups"].ToString();
            }
            return obj;
        }
        int FDelete(Entity.PROMO.PROMOCODE obj)
        {
            return helper.executeCommand(string.Format("delete from PROMOCODE where ID = {0}", obj.ID));
        }

        public Entity.PROMO.PROMOCODE UseCode(string Code)
        {
            List<Entity.PROMO.PROMOCODE> lst = new List<Entity.PROMO.PROMOCODE>();

            // A code matches while PC_Validity is at or after the current time. With PC_Use_Count
            // 5 it matches at a PC_Used_Count of 4 but not at 5. Only the first returned row is
            // mapped.
            string sSQL = "select * from PROMOCODE where PC_CODE = @Code and  PC_Validity >= @PC_Validity and status = 'true' and isnull(PC_Used_Count,0) < PC_Use_Count";
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@Code", Code));
            lstSqlPara.Add(new SqlParameter("@PC_Validity", DateTime.Now));


            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return null;

        }

        /// <summary>
        /// Sends only the code's ID to Use_Promo_Code. Nothing from the procedure is read back.
        /// </summary>
        public void UseCode(Entity.PROMO.PROMOCODE pro)
        {
            List<Entity.PROMO.PROMOCODE> lst = new List<Entity.PROMO.PROMOCODE>();
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@ID", pro.ID));
            helper.executeProcedure("Use_Promo_Code", lstSqlPara);
        }
        public Entity.PROMO.PROMOCODE getActiveAutoCode()
        {
            List<Entity.PROMO.PROMOCODE> lst = new List<Entity.PROMO.PROMOCODE>();
            // Applies the same usability filters as the code lookup, but picks rows flagged
            // IS_AUTO. There is no ORDER BY, so which row comes first when several qualify is up
            // to the database.
            string sSQL = "select * from PROMOCODE where IS_AUTO = 'true' and  PC_Validity >= @PC_Validity and status = 'true' and isnull(PC_Used_Count,0) < PC_Use_Count";
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@PC_Validity", DateTime.Now));


            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return null;

        }

    }
}
