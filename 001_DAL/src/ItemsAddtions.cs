/*
 * Reads and writes rows of the ItemsAddtions table as Entity.ItemsAddtions objects. Save sends six
 * fields plus a return-value parameter to the PItemsAddtions procedure and returns the helper's
 * integer result, and Delete does the same for a delete by ID. The three list methods differ only
 * in their filter (none, Item_ID or Group_ID), and all of them turn rows into entities through
 * getObject, so a column change there affects every query.
 */
using System.Collections.Generic;
using System.Linq;
using DALHelper;
using System.Data;
using System.Data.SqlClient;
using Entity;

namespace DAL
{
    public class ItemsAddtions
    {
         /// <summary>
         /// Built once per instance from cSingletone.db and shared by every method.
         /// </summary>
         cSQLHelper helper = new cSQLHelper(cSingletone.db);

         public int Save(Entity.ItemsAddtions itm)
         {
             List<SqlParameter> lst = new List<SqlParameter>();
             lst.Add(new SqlParameter("ID", itm.ID));
             lst.Add(new SqlParameter("Item_ID", itm.Item_ID));
             lst.Add(new SqlParameter("AdditionDescAr", itm.AdditionDescAr));
             lst.Add(new SqlParameter("AddtionDescEn", itm.AddtionDescEn));
             lst.Add(new SqlParameter("Price", itm.Price));
             lst.Add(new SqlParameter("Group_ID", itm.Group_ID));
             // This unnamed parameter has no value to send and only gives the procedure's return
             // value a slot. Save returns what executeProcedure returns and never reads prm.Value
             // itself.
             SqlParameter prm = new SqlParameter();
             prm.Direction = ParameterDirection.ReturnValue;
             lst.Add(prm);
             return helper.executeProcedure("PItemsAddtions", lst);
            
         }

         public int Delete(Entity.ItemsAddtions itm)
         {
             string cmdTxt = string.Format( @"delete from ItemsAddtions where id = {0}",itm.ID);

             return helper.executeCommand(cmdTxt);
         }
         public List<Entity.ItemsAddtions> List()
         {
             string cmdTxt = "select * from ItemsAddtions";
             DataTable dt = helper.executeQuery(cmdTxt);
             List<Entity.ItemsAddtions> Lst = new List<Entity.ItemsAddtions>();
             foreach (DataRow dr in dt.Rows)           
                 Lst.Add( getObject(dr));
             return Lst;
         
         }

         public List<Entity.ItemsAddtions> List(int ItemID)
         {

             // ItemID is an int, so the text holds only its digits, e.g. 7 gives "where Item_ID =
             // 7".
             string cmdTxt = string.Format("select * from ItemsAddtions where Item_ID = {0}", ItemID);
             DataTable dt = helper.executeQuery(cmdTxt);
             List<Entity.ItemsAddtions> Lst = new List<Entity.ItemsAddtions>();
             foreach (DataRow dr in dt.Rows)
                 Lst.Add(getObject(dr));
             return Lst;

         }

         public List<Entity.ItemsAddtions> ListByGroup(int ItemGroup)
         {

             string cmd = string.Format("select * from ItemsAddtions where Group_ID = {0}", ItemGroup);
             DataTable dt = helper.executeQuery(cmd);
             List<Entity.ItemsAddtions> Lst = new List<Entity.ItemsAddtions>();
             foreach (DataRow dr in dt.Rows)
                 Lst.Add(getObject(dr));
             return Lst;

         }

         private Entity.ItemsAddtions getObject(DataRow dr)
         {
             // Null comes back only for a null row, and the list methods never pass one because
             // they iterate dt.Rows.
             Entity.ItemsAddtions itmEntity =null;
                 if (dr != null)
                 {
                     itmEntity = new Entity.ItemsAddtions();
                     itmEntity.ID = int.Parse(dr["ID"].ToString());
                     itmEntity.Item_ID = int.Parse(dr["Item_ID"].ToString());
                     itmEntity.AdditionDescAr = dr["AdditionDescAr"].ToString();
                     itmEntity.AddtionDescEn = dr["AddtionDescEn"].ToString();
                     itmEntity.Price = decimal.Parse(dr["Price"].ToString());
                     // ID, Item_ID and Price use Parse and throw on DBNull or non-numeric text,
                     // but Group_ID uses TryParse and falls back to 0, so a DBNull Group_ID yields
                     // Group_ID 0.
                     int gr = 0;
                     int.TryParse(dr["Group_ID"].ToString(), out gr);
                     itmEntity.Group_ID = gr;
                 }
                 return itmEntity;
              

         }
    }
}
