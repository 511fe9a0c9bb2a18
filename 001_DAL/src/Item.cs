/*
 * Reads and writes the item catalogue in SQL Server through DALHelper.cSQLHelper instances,
 * mapping DataTable rows and procedure output parameters onto Entity.item objects. Most calls go
 * to the local database held by cSingletone.db. Branch and remote calls build a helper per call on
 * cSingletone.SelectedBranch or cSingletone.RemoteDB. Synchronisation works in pairs:
 * getLastServerUpdate or getLastLocalUpdate supply a date cutoff, getItemToSend or getItemToLoad
 * fetch the rows newer than it, and Send or Load push each row through PSyncItem. The private
 * helpers SplitValueList and BuildInList turn a comma-separated string into named parameters for
 * SQL IN lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class Item
    {
        /// <summary>
        /// One helper bound to cSingletone.db when the instance is created; every local query,
        /// command and procedure in this class shares it.
        /// </summary>
        private DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Only Save writes this, copying the helper's LastError right after PItems runs, so it
        /// reflects the most recent Save call only.
        /// </summary>
        public string LastError
        {
            get;
            set;
        }
        /// <summary>
        /// Sends every column as a named parameter without an @ prefix, plus one unnamed
        /// ReturnValue parameter, to PItems on the local database. The procedure's return value is
        /// parsed as an int; a missing value or DBNull (whose ToString is "") gives 0.
        /// </summary>
        public int Save(Entity.item itm)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("ID", itm.ID));
            lstParam.Add(new SqlParameter("ItemCode", itm.ItemCode));
            lstParam.Add(new SqlParameter("GroupID", itm.GroupID));
            lstParam.Add(new SqlParameter("ItemDescription", itm.ItemDescription));
            lstParam.Add(new SqlParameter("ItemDescription_En", itm.ItemDescription_En));
            lstParam.Add(new SqlParameter("UnitID", itm.UnitID));
            lstParam.Add(new SqlParameter("QtyinUnite", itm.QtyinUnite));
            lstParam.Add(new SqlParameter("PurchasePrice", itm.PurchasePrice));
            lstParam.Add(new SqlParameter("ItemPrice", itm.ItemPrice));
            lstParam.Add(new SqlParameter("SalesPrice", itm.SalesPrice));
            lstParam.Add(new SqlParameter("ItemBPrice", itm.ItemBPrice));
            lstParam.Add(new SqlParameter("ItemLastCost", itm.ItemLastCost));
            lstParam.Add(new SqlParameter("MinPrice", itm.MinPrice));
            lstParam.Add(new SqlParameter("DiscountPercents", itm.DiscountPercents));
            lstParam.Add(new SqlParameter("ItemMinQty", itm.ItemMinQty));
            lstParam.Add(new SqlParameter("UQtyAlarm", itm.UQtyAlarm));
            lstParam.Add(new SqlParameter("ItemNote", itm.ItemNote));
            lstParam.Add(new SqlParameter("Sup_ID", itm.Sup_ID));
            lstParam.Add(new SqlParameter("HSPrice", itm.HSPrice));
            lstParam.Add(new SqlParameter("HMPrice", itm.HMPrice));
            lstParam.Add(new SqlParameter("isService", itm.isService));
            // The parameter name stays "Sacle" while the value comes from SCALE, because the name
            // has to match what the procedure declares.
            lstParam.Add(new SqlParameter("Sacle", itm.SCALE));
            lstParam.Add(new SqlParameter("ISVAT", itm.ISVAT));
            lstParam.Add(new SqlParameter("BARCODE", itm.BARCODE));
            lstParam.Add(new SqlParameter("LK", itm.LK));
            lstParam.Add(new SqlParameter("ItemPic", itm.ItemPic));
            lstParam.Add(new SqlParameter("TAX1", itm.TAX1));
            lstParam.Add(new SqlParameter("RegisterNO", itm.RegisterNO));
            lstParam.Add(new SqlParameter("isOnline", itm.isOnline));
            lstParam.Add(new SqlParameter("IsProductionItem", itm.IsProductionItem));
            // The ReturnValue parameter is filled by ADO.NET only after the call completes, so its
            // Value is read after executeProcedure and not before.
            SqlParameter RetParam = new System.Data.SqlClient.SqlParameter();
            RetParam.Direction = ParameterDirection.ReturnValue;
            lstParam.Add(RetParam);
            helper.executeProcedure("PItems", lstParam);
            LastError = helper.LastError;
            // Example: if the procedure returns 42, Value.ToString() is "42" and 42 is returned;
            // if it returns nothing, the check fails and 0 comes back.
            if (RetParam.Value != null && RetParam.Value.ToString() != "")
                return int.Parse(RetParam.Value.ToString());
            else return 0;
        }
        /// <summary>
        /// Same return-value handling as Save, but it targets PSendItem on the SelectedBranch
        /// database with a fresh helper. It sends the parameters only up to ISVAT, leaving out
        /// BARCODE, LK, ItemPic, TAX1, RegisterNO, isOnline and IsProductionItem, and it does not
        /// touch LastError.
        /// </summary>
        public int SaveToBranch(Entity.item itm)
        {
            DALHelper.cSQLHelper BRHelper = new DALHelper.cSQLHelper(cSingletone.SelectedBranch);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("ID", itm.ID));
            lstParam.Add(new SqlParameter("ItemCode", itm.ItemCode));
            lstParam.Add(new SqlParameter("GroupID", itm.GroupID));
            lstParam.Add(new SqlParameter("ItemDescription", itm.ItemDescription));
            lstParam.Add(new SqlParameter("ItemDescription_En", itm.ItemDescription_En));
            lstParam.Add(new SqlParameter("UnitID", itm.UnitID));
            lstParam.Add(new SqlParameter("QtyinUnite", itm.QtyinUnite));
            lstParam.Add(new SqlParameter("PurchasePrice", itm.PurchasePrice));
            lstParam.Add(new SqlParameter("ItemPrice", itm.ItemPrice));
            lstParam.Add(new SqlParameter("SalesPrice", itm.SalesPrice));
            lstParam.Add(new SqlParameter("ItemBPrice", itm.ItemBPrice));
            lstParam.Add(new SqlParameter("ItemLastCost", itm.ItemLastCost));
            lstParam.Add(new SqlParameter("MinPrice", itm.MinPrice));
            lstParam.Add(new SqlParameter("DiscountPercents", itm.DiscountPercents));
            lstParam.Add(new SqlParameter("ItemMinQty", itm.ItemMinQty));
            lstParam.Add(new SqlParameter("UQtyAlarm", itm.UQtyAlarm));
            lstParam.Add(new SqlParameter("ItemNote", itm.ItemNote));
            lstParam.Add(new SqlParameter("Sup_ID", itm.Sup_ID));
            lstParam.Add(new SqlParameter("HSPrice", itm.HSPrice));
            lstParam.Add(new SqlParameter("HMPrice", itm.HMPrice));
            lstParam.Add(new SqlParameter("isService", itm.isService));
            lstParam.Add(new SqlParameter("Sacle", itm.SCALE));
            lstParam.Add(new SqlParameter("ISVAT", itm.ISVAT));
            SqlParameter RetParam = new System.Data.SqlClient.SqlParameter();
            RetParam.Direction = ParameterDirection.ReturnValue;
            lstParam.Add(RetParam);
            BRHelper.executeProcedure("PSendItem", lstParam);
            if (RetParam.Value != null && RetParam.Value.ToString() != "")
                return int.Parse(RetParam.Value.ToString());
            else return 0;
        }
        /// <summary>
        /// Converts each row of dt into an Entity.item by calling Parse on each cell's ToString.
        /// The table must contain every column named here, including Dat and TAX1. A DBNull in any
        /// int, decimal, bool or date column turns into "" and makes Parse throw. bool.Parse
        /// accepts the "True"/"False" text that a bit column produces.
        /// </summary>
        public List<Entity.item> getList(DataTable dt)
        {
            List<Entity.item> newList = new List<Entity.item>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.item itm = new Entity.item
                {
                    ID = int.Parse(dt.Rows[i]["ID"].ToString()),
                    ItemCode = dt.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dt.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dt.Rows[i]["ItemDescription_En"].ToString(),
                    GroupID = int.Parse(dt.Rows[i]["GroupID"].ToString()),
                    QtyinUnite = int.Parse(dt.Rows[i]["QtyinUnite"].ToString()),
                    UnitID = int.Parse(dt.Rows[i]["UnitID"].ToString()),
                    SalesPrice = decimal.Parse(dt.Rows[i]["SalesPrice"].ToString()),
                    MinPrice = decimal.Parse(dt.Rows[i]["MinPrice"].ToString()),
                    isService = bool.Parse(dt.Rows[i]["isService"].ToString()),
                    Dat = DateTime.Parse(dt.Rows[i]["Dat"].ToString()),
                    ItemNote = dt.Rows[i]["ItemNote"].ToString(),
                    SCALE = bool.Parse(dt.Rows[i]["SCALE"].ToString()),
                    ISVAT = bool.Parse(dt.Rows[i]["ISVAT"].ToString()),
                    TAX1 = int.Parse(dt.Rows[i]["TAX1"].ToString())
                };
                newList.Add(itm);
            }
            return newList;
        }
        /// <summary>
        /// Only the GroupID of the argument is used; it filters to unlocked items (lk = 0) in that
        /// group, and each row is mapped by getList.
        /// </summary>
        public List<Entity.item> list(Entity.item items)
        {
            DataTable dtItms = helper.executeQuery(string.Format("select * from ItemsTable where GroupID = {0} and lk = 0", items.GroupID));
            return getList(dtItms);
        }
        /// <summary>
        /// Lists every unlocked item with a lighter mapping than getList, adding TAX1 and the
        /// picture, and does not need the Dat column.
        /// </summary>
        public List<Entity.item> list()
        {
            List<Entity.item> lstEntities = new List<Entity.item>();
            DataTable dtItms = helper.executeQuery("select * from ItemsTable where lk = 0");

            for (int i = 0; i < dtItms.Rows.Count; i++)
            {
                int tax1 = 0;
                // TryParse keeps tax1 at 0 when the cell is NULL or not an integer, so a missing
                // TAX1 does not stop the listing.
                int.TryParse(dtItms.Rows[i]["TAX1"].ToString(), out tax1);
                // A NULL picture arrives as DBNull, whose ToString is empty, so Image stays null;
                // any other value is cast straight to byte[].
                object obj = dtItms.Rows[i]["ItemPic"];
                byte[] Image = null;
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                    Image = (byte[])obj;
                Entity.item entity = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString()),
                    ISVAT = bool.Parse(dtItms.Rows[i]["ISVAT"].ToString()),
                    TAX1 = tax1,
                    ItemPic = Image
                };
                lstEntities.Add(entity);
            }
            return lstEntities;
        }
        /// <summary>
        /// Returns the item with this ID from the first matching row, filling only the basic
        /// fields, or null when the query gives no rows or no table.
        /// </summary>
        public Entity.item getByID(int ID)
        {
            Entity.item itm = null;
            DataTable dtItms = helper.executeQuery(string.Format("select * from ItemsTable where ID = {0}", ID));
            int i = 0;
            if (dtItms != null && dtItms.Rows.Count > 0)
                itm = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString()),
                    ISVAT = bool.Parse(dtItms.Rows[i]["ISVAT"].ToString())
                };
            return itm;
        }
        /// <summary>
        /// Trims Name and matches it anywhere inside ItemDescription through LIKE, so % and _ typed
        /// in Name act as wildcards. Only the first row the server returns is used; null means no
        /// match. A null Name throws at Trim.
        /// </summary>
        public Entity.item getByName(string Name)
        {
            Entity.item itm = null;
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@Name", Name.Trim()));
            DataTable dtItms = helper.executeQuery("select * from ItemsTable where ItemDescription like '%' + @Name + '%'", lstParam);
            int i = 0;
            if (dtItms != null && dtItms.Rows.Count > 0)
                itm = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString()),
                    ISVAT = bool.Parse(dtItms.Rows[i]["ISVAT"].ToString()),
                    QtyinUnite = int.Parse(dtItms.Rows[i]["QtyinUnite"].ToString()),
                    UnitID = int.Parse(dtItms.Rows[i]["UnitID"].ToString())
                };
            return itm;
        }
        /// <summary>
        /// Pushes one item to the remote database through PSyncItem, including Dat so the remote
        /// row keeps the local change time. It is the remote counterpart of Load and is fed by
        /// getItemToSend.
        /// </summary>
        public void Send(Entity.item itm)
        {
            DALHelper.cSQLHelper RemoteHelper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("ID", itm.ID));
            lstParam.Add(new SqlParameter("ItemCode", itm.ItemCode));
            lstParam.Add(new SqlParameter("GroupID", itm.GroupID));
            lstParam.Add(new SqlParameter("ItemDescription", itm.ItemDescription));
            lstParam.Add(new SqlParameter("ItemDescription_En", itm.ItemDescription_En));
            lstParam.Add(new SqlParameter("UnitID", itm.UnitID));
            lstParam.Add(new SqlParameter("QtyinUnite", itm.QtyinUnite));
            lstParam.Add(new SqlParameter("SalesPrice", itm.SalesPrice));
            lstParam.Add(new SqlParameter("MinPrice", itm.MinPrice));
            lstParam.Add(new SqlParameter("isService", itm.isService));
            lstParam.Add(new SqlParameter("Dat", itm.Dat));
            RemoteHelper.executeProcedure("PSyncItem", lstParam);
        }
        /// <summary>
        /// Writes one item, usually from getItemToLoad, into the local database with the same
        /// PSyncItem parameter set that Send uses remotely.
        /// </summary>
        public void Load(Entity.item itm)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("ID", itm.ID));
            lstParam.Add(new SqlParameter("ItemCode", itm.ItemCode));
            lstParam.Add(new SqlParameter("GroupID", itm.GroupID));
            lstParam.Add(new SqlParameter("ItemDescription", itm.ItemDescription));
            lstParam.Add(new SqlParameter("ItemDescription_En", itm.ItemDescription_En));
            lstParam.Add(new SqlParameter("UnitID", itm.UnitID));
            lstParam.Add(new SqlParameter("QtyinUnite", itm.QtyinUnite));
            lstParam.Add(new SqlParameter("SalesPrice", itm.SalesPrice));
            lstParam.Add(new SqlParameter("MinPrice", itm.MinPrice));
            lstParam.Add(new SqlParameter("isService", itm.isService));
            lstParam.Add(new SqlParameter("Dat", itm.Dat));
            helper.executeProcedure("PSyncItem", lstParam);
        }
        /// <summary>
        /// Reads the newest dat on the remote ItemsTable. An empty table gives NULL, so the
        /// fallback of now minus 100 years makes every local row count as newer. Ten seconds are
        /// added: a remote max of 10:00:00 yields 10:00:10, and getItemToSend then skips local rows
        /// stamped up to that moment.
        /// </summary>
        public DateTime getLastServerUpdate()
        {
            DALHelper.cSQLHelper RemoteHelper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            string Query = "select Max(dat) from ItemsTable";
            object obj = RemoteHelper.executeScalar(Query);
            DateTime dt = DateTime.Now.AddYears(-100);
            if (obj != null && obj.ToString() != "")
                dt = DateTime.Parse(obj.ToString());
            return dt.AddSeconds(10);
        }
        /// <summary>
        /// Local counterpart of getLastServerUpdate with a 20-second margin: a local max of
        /// 09:00:00 becomes 09:00:20, the cutoff that getItemToLoad applies to remote rows.
        /// </summary>
        public DateTime getLastLocalUpdate()
        {
            string Query = "select Max(dat) from ItemsTable";
            object obj = helper.executeScalar(Query);
            DateTime dt = DateTime.Now.AddYears(-100);
            if (obj != null && obj.ToString() != "")
                dt = DateTime.Parse(obj.ToString());
            return dt.AddSeconds(20);
        }
        /// <summary>
        /// Returns local items whose dat is strictly later than the given cutoff, mapped through
        /// getList.
        /// </summary>
        public List<Entity.item> getItemToSend(DateTime _Dat)
        {
            string Query = "select * from ItemsTable where dat > @CDat";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@CDat", _Dat));
            DataTable dtc = helper.executeQuery(Query, lstParam);
            return getList(dtc);
        }
        /// <summary>
        /// Takes two round trips: first a scalar on the remote database for the cutoff, then the
        /// local query for the rows newer than it.
        /// </summary>
        public List<Entity.item> getItemToSend()
        {
            string Query = "select * from ItemsTable where dat > @CDat";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@CDat", getLastServerUpdate()));
            DataTable dtc = helper.executeQuery(Query, lstParam);
            return getList(dtc);
        }
        /// <summary>
        /// Reads from the remote database the items changed after the local cutoff. The rows still
        /// go through getList, so the remote table needs the same columns as the local one.
        /// </summary>
        public List<Entity.item> getItemToLoad()
        {
            DALHelper.cSQLHelper RemoteHelper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            string Query = "select * from ItemsTable where dat > @Dat";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@Dat", getLastLocalUpdate()));
            DataTable dtc = RemoteHelper.executeQuery(Query, lstParam);

            return getList(dtc);
        }
        /// <summary>
        /// Looks up QItemsTable by ItemCode and fills the item from the first row. When nothing
        /// matches it returns a new, unfilled Entity.item rather than null, so callers have to
        /// check the fields such as ID.
        /// </summary>
        public Entity.item ItemQuery(Entity.item itm)
        {
            Entity.item item = new Entity.item();
            string Query = "select * from QItemsTable where ItemCode = @ItemCode ";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            // The cast to object lets ?? pair the string with "", so the parameter always carries
            // a value even when ItemCode is null.
            lstParam.Add(new SqlParameter("@ItemCode", (object)itm.ItemCode ?? ""));
            DataTable dtItem = helper.executeQuery(Query, lstParam);
            
            if (dtItem != null && dtItem.Rows.Count > 0)
            {

                item.ID = int.Parse(dtItem.Rows[0]["ID"].ToString());
                item.QtyinUnite = int.Parse(dtItem.Rows[0]["QtyinUnite"].ToString());
                item.ItemCode = dtItem.Rows[0]["ItemCode"].ToString();
                // NULL cells become "" through ToString, so both NULL and blank prices fall back
                // to 0 instead of reaching decimal.Parse.
                if (dtItem.Rows[0]["itembprice"].ToString().Trim() != "")
                    item.ItemBPrice = decimal.Parse(dtItem.Rows[0]["itembprice"].ToString());
                else
                    item.ItemBPrice = 0;
                if (dtItem.Rows[0]["SalesPrice"].ToString().Trim() != "")
                    item.SalesPrice = decimal.Parse(dtItem.Rows[0]["SalesPrice"].ToString());
                else
                    item.SalesPrice = 0;
                // The view's MinSalesPrice column feeds the entity's MinPrice field.
                if (dtItem.Rows[0]["MinSalesPrice"].ToString().Trim() != "")
                    item.MinPrice = decimal.Parse(dtItem.Rows[0]["MinSalesPrice"].ToString());
                else
                    item.MinPrice = 0;
                item.ItemDescription = dtItem.Rows[0]["ItemDescription"].ToString();
                item.ItemDescription_En = dtItem.Rows[0]["ItemDescription_En"].ToString();
                item.UnitName = dtItem.Rows[0]["UnitName"].ToString();
                item.En_UnitName = dtItem.Rows[0]["En_UnitName"].ToString();
                // TryParse leaves bISVAT false for NULL or text other than True/False.
                bool bISVAT = false;
                bool.TryParse(dtItem.Rows[0]["ISVAT"].ToString(), out bISVAT);
                item.ISVAT = bISVAT;
            }
            return item;
        }
        /// <summary>
        /// Requires both the ID, written into the SQL as a quoted literal, and the ItemCode
        /// parameter to match. Only ID, code, description, units per pack, buy price and unit name
        /// are filled. An unmatched lookup returns an empty item.
        /// </summary>
        public Entity.item getItem(int ID, string ItemCode)
        {
            Entity.item item = new Entity.item();
            string Query = string.Format("select * from QItemsTable where ID = '{0}' and ItemCode = @ItemCode", ID);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@ItemCode", (object)ItemCode ?? ""));
            DataTable dtItem = helper.executeQuery(Query, lstParam);

            if (dtItem != null && dtItem.Rows.Count > 0)
            {

                item.ID = int.Parse(dtItem.Rows[0]["ID"].ToString());
                item.ItemCode = dtItem.Rows[0]["ItemCode"].ToString();
                item.ItemDescription = dtItem.Rows[0]["ItemDescription"].ToString();
                item.QtyinUnite = decimal.Parse(dtItem.Rows[0]["QtyinUnite"].ToString());
                item.ItemBPrice = decimal.Parse(dtItem.Rows[0]["itembprice"].ToString());
                item.UnitName = dtItem.Rows[0]["UnitName"].ToString();
            }
            return item;
        }
        /// <summary>
        /// Rows for the code are ordered by Expired ascending, so row 0 is the entry with the
        /// smallest Expired value. Stock is taken from that row's Qty alone and is not summed over
        /// the other rows.
        /// </summary>
        public Entity.item ItemQuery(string BARCODE)
        {
            Entity.item item = new Entity.item();
            string Query = "select * from QItemsTable where ItemCode = @BARCODE order by Expired";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@BARCODE", (object)BARCODE ?? ""));
            DataTable dtItem = helper.executeQuery(Query, lstParam);

            if (dtItem != null && dtItem.Rows.Count > 0)
            {
                item.ID             = int.Parse(dtItem.Rows[0]["ID"].ToString());
                item.QtyinUnite     = decimal.Parse(dtItem.Rows[0]["QtyinUnite"].ToString());
                item.ItemCode       = dtItem.Rows[0]["ItemCode"].ToString();
                if (dtItem.Rows[0]["itembprice"].ToString().Trim() != "")
                    item.ItemBPrice = decimal.Parse(dtItem.Rows[0]["itembprice"].ToString());
                else
                    item.ItemBPrice = 0;
                if (dtItem.Rows[0]["SalesPrice"].ToString().Trim() != "")
                    item.SalesPrice = decimal.Parse(dtItem.Rows[0]["SalesPrice"].ToString());
                else
                    item.SalesPrice = 0;
                if (dtItem.Rows[0]["MinSalesPrice"].ToString().Trim() != "")
                    item.MinPrice = decimal.Parse(dtItem.Rows[0]["MinSalesPrice"].ToString());
                else
                    item.MinPrice = 0;
                decimal _LC = 0;
                // A NULL or unparseable last cost leaves _LC at 0.
                decimal.TryParse(dtItem.Rows[0]["ItemLastCost"].ToString(), out _LC);
                item.ItemLastCost = _LC;
                item.ItemDescription = dtItem.Rows[0]["ItemDescription"].ToString();
                item.ItemDescription_En = dtItem.Rows[0]["ItemDescription_En"].ToString();
                item.UnitName = dtItem.Rows[0]["UnitName"].ToString();
                item.En_UnitName = dtItem.Rows[0]["En_UnitName"].ToString();
                bool bISVAT = false;
                bool.TryParse(dtItem.Rows[0]["ISVAT"].ToString(), out bISVAT);
                item.ISVAT = bISVAT;
                item.Expired = int.Parse(dtItem.Rows[0]["Expired"].ToString());
                decimal currentStock = 0;
                decimal.TryParse(dtItem.Rows[0]["Qty"].ToString(), out currentStock);
                item.Stock = currentStock;
                bool bLK = false;
                // LK is read the same way as ISVAT: anything other than True/False counts as
                // false.
                bool.TryParse(dtItem.Rows[0]["LK"].ToString(), out bLK);
                item.LK = bLK;
            }
            return item;
        }
        /// <summary>
        /// Combines the VBarcodes and VItems rows for the code with UNION ALL, so both views need
        /// matching column lists for select *. Descriptive fields come from whichever row the
        /// server returns first. Expired is the minimum over all rows, and Stock is the sum of
        /// Stock over the rows of warehouse WH_NO.
        /// </summary>
        public Entity.item ItemQueryN(string BARCODE, int WH_NO)
        {
            Entity.item item = new Entity.item();
            string Query = "select * from VBarcodes where itemcode = @BARCODE union all " +
                           "select * from VItems where itemcode = @BARCODE";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@BARCODE", (object)BARCODE ?? ""));
            DataTable dtItem = helper.executeQuery(Query, lstParam);

            if (dtItem != null && dtItem.Rows.Count > 0)
            {
                item.ID             = int.Parse(dtItem.Rows[0]["ID"].ToString());
                item.QtyinUnite     = decimal.Parse(dtItem.Rows[0]["QtyinUnite"].ToString());
                item.ItemCode       = dtItem.Rows[0]["ItemCode"].ToString();
                if (dtItem.Rows[0]["itembprice"].ToString().Trim() != "")
                    item.ItemBPrice = decimal.Parse(dtItem.Rows[0]["itembprice"].ToString());
                else
                    item.ItemBPrice = 0;
                if (dtItem.Rows[0]["SalesPrice"].ToString().Trim() != "")
                    item.SalesPrice = decimal.Parse(dtItem.Rows[0]["SalesPrice"].ToString());
                else
                    item.SalesPrice = 0;
                if (dtItem.Rows[0]["MinPrice"].ToString().Trim() != "")
                    item.MinPrice = decimal.Parse(dtItem.Rows[0]["MinPrice"].ToString());
                else
                    item.MinPrice = 0;
                decimal _LC = 0;
                decimal.TryParse(dtItem.Rows[0]["ItemLastCost"].ToString(), out _LC);
                item.ItemLastCost = _LC;
                item.ItemDescription = dtItem.Rows[0]["ItemDescription"].ToString();
                item.ItemDescription_En = dtItem.Rows[0]["ItemDescription_En"].ToString();
                item.UnitName = dtItem.Rows[0]["UnitName"].ToString();
                bool bService = false;
                bool.TryParse(dtItem.Rows[0]["isService"].ToString(), out bService);
                item.isService = bService;
                bool bISVAT = false;
                bool.TryParse(dtItem.Rows[0]["ISVAT"].ToString(), out bISVAT);
                item.ISVAT = bISVAT;
                // Field<int?> turns DBNull into null, and Min over nullable ints skips nulls and
                // returns null when none remain. Example: Expired values 5, null and 3 give 3; all
                // null leaves Expired unchanged.
                int? min = dtItem.AsEnumerable().Select(row => row.Field<int?>("Expired")).Where(date => date.HasValue).Min();
                if (min.HasValue) item.Expired = min.Value;
                // A DBNull cell gives "" through ToString, so RegisterNO becomes an empty string
                // in that case too.
                if (dtItem.Rows[0]["RegisterNO"] != null)
                    item.RegisterNO = dtItem.Rows[0]["RegisterNO"].ToString();
                else item.RegisterNO = "";
                // Filters the in-memory rows to warehouse WH_NO. Example: WH_NO = 2 keeps only
                // rows whose WH_NO column is 2.
                DataRow[] itemRows = dtItem.Select(string.Format("WH_NO = {0}", WH_NO));
                if(itemRows != null && itemRows.Length > 0)
                {
                    // Compute sums Stock over the same filter. Example: rows with WH_NO 2 and
                    // stock 4 and 6, plus a WH_NO 3 row with 10, give 10 for warehouse 2. With no
                    // matching rows, Stock is set to 0 without calling Compute.
                    decimal currentStock = Convert.ToDecimal(dtItem.Compute("SUM(Stock)", string.Format("WH_NO = {0}", WH_NO)));
                    item.Stock = currentStock;
                }
                else
                    item.Stock = 0;
                
                bool bLK = false;
                bool.TryParse(dtItem.Rows[0]["LK"].ToString(), out bLK);
                item.LK = bLK;


                // A NULL or non-integer TAX1 leaves Tax1 at 0.
                int Tax1 = 0;
                int.TryParse(dtItem.Rows[0]["TAX1"].ToString(), out Tax1);
                item.TAX1 = Tax1;

            }
            return item;
        }
        /// <summary>
        /// Same lookup and ordering as ItemQuery(string), but QtyinUnite is parsed with int.Parse
        /// and LK is not filled.
        /// </summary>
        public Entity.item ItemQueryExpire(string BARCODE)
        {
            Entity.item item = new Entity.item();
            string Query = "select * from QItemsTable where ItemCode = @BARCODE order by Expired";
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@BARCODE", (object)BARCODE ?? ""));
            DataTable dtItem = helper.executeQuery(Query, lstParam);

            if (dtItem != null && dtItem.Rows.Count > 0)
            {
                item.ID             = int.Parse(dtItem.Rows[0]["ID"].ToString());
                item.QtyinUnite     = int.Parse(dtItem.Rows[0]["QtyinUnite"].ToString());
                item.ItemCode       = dtItem.Rows[0]["ItemCode"].ToString();
                if (dtItem.Rows[0]["itembprice"].ToString().Trim() != "")
                    item.ItemBPrice = decimal.Parse(dtItem.Rows[0]["itembprice"].ToString());
                else
                    item.ItemBPrice = 0;
                if (dtItem.Rows[0]["SalesPrice"].ToString().Trim() != "")
                    item.SalesPrice = decimal.Parse(dtItem.Rows[0]["SalesPrice"].ToString());
                else
                    item.SalesPrice = 0;
                if (dtItem.Rows[0]["MinSalesPrice"].ToString().Trim() != "")
                    item.MinPrice = decimal.Parse(dtItem.Rows[0]["MinSalesPrice"].ToString());
                else
                    item.MinPrice = 0;
                decimal _LC = 0;
                decimal.TryParse(dtItem.Rows[0]["ItemLastCost"].ToString(), out _LC);
                item.ItemLastCost = _LC;
                item.ItemDescription = dtItem.Rows[0]["ItemDescription"].ToString();
                item.ItemDescription_En = dtItem.Rows[0]["ItemDescription_En"].ToString();
                item.UnitName = dtItem.Rows[0]["UnitName"].ToString();
                item.En_UnitName = dtItem.Rows[0]["En_UnitName"].ToString();
                bool bISVAT = false;
                bool.TryParse(dtItem.Rows[0]["ISVAT"].ToString(), out bISVAT);
                item.ISVAT = bISVAT;
                item.Expired = int.Parse(dtItem.Rows[0]["Expired"].ToString());
                decimal currentStock = 0;
                decimal.TryParse(dtItem.Rows[0]["Qty"].ToString(), out currentStock);
                item.Stock = currentStock;
            }
            return item;
        }
        public List<Entity.item> getItemsMinSalesPrice(string IDS)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            // numeric is true here, so each part goes through int.Parse, and a non-integer entry
            // throws before any query runs.
            string inList = BuildInList(IDS, "@ID", lstParam, true);
            string Query = "select ID,ItemCode,MinPrice as MinSalesPrice from VItems where ID in (" + inList + ") " +
                           "union all " +
                           "select ID,ItemCode,MinPrice as MinSalesPrice from VBarcodes where ID in (" + inList + ")";
            DataTable dt = helper.executeQuery(Query, lstParam);
            List<Entity.item> lstItems = new List<Entity.item>();
            for (int i =0;i< dt.Rows.Count; i++)
            {
                Entity.item itm = new Entity.item();
                itm.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                itm.ItemCode = dt.Rows[i]["ItemCode"].ToString();
                itm.MinPrice = decimal.Parse(dt.Rows[i]["MinSalesPrice"].ToString());
                lstItems.Add(itm);
            }
            return lstItems;
        }
        public List<Entity.item> FindItem(Entity.item itm)
        {
            string Query = "select * from QItemsTable where ";

            List<string> vQuery = new List<string>();
            List<SqlParameter> lstParam = new List<SqlParameter>();
            // ItemCode is trimmed before it is sent. The descriptions are only trimmed for the
            // emptiness check and are sent as typed.
            if (itm.ItemCode != null && itm.ItemCode.Trim() != "")
            {
                vQuery.Add("ItemCode = @ItemCode");
                lstParam.Add(new SqlParameter("@ItemCode", itm.ItemCode.Trim()));
            }
            if (itm.ItemDescription != null && itm.ItemDescription.Trim() != "")
            {
                vQuery.Add("ItemDescription like '%' + @ItemDescription + '%'");
                lstParam.Add(new SqlParameter("@ItemDescription", itm.ItemDescription));
            }
            if (itm.ItemDescription_En != null && itm.ItemDescription_En.Trim() != "")
            {
                vQuery.Add("ItemDescription_En like '%' + @ItemDescription_En + '%'");
                lstParam.Add(new SqlParameter("@ItemDescription_En", itm.ItemDescription_En));
            }
            // A SalesPrice of 0 means "no price filter"; any other value is written directly into
            // the SQL text as an exact-match condition.
            if (itm.SalesPrice != 0)
                vQuery.Add(string.Format("SalesPrice = {0}", itm.SalesPrice));
            // Joins the conditions in the order they were added, putting " and " before every
            // condition except the first.
            string FQuery = "";
            for (int i = 0; i < vQuery.Count; i++)
            {
                if (i != 0) FQuery += " and ";
                FQuery += vQuery[i];
            }
            if (FQuery == "") FQuery = "1 = 1";
            
            DataTable dtItem = helper.executeQuery(Query + FQuery, lstParam);
            List<Entity.item> vItem = new List<Entity.item>();
            for (int i = 0; i < dtItem.Rows.Count; i++)
            {
                Entity.item _item = new Entity.item();
                _item.ID = int.Parse(dtItem.Rows[i]["ID"].ToString());
                _item.ItemCode = dtItem.Rows[i]["ItemCode"].ToString();
                _item.ItemDescription = dtItem.Rows[i]["ItemDescription"].ToString();
                _item.ItemDescription_En = dtItem.Rows[i]["ItemDescription_En"].ToString();
                _item.QtyinUnite = decimal.Parse(dtItem.Rows[i]["QtyinUnite"].ToString());
                _item.UnitName = dtItem.Rows[i]["UnitName"].ToString();
                _item.En_UnitName = dtItem.Rows[i]["En_UnitName"].ToString();
                _item.SalesPrice = decimal.Parse(dtItem.Rows[i]["SalesPrice"].ToString());
                bool isVat = false;
                bool.TryParse(dtItem.Rows[i]["ISVAT"].ToString(), out isVat);
                _item.ISVAT = isVat;
                // VATPrice is SalesPrice multiplied by 1.15 when ISVAT is true, for example 100
                // becomes 115; otherwise it equals SalesPrice.
                if (isVat)
                {
                    _item.VATPrice = _item.SalesPrice * 1.15M;
                }
                else _item.VATPrice = _item.SalesPrice;
                vItem.Add(_item);
            }
            return vItem;
        }
        /// <summary>
        /// Builds its WHERE clause and maps rows exactly as FindItem does, but reads
        /// QItemsSearchView, so that view needs the same columns as QItemsTable.
        /// </summary>
        public List<Entity.item> ItemSearch(Entity.item itm)
        {
            string Query = "select * from QItemsSearchView  where ";

            List<string> vQuery = new List<string>();
            List<SqlParameter> lstParam = new List<SqlParameter>();
            if (itm.ItemCode != null && itm.ItemCode.Trim() != "")
            {
                vQuery.Add("ItemCode = @ItemCode");
                lstParam.Add(new SqlParameter("@ItemCode", itm.ItemCode.Trim()));
            }
            if (itm.ItemDescription != null && itm.ItemDescription.Trim() != "")
            {
                vQuery.Add("ItemDescription like '%' + @ItemDescription + '%'");
                lstParam.Add(new SqlParameter("@ItemDescription", itm.ItemDescription));
            }
            if (itm.ItemDescription_En != null && itm.ItemDescription_En.Trim() != "")
            {
                vQuery.Add("ItemDescription_En like '%' + @ItemDescription_En + '%'");
                lstParam.Add(new SqlParameter("@ItemDescription_En", itm.ItemDescription_En));
            }
            if (itm.SalesPrice != 0)
                vQuery.Add(string.Format("SalesPrice = {0}", itm.SalesPrice));
            string FQuery = "";
            for (int i = 0; i < vQuery.Count; i++)
            {
                if (i != 0) FQuery += " and ";
                FQuery += vQuery[i];
            }
            if (FQuery == "") FQuery = "1 = 1";

            DataTable dtItem = helper.executeQuery(Query + FQuery, lstParam);
            List<Entity.item> vItem = new List<Entity.item>();
            for (int i = 0; i < dtItem.Rows.Count; i++)
            {
                Entity.item _item = new Entity.item();
                _item.ID = int.Parse(dtItem.Rows[i]["ID"].ToString());
                _item.ItemCode = dtItem.Rows[i]["ItemCode"].ToString();
                _item.ItemDescription = dtItem.Rows[i]["ItemDescription"].ToString();
                _item.ItemDescription_En = dtItem.Rows[i]["ItemDescription_En"].ToString();
                _item.QtyinUnite = decimal.Parse(dtItem.Rows[i]["QtyinUnite"].ToString());
                _item.UnitName = dtItem.Rows[i]["UnitName"].ToString();
                _item.En_UnitName = dtItem.Rows[i]["En_UnitName"].ToString();
                _item.SalesPrice = decimal.Parse(dtItem.Rows[i]["SalesPrice"].ToString());
                bool isVat = false;
                bool.TryParse(dtItem.Rows[i]["ISVAT"].ToString(), out isVat);
                _item.ISVAT = isVat;
                if (isVat)
                {
                    _item.VATPrice = _item.SalesPrice * 1.15M;
                }
                else _item.VATPrice = _item.SalesPrice;
                vItem.Add(_item);
            }
            return vItem;
        }
        /// <summary>
        /// executeScalar returns the Qty of the first QQty row only, so when the item has several
        /// rows, for example one per Expired value, the others are ignored. No row or NULL gives 0.
        /// </summary>
        public decimal getItemQtyByID(int Item_ID)
        {
            string Query = string.Format("select Qty from QQty where Item_ID = {0}", Item_ID);
            object obj = helper.executeScalar(Query);
            if (obj != null && obj.ToString() != "")
                return decimal.Parse(obj.ToString());
            else
                return 0;
        }

        /// <summary>
        /// The string 'true' is converted by SQL Server to bit 1, so this selects scale items.
        /// There is no lk filter, so locked items are included.
        /// </summary>
        public List<Entity.item> listScaleItem()
        {
            List<Entity.item> lstEntities = new List<Entity.item>();
            DataTable dtItms = helper.executeQuery("select * from ItemsTable where scale = 'true'");

            for (int i = 0; i < dtItms.Rows.Count; i++)
            {
                Entity.item entity = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString())
                };
                lstEntities.Add(entity);
            }
            return lstEntities;
        }
        /// <summary>
        /// Sets both ItemBPrice and ItemLastCost to the same COST value for the item with this ID.
        /// </summary>
        public void UpdateITMCOST(int ID, decimal COST)
        {
            helper.executeCommand(String.Format("update ItemsTable set ItemBPrice = {0},ItemLastCost = {1} where ID = {2}", COST, COST, ID));
        }
        public DataTable ListItemsPrices(string Codes)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            string inList = BuildInList(Codes, "@Code", lstParam, false);
            return helper.executeQuery("select ItemCode,SalesPrice As Sales,ItemLastCost As LastPurchase,ItemBPrice As AveragePrice from ItemsTable where ItemCode in (" + inList + ")", lstParam);
        }
        /// <summary>
        /// Splits on commas that are outside single quotes. It keeps characters inside quotes,
        /// drops whitespace outside them, and drops the quote marks. Example: "'A, B', 12 ,'O''N'"
        /// becomes "A, B", "12" and "O'N". An unclosed quote keeps the rest of the input in one
        /// part.
        /// </summary>
        private static List<string> SplitValueList(string values)
        {
            List<string> parts = new List<string>();
            System.Text.StringBuilder current = new System.Text.StringBuilder();
            bool inQuote = false;
            for (int i = 0; i < values.Length; i++)
            {
                char c = values[i];
                if (c == '\'')
                {
                    // A doubled quote counts as a literal quote only inside a quoted run. Outside
                    // one, "''" just toggles the state twice, so a''b becomes "ab".
                    if (inQuote && i + 1 < values.Length && values[i + 1] == '\'')
                    {
                        current.Append('\'');
                        i++;
                    }
                    else
                        inQuote = !inQuote;
                }
                else if (!inQuote && c == ',')
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else if (inQuote || !char.IsWhiteSpace(c))
                    current.Append(c);
            }
            // The final part is added after the loop, so the result always has at least one entry.
            // Empty input gives one "", and a trailing comma adds a "" at the end.
            parts.Add(current.ToString());
            return parts;
        }
        private static string BuildInList(string values, string prefix, List<SqlParameter> lstParam, bool numeric)
        {
            List<string> names = new List<string>();
            foreach (string part in SplitValueList(values ?? ""))
            {
                if (part == "") continue;
                string name = prefix + names.Count;
                lstParam.Add(numeric ? new SqlParameter(name, int.Parse(part)) : new SqlParameter(name, part));
                names.Add(name);
            }
            return names.Count > 0 ? string.Join(",", names) : "NULL";
        }
        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal, for
        /// example O'Neil becomes O''Neil; null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Takes Items_Price from the QItemQtyOperations row for this item, with Operation_ID 1 or
        /// 8, whose Transaction_Dates equals the latest such date in QTransactionDetails. If
        /// several rows share that date, executeScalar returns the first. When that gives 0, it
        /// falls back to ItemLastCost from ItemsTable.
        /// </summary>
        public decimal LastPrice(int ItemID)
        {
            object obj = helper.executeScalar(String.Format("select Items_Price from QItemQtyOperations where (Operation_ID = 1 or Operation_ID=8) and Item_ID = {0} and Transaction_Dates = (SELECT Max(QTransactionDetails.Transaction_Dates) AS MDate FROM QTransactionDetails WHERE ((((QTransactionDetails.Operation_ID)= 1) or (QTransactionDetails.Operation_ID)=8) AND ((QTransactionDetails.Item_ID)={1})))", ItemID, ItemID));
            decimal Price = 0;
            // DBNull gives "", so TryParse fails and leaves Price at 0, which sends the method to
            // the fallback.
            if (obj != null)
                decimal.TryParse(obj.ToString(), out Price);
            // A recorded price of exactly 0 also triggers the fallback, in the same way as a
            // missing one.
            if (Price == 0)
            {
                obj = helper.executeScalar(string.Format("select ItemLastCost from ItemsTable where  ID = {0}", ItemID));
                if (obj != null)
                    decimal.TryParse(obj.ToString(), out Price);
            }
            return Price;
        }
        public DataTable getAllITM()
        {
            return helper.executeQuery("select ID,itemcode,itemdescription,ItemDescription_En,qtyinunite,salesprice,Expired from qitemstable");
        }
        /// <summary>
        /// Returns every qitemstable row with the given code (null is treated as ""), with the
        /// table named ITMIFNO.
        /// </summary>
        public DataTable getItemInfo(string CODE)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@CODE", (object)CODE ?? ""));
            DataTable dtStk = helper.executeQuery("select * from qitemstable where ItemCode = @CODE", lstParam);
            dtStk.TableName = "ITMIFNO";
            return dtStk;
        }
        /// <summary>
        /// Runs the same code lookup as getItemInfo and gives the table the same ITMIFNO name.
        /// </summary>
        public DataTable getItemStock(int WH_NO,string CODE)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@CODE", (object)CODE ?? ""));
            DataTable dtStk = helper.executeQuery("select * from qitemstable where ItemCode = @CODE", lstParam);
            dtStk.TableName = "ITMIFNO";
            return dtStk;
        }
        /// <summary>
        /// Returns the item's QQty rows with positive Qty, earliest Expired first.
        /// </summary>
        public DataTable getItemExpireation(int ItemID)
        {
            return helper.executeQuery(string.Format("select Qty,Expired from QQty where Item_ID = {0} and  Qty > 0  order by Expired ", ItemID));
        }
        
        public decimal getItemStock(int ITMID)
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();
            lstParams.Add(new SqlParameter("@ITMID", ITMID));
            SqlParameter retParam = new SqlParameter();
            retParam.ParameterName = "@STOCK";
            retParam.SqlDbType = SqlDbType.Float;
            retParam.Direction = ParameterDirection.Output;
            lstParams.Add(retParam);
            helper.getValueProcedure("getItemStock", lstParams);
            object obj = retParam.Value;
            if (obj != null && obj.ToString() != "")
                return decimal.Parse(obj.ToString());
            else
                return 0;
        }
        /// <summary>
        /// Same as the one-argument version but calls getWHItemStock for a single warehouse; an
        /// unparseable output also gives 0 through TryParse.
        /// </summary>
        public decimal getItemStock(int WH_NO,int ITMID)
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();
            lstParams.Add(new SqlParameter("@WH_NO", WH_NO));
            lstParams.Add(new SqlParameter("@ITMID", ITMID));
            SqlParameter retParam = new SqlParameter();
            retParam.ParameterName = "@STOCK";
            retParam.SqlDbType = SqlDbType.Float;
            retParam.Direction = ParameterDirection.Output;
            lstParams.Add(retParam);
            helper.getValueProcedure("getWHItemStock", lstParams);
            object obj = retParam.Value;
            decimal stock = 0;
            if (obj != null && obj.ToString() != "")
            {
                decimal.TryParse(obj.ToString(),out stock);
                return stock;
            }
            else
                return 0;
        }
        

        public decimal getItemPreviousStock(int WH_NO,int ITMID,int FDate)
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();
            lstParams.Add(new SqlParameter("@WH_NO", WH_NO));
            lstParams.Add(new SqlParameter("@ITMID", ITMID));
            lstParams.Add(new SqlParameter("@FDate", FDate));
            SqlParameter retParam = new SqlParameter();
            retParam.ParameterName = "@STOCK";
            retParam.SqlDbType = SqlDbType.Float;
            retParam.Direction = ParameterDirection.Output;
            lstParams.Add(retParam);
            helper.getValueProcedure("getWHItemPrevStock", lstParams);

            object obj = retParam.Value;
            if (obj != null && obj.ToString() != "")
                return decimal.Parse(obj.ToString());
            else
                return 0;
        }
        public Entity.item Find_Item(string BARCODE)
        {
            List<SqlParameter> lstPrms = new List<SqlParameter>();
            lstPrms.Add(new SqlParameter("@BARCODE", BARCODE));
            SqlParameter pID = new SqlParameter("@ID", SqlDbType.Int);
            pID.Direction = ParameterDirection.Output;
            lstPrms.Add(pID);
            SqlParameter pName = new SqlParameter("@ITMNAME", SqlDbType.NVarChar);
            pName.Direction = ParameterDirection.Output;
            // Size -1 declares the nvarchar output as nvarchar(max), so the text returned is not
            // cut to a fixed length.
            pName.Size = -1;
            lstPrms.Add(pName);
            SqlParameter pCode = new SqlParameter("@ITMCODE", SqlDbType.NVarChar);
            pCode.Direction = ParameterDirection.Output;
            pCode.Size = -1;
            lstPrms.Add(pCode);
            SqlParameter pUName = new SqlParameter("@UNTNAME", SqlDbType.NVarChar);
            pUName.Direction = ParameterDirection.Output;
            pUName.Size = -1;
            lstPrms.Add(pUName);
            SqlParameter pSP = new SqlParameter("@SALESPRIC", SqlDbType.Decimal);
            pSP.Direction = ParameterDirection.Output;
            lstPrms.Add(pSP);
            SqlParameter pCNT = new SqlParameter("@QTYCNT", SqlDbType.Decimal);
            pCNT.Direction = ParameterDirection.Output;
            lstPrms.Add(pCNT);
            SqlParameter pCost = new SqlParameter("@COSTPRIC", SqlDbType.Decimal);
            pCost.Direction = ParameterDirection.Output;
            lstPrms.Add(pCost);
            SqlParameter pISVAT = new SqlParameter("@ISVAT", SqlDbType.Bit);
            pISVAT.Direction = ParameterDirection.Output;
            lstPrms.Add(pISVAT);
            SqlParameter pStock = new SqlParameter("@STOCK", SqlDbType.Float);
            pStock.Direction = ParameterDirection.Output;
            lstPrms.Add(pStock);
            SqlParameter pExpired = new SqlParameter("@EXPIRED", SqlDbType.Int);
            pExpired.Direction = ParameterDirection.Output;
            lstPrms.Add(pExpired);
            helper.executeProcedure("FindItem", lstPrms);
            int iID = int.Parse(pID.Value.ToString());
            Entity.item itm = null;
            if (iID > 0)
            {
                itm = new Entity.item();
                itm.ID = iID;
                itm.ItemDescription = pName.Value.ToString();
                itm.UnitName = pUName.Value.ToString();
                itm.ItemCode = pCode.Value.ToString();
                itm.QtyinUnite = (decimal)(pCNT.Value);
                itm.SalesPrice = (decimal)(pSP.Value);
                itm.ItemLastCost = (decimal)pCost.Value;
                // @STOCK is declared Float and arrives as a double, so it goes through
                // Convert.ToDecimal instead of a direct unboxing cast.
                itm.Stock = Convert.ToDecimal(pStock.Value);
                itm.ISVAT = (bool)pISVAT.Value;
            }

            return itm;
        }
        /// <summary>
        /// Returns the ID and trimmed code of every item, locked ones included.
        /// </summary>
        public List<Entity.ItemStruct> listAllItems()
        {
            DataTable dtItems = helper.executeQuery("select ID,itemcode from ItemsTable");
            List<Entity.ItemStruct> lstItms = new List<Entity.ItemStruct>();
            foreach (DataRow dr in dtItems.Rows)
            {
                Entity.ItemStruct its = new Entity.ItemStruct();
                its.ItemID = int.Parse(dr["ID"].ToString());
                its.ItemCode = dr["itemcode"].ToString().Trim();
                lstItms.Add(its);
            }
            return lstItms;
        }

        /// <summary>
        /// Points every TransactionsDetailsTable row that has Source's ID and trimmed code at
        /// Target's ID, trimmed code and description, and returns executeCommand's result. Text
        /// values pass through SqlText so embedded quotes survive. A null code on either item
        /// throws at Trim.
        /// </summary>
        public int ReplaceItemTransactions(Entity.item Source, Entity.item Target)
        {
            
            string Query = String.Format("update TransactionsDetailsTable set Item_ID = {0},Item_Code = '{1}',ITMNAME= '{2}' " +
                                         "where Item_ID = {3} and Item_Code = '{4}'", Target.ID, SqlText(Target.ItemCode.Trim()), SqlText(Target.ItemDescription),
                                         Source.ID, SqlText(Source.ItemCode.Trim()));
            return helper.executeCommand(Query);
        }
        /// <summary>
        /// Sets both SalesPrice and MinPrice to NewPrice on the item. It then sets untspric and
        /// untmspric on the barcodesTable row with the same ID and this barcode, and returns the
        /// sum of the two command results. When itmcode is not a barcode row, the second update
        /// matches nothing.
        /// </summary>
        public int Update_Sales_Price(int Item_ID,string itmcode, decimal NewPrice)
        {
            int iRet = 0;
            iRet += helper.executeCommand(String.Format("update ItemsTable set SalesPrice = {0},MinPrice = {1} where ID = {2}",NewPrice,NewPrice, Item_ID));
            iRet += helper.executeCommand(String.Format("update barcodesTable set untspric = {0},untmspric = {1} where ID = {2} and  barcode = '{3}'", NewPrice, NewPrice, Item_ID, SqlText(itmcode.Trim())));
            return iRet;
        }
        
        /// <summary>
        /// Returns only the four price fields of the item with this ID, each set to 0 when NULL or
        /// unparseable, or null when no row exists.
        /// </summary>
        public Entity.item getItemCost(int Item_ID)
        {
            DataTable dtItems = helper.executeQuery(string.Format("Select SalesPrice,MinPrice,ItemBPrice, ItemLastCost from ItemsTable where ID = {0}", Item_ID));
            Entity.item item = null;
            if (dtItems != null && dtItems.Rows.Count > 0)
            {
                item = new Entity.item();
                decimal iBP = 0;
                decimal iLC = 0;
                decimal SP = 0;
                decimal MSP = 0;
                decimal.TryParse(dtItems.Rows[0]["ItemBPrice"].ToString(), out iBP);
                decimal.TryParse(dtItems.Rows[0]["ItemLastCost"].ToString(), out iLC);
                decimal.TryParse(dtItems.Rows[0]["SalesPrice"].ToString(), out SP);
                decimal.TryParse(dtItems.Rows[0]["MinPrice"].ToString(), out MSP);
                item.ItemBPrice = iBP;
                item.ItemLastCost = iLC;
                item.SalesPrice = SP;
                item.MinPrice = MSP;
            }
            return item;
        }
        /// <summary>
        /// Gets the prices from the GetItemCostByBarcode procedure and stores its Untrate column in
        /// QtyinUnite; missing values become 0 and no row gives null.
        /// </summary>
        public Entity.item getItemCost(string Barcode)
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();
            lstParam.Add(new SqlParameter("@Barcode", Barcode));
            DataTable dtItems = helper.executeReportProcedure("GetItemCostByBarcode", lstParam);
            Entity.item item = null;
            if (dtItems != null && dtItems.Rows.Count > 0)
            {
                item = new Entity.item();
                decimal Untrate = 0;
                decimal iBP = 0;
                decimal iLC = 0;
                decimal SP = 0;
                decimal MSP = 0;
                decimal.TryParse(dtItems.Rows[0]["ItemBPrice"].ToString(), out iBP);
                decimal.TryParse(dtItems.Rows[0]["ItemLastCost"].ToString(), out iLC);
                decimal.TryParse(dtItems.Rows[0]["SalesPrice"].ToString(), out SP);
                decimal.TryParse(dtItems.Rows[0]["MinPrice"].ToString(), out MSP);
                decimal.TryParse(dtItems.Rows[0]["Untrate"].ToString(), out Untrate);
                item.ItemBPrice = iBP;
                item.ItemLastCost = iLC;
                item.SalesPrice = SP;
                item.MinPrice = MSP;
                item.QtyinUnite = Untrate;

            }
            return item;
        }
        /// <summary>
        /// Lists base items and their barcode rows together as anonymous objects holding raw cell
        /// values, so DBNull can appear. In the barcode half, the cost columns are multiplied by
        /// untrate, for example ItemBPrice 2 with untrate 12 gives 24. Because UNION ALL takes its
        /// column names from the first SELECT, untaname, untename, untrate and untspric come out as
        /// UnitName, En_UnitName, QtyinUnite and SalesPrice.
        /// </summary>
        public List<object> ListItemsAll()
        {
            List<object> lstItems = new List<object>();
            string Query = @"SELECT ItemsTable.ID,ItemsTable.ItemCode, ItemsGroupsTable.ItemGroupName, ItemsGroupsTable.En_ItemGroupName, ItemsTable.ItemDescription, ItemsTable.ItemDescription_En, UnitsTable.UnitName, UnitsTable.En_UnitName, ItemsTable.QtyinUnite, ItemsTable.SalesPrice, ItemsTable.ItemBPrice, ItemsTable.ItemLastCost,ISVAT FROM            ItemsTable LEFT OUTER JOIN                           UnitsTable ON ItemsTable.UnitID = UnitsTable.ID LEFT OUTER JOIN       ItemsGroupsTable ON ItemsTable.GroupID = ItemsGroupsTable.ID union all  SELECT        ItemsTable.ID,barcodesTable.barcode AS ItemCode, ItemsGroupsTable.ItemGroupName, ItemsGroupsTable.En_ItemGroupName, ItemsTable.ItemDescription, ItemsTable.ItemDescription_En,                          barcodesTable.untaname, barcodesTable.untename, barcodesTable.untrate, barcodesTable.untspric, ItemsTable.ItemBPrice * barcodesTable.untrate AS ItemBPrice,                          ItemsTable.ItemLastCost * barcodesTable.untrate AS ItemLastCost,ISVAT  FROM            ItemsTable  INNER JOIN   barcodesTable ON ItemsTable.ID = barcodesTable.ID LEFT OUTER JOIN   ItemsGroupsTable ON ItemsTable.GroupID = ItemsGroupsTable.ID";

            DataTable dt = helper.executeQuery(Query);

            foreach(DataRow row in dt.Rows)
                lstItems.Add(new
                {
                    ID = row["ID"],
                    ITMCODE = row["ItemCode"],
                    ItemGroupName = row["ItemGroupName"],
                    En_ItemGroupName = row["En_ItemGroupName"],
                    ItemDescription = row["ItemDescription"],
                    ItemDescription_En = row["ItemDescription_En"],
                    UnitName = row["UnitName"],
                    En_UnitName = row["En_UnitName"],
                    QtyinUnite = row["QtyinUnite"],
                    SalesPrice = row["SalesPrice"],
                    ItemBPrice = row["ItemBPrice"],
                    ItemLastCost = row["ItemLastCost"],
                    ISVAT = row["ISVAT"]
                });
            return lstItems;
        }
        /// <summary>
        /// Maps every row of ItemsTable, locked items included, through getList.
        /// </summary>
        public List<Entity.item> getItemsTable()
        {
            string Query = @"SELECT  * from ItemsTable";

            DataTable dt = helper.executeQuery(Query);
            return getList(dt);
        }
        /// <summary>
        /// Stores the online ID assigned to the item; Online_Pic_ID is updated separately by
        /// Update_Online_Pic_ID.
        /// </summary>
        public int Update_Online_ID(Entity.item itm)
        {
            return helper.executeCommand(String.Format("update ItemsTable set Online_ID = {0} where ID = {1}", itm.Online_ID, itm.ID));
        }
        public int Update_Online_Pic_ID(Entity.item itm)
        {
            return helper.executeCommand(String.Format("update ItemsTable set Online_Pic_ID = {0} where ID = {1}", itm.Online_Pic_ID, itm.ID));
        }
        /// <summary>
        /// Joins each unlocked item of the group to its unit so that UnitName can be filled. Items
        /// whose UnitID has no UnitsTable row are left out by the inner join.
        /// </summary>
        public List<Entity.item> listItemByGroup(int GroupID)
        {
            List<Entity.item> lstEntities = new List<Entity.item>();
            DataTable dtItms = helper.executeQuery(string.Format("select * from ItemsTable i,UnitsTable u where i.UnitID = u.ID and  lk = 0 and GroupID = {0} ",GroupID));

            for (int i = 0; i < dtItms.Rows.Count; i++)
            {
                Entity.item entity = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString()),
                    UnitName= dtItms.Rows[i]["UnitName"].ToString().Trim(),
                    ISVAT = bool.Parse(dtItms.Rows[i]["ISVAT"].ToString().Trim()),
                };
                lstEntities.Add(entity);
            }
            return lstEntities;

        }
        public List<Entity.item> listItemByType(bool IsProductionItem)
        {
            List<Entity.item> lstEntities = new List<Entity.item>();
            // The bool is formatted as 'True' or 'False', which SQL Server converts to bit 1 or 0.
            // For example, true selects the unlocked items with IsProductionItem = 1.
            DataTable dtItms = helper.executeQuery(string.Format("select * from ItemsTable i,UnitsTable u where i.UnitID = u.ID and  lk = 0 and IsProductionItem = '{0}'", IsProductionItem));

            for (int i = 0; i < dtItms.Rows.Count; i++)
            {
                Entity.item entity = new Entity.item
                {
                    ID = int.Parse(dtItms.Rows[i]["ID"].ToString()),
                    GroupID = int.Parse(dtItms.Rows[i]["GroupID"].ToString()),
                    ItemCode = dtItms.Rows[i]["ItemCode"].ToString(),
                    ItemDescription = dtItms.Rows[i]["ItemDescription"].ToString(),
                    ItemDescription_En = dtItms.Rows[i]["ItemDescription_En"].ToString(),
                    MinPrice = decimal.Parse(dtItms.Rows[i]["MinPrice"].ToString()),
                    SalesPrice = decimal.Parse(dtItms.Rows[i]["SalesPrice"].ToString()),
                    UnitName = dtItms.Rows[i]["UnitName"].ToString().Trim(),
                    ISVAT = bool.Parse(dtItms.Rows[i]["ISVAT"].ToString().Trim()),
                };
                lstEntities.Add(entity);
            }
            return lstEntities;

        }
    }
}
