/*
 * Records returned items against a transaction. Save sends one return line to the
 * PTransactionsReturns procedure and gives back its RETURN value, or 0. getItemBySalesID reads
 * every line of TransactionsReturnsTable with a matching Transaction_ID and converts each one with
 * setObject.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
   public class TransactionsReturns
    {
         private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        #region save
        public int Save(Entity.TransactionsReturns itm)
        {
          
            List<SqlParameter> para = new List<SqlParameter>();            
            para.Add(new SqlParameter("ID", itm.ID));
            para.Add(new SqlParameter("Transaction_ID", itm.Transaction_ID));
            para.Add(new SqlParameter("Return_Transaction_ID", itm.Return_Transaction_ID));
            para.Add(new SqlParameter("Item_ID", itm.Item_ID));
            para.Add(new SqlParameter("Item_Code", itm.Item_Code));
            para.Add(new SqlParameter("QtyCnt", itm.QtyCnt));
            para.Add(new SqlParameter("Qty", itm.Qty));

            // An unnamed ReturnValue parameter receives the procedure's RETURN value after the
            // call.
            SqlParameter ReturnParam = new SqlParameter();
            ReturnParam.Direction = System.Data.ParameterDirection.ReturnValue;
            para.Add(ReturnParam);
            helper.executeProcedure("PTransactionsReturns", para);

            // Null and empty are both checked before parsing, so either case returns 0.
            if (ReturnParam.Value != null && ReturnParam.Value.ToString() != "")
                return int.Parse(ReturnParam.Value.ToString());

            return 0;
        }
        #endregion

        public List<Entity.TransactionsReturns> getItemBySalesID(int ID)
        {
            List<Entity.TransactionsReturns> List = new List<Entity.TransactionsReturns>();
            // ID is an int, so the formatted query holds only digits at this position.
            DataTable dt = helper.executeQuery(string.Format("select * from TransactionsReturnsTable where Transaction_ID = {0}", ID));

            foreach (DataRow dr in dt.Rows)
                List.Add(setObject(dr));

            return List;
        }

        #region Convert to Object
        /// <summary>
        /// A null row gives null. Otherwise every column is parsed from text, so a NULL in any
        /// numeric column makes the parse throw.
        /// </summary>
        private Entity.TransactionsReturns setObject(DataRow x)
        {
            Entity.TransactionsReturns cu = null;
            if (x != null)
            {
                cu = new Entity.TransactionsReturns();
                cu.ID = int.Parse(x["ID"].ToString());
                cu.Transaction_ID = int.Parse(x["Transaction_ID"].ToString());
                cu.Return_Transaction_ID = int.Parse(x["Return_Transaction_ID"].ToString());
                cu.Item_ID = int.Parse(x["Item_ID"].ToString());
                cu.Item_Code = x["Item_Code"].ToString();
                // decimal.Parse uses the current culture, so "2.50" reads as 2.50 only where '.'
                // is the decimal separator.
                cu.QtyCnt = decimal.Parse(x["QtyCnt"].ToString());
                cu.Qty = decimal.Parse(x["Qty"].ToString());
            }
            return cu;
        }
        #endregion
    }
}
