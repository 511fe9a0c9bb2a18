/*
 * Reads operation definitions from OperationsTable. List filters on state, AccountingOperations
 * leaves out a fixed set of IDs, getDetails returns a single operation, and getVATTransactions
 * returns those with VATTRNS true. Rows are mapped by three separate routines with different
 * rules: the loop in List, setObject and setList. Only setObject fills Active_Account and
 * Stock_Affect. A bad Operation_Type or VATTRNS is handled differently in each, but in all three a
 * state that cannot be parsed throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DAL
{
   public class operations
    {
       DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<Entity.operations> List(bool status)
        {
            // bool.ToString puts 'True' or 'False' into the quoted filter.
            DataTable dt = helper.executeQuery(string.Format("select * from OperationsTable where state = '{0}'",status));
            List<Entity.operations> lstoperation = new List<Entity.operations>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.operations operation = new Entity.operations();
                operation.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                operation.Operation_Name = dt.Rows[i]["Operation_Name"].ToString();
                operation.Operation_Ar_Name = dt.Rows[i]["Operation_Ar_Name"].ToString();
                char status1=' ';
                // char.TryParse fails on empty text or text longer than one character, and it then
                // sets status1 to '\0', replacing the space.
                char.TryParse(dt.Rows[i]["Operation_Type"].ToString(),out status1);
                operation.Operation_Type = status1;
                // bool.Parse throws if state is NULL or is text other than true or false.
                operation.state = bool.Parse(dt.Rows[i]["state"].ToString());
                object vattrns = dt.Rows[i]["VATTRNS"];
                // A NULL column arrives as DBNull, whose text is empty, so it counts as false. Any
                // other text that is not true or false makes bool.Parse throw here.
                if (vattrns!=null && vattrns.ToString().Trim() != "")
                    operation.VATTRNS = bool.Parse(vattrns.ToString());
                else
                    operation.VATTRNS = false;

                lstoperation.Add(operation);
            }
            return lstoperation;
        }
        public List<Entity.operations> AccountingOperations()
        {
            DataTable dt = helper.executeQuery("select * from OperationsTable where Operation_ID not in  (10,13,14,15,16,17,18,19,98,99)");
            return setList(dt);
        }
        public Entity.operations getDetails(int ID)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from OperationsTable where Operation_ID = {0}",ID));
            return setObject(dt);
        }
        public List<Entity.operations> getVATTransactions()
        {
            DataTable dt = helper.executeQuery("select * from OperationsTable where VATTRNS = 'true'");
            return setList(dt);
        }
        /// <summary>
        /// Maps only the first row. An empty or null table gives a new operation with default
        /// fields.
        /// </summary>
        private Entity.operations setObject(DataTable dt)
        {
            Entity.operations operation = new Entity.operations();
            if (dt!=null && dt.Rows.Count>0)
            {
                operation.Operation_ID = int.Parse(dt.Rows[0]["Operation_ID"].ToString());
                operation.Operation_Name = dt.Rows[0]["Operation_Name"].ToString();
                operation.Operation_Ar_Name = dt.Rows[0]["Operation_Ar_Name"].ToString();
                // The DataRow indexer returns DBNull and not null, so these checks pass and a NULL
                // column becomes empty text.
                if (dt.Rows[0]["Active_Account"] != null)
                    operation.Active_Account = dt.Rows[0]["Active_Account"].ToString();
                if (dt.Rows[0]["Stock_Affect"]!=null)
                    operation.Stock_Affect = dt.Rows[0]["Stock_Affect"].ToString();
                // If Operation_Type is not a single character, the error is swallowed and the
                // field keeps its default.
                try
                {
                    operation.Operation_Type = char.Parse(dt.Rows[0]["Operation_Type"].ToString());
                }
                catch {

                }
                operation.state = bool.Parse(dt.Rows[0]["state"].ToString());
                try
                {
                    // The checks pass for DBNull, so a NULL or unparsable VATTRNS is set to false
                    // in the catch.
                    if (dt.Rows[0]["VATTRNS"] != null && dt.Rows[0]["VATTRNS"].ToString() != null)
                        operation.VATTRNS = bool.Parse(dt.Rows[0]["VATTRNS"].ToString());
                    else
                        operation.VATTRNS = false;
                }
                catch
                {
                    operation.VATTRNS = false;
                }
            }
            return operation;
        }
        /// <summary>
        /// Unlike setObject, this copies neither Active_Account nor Stock_Affect. A VATTRNS that
        /// cannot be parsed becomes false through TryParse.
        /// </summary>
        private List<Entity.operations> setList(DataTable dt)
        {
            List<Entity.operations> lst = new List<Entity.operations>();
            foreach (DataRow dr in dt.Rows)
            {
                Entity.operations operation = new Entity.operations();
                operation.Operation_ID = int.Parse(dr["Operation_ID"].ToString());
                operation.Operation_Name = dr["Operation_Name"].ToString();
                operation.Operation_Ar_Name = dr["Operation_Ar_Name"].ToString();
                try
                {
                    operation.Operation_Type = char.Parse(dr["Operation_Type"].ToString());
                }
                catch
                { }
                operation.state = bool.Parse(dr["state"].ToString());
                bool vattrns = false;
                bool.TryParse(dr["VATTRNS"].ToString(), out vattrns);
                operation.VATTRNS  = vattrns;

                lst.Add(operation);
            }
            
            return lst;
        }
    }
}
