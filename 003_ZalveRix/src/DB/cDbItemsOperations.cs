/*
 * Reads and writes item data in a SQL Server database: units, item rows, prices, extra codes,
 * barcode units, change logs and the numbering of new codes. Each query method follows the same
 * path. It opens the connection inherited from cDB and builds a SqlCommand into the shared cmd
 * field, plus an adapter into adapt when it returns a table. It then executes and closes the
 * connection in a finally block. A SqlException goes to DBL.ErrorLog.ErrLog, and the method
 * returns its starting value, such as an empty DataTable, 0 or false. Because cmd and adapt are
 * instance fields that every call reassigns, calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

namespace ZalveRix.DB
{
    /// <summary>
    /// Each public query opens and closes its own connection, so callers do not need to call
    /// GConnect before using them.
    /// </summary>
    class cDbItemsOperations :cDB
    {
        /// <summary>
        /// Public wrapper around the inherited Connect, for callers outside the class that need the
        /// connection opened directly.
        /// </summary>
        public void GConnect()
        {
            Connect();
        }
        /// <summary>
        /// Public wrapper around the inherited disConnect, pairing with GConnect.
        /// </summary>
        public void GDiconnect()
        {
            disConnect();
        }

        /// <summary>
        /// Returns ID and unit name for units whose SmallestUnit flag matches IsSmallestUnit: the
        /// Arabic UnitName column for Lang 'A' and En_UnitName for 'E'. The bool is written as
        /// 'True' or 'False' in quotes, which SQL Server converts to bit 1 or 0.
        /// </summary>
        public DataTable GetUnits(bool IsSmallestUnit, char Lang)
        {
            
       
            Connect();
          
            string SQL="";
            DataTable DTable = new DataTable();
            // Any Lang other than 'A' or 'E' leaves SQL empty. Fill then throws
            // InvalidOperationException, which the SqlException handler does not catch, though
            // finally still closes the connection.
            switch (Lang)
            {
                case 'A':// Arabic Names
                     SQL = string.Format("Select ID,UnitName from UnitsTable where SmallestUnit= '{0}'", IsSmallestUnit);
                    break;
                case 'E':
                     SQL=string.Format("Select ID,En_UnitName from UnitsTable where SmallestUnit= '{0}'", IsSmallestUnit);
                    break;
          
            }
            // cmd and adapt are the inherited shared fields, so this call replaces whatever
            // command an earlier call left there.
            cmd = new SqlCommand(SQL, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        /// <summary>
        /// Counts the transaction detail rows that reference the item, so a nonzero result means
        /// the item has been used. COUNT always yields one row, so ExecuteScalar returns a number;
        /// 0 also comes back after a logged SqlException.
        /// </summary>
        public int getItemOperationCount(int ID)
        {
            Connect();
            string SQL = "";
            DataTable DTable = new DataTable();
             SQL = "Select Count(ID) from TransactionsDetailsTable where Item_ID  =" + ID.ToString();
            cmd = new SqlCommand(SQL, con);
            adapt = new SqlDataAdapter();
            int Count = 0;
            try
            {
                int.TryParse(cmd.ExecuteScalar().ToString(), out Count);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return Count;
        }



        /// <summary>
        /// Reads SalesPrice from QItemsTable for an exact code match; a null code is searched as
        /// the empty string.
        /// </summary>
        public decimal getItemPrice(string code)
        {


            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select SalesPrice from QItemsTable where ItemCode  = @ItemCode";
            Connect();
            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@ItemCode", code ?? "");
            adapt = new SqlDataAdapter();
            decimal Price=0;
            try
            {
                // Convert.ToString turns a missing row (null) or a NULL price (DBNull) into "".
                // TryParse then fails and Price stays 0, while a stored 12.50 parses back to
                // 12.50.
                decimal.TryParse(Convert.ToString(cmd.ExecuteScalar()), out Price);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }


            return Price;
        }


        public Entity.item getItemInfo(string code)
        {
            Entity.item i = new Entity.item();
            return i; 
        }



        /// <summary>
        /// Writes one row to stPricLogs recording an item's old and new sales and minimum prices,
        /// which arrive as strings. item_ID, usr_id and moddat are formatted into the SQL text; the
        /// code, the four prices and modtime are bound as parameters, with null becoming "".
        /// </summary>
        public int addPricLog(
           int item_ID ,  string itmcode ,
           string oldpric ,   string newpric ,
           string oldmpric ,   string newmprc ,
            int usr_id  ,   int moddat,  string modtime )
        {




            Connect();

            string sql = string.Format("Insert into stPricLogs (item_ID ,itmcode ,oldpric ,newpric ,oldmpric ,newmprc ,usr_id  ,moddat,modtime ) values ({0},@itmcode,@oldpric,@newpric,@oldmpric,@newmprc,{1},{2},@modtime)",item_ID,usr_id,moddat);
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@itmcode", itmcode ?? "");
            cmd.Parameters.AddWithValue("@oldpric", oldpric ?? "");
            cmd.Parameters.AddWithValue("@newpric", newpric ?? "");
            cmd.Parameters.AddWithValue("@oldmpric", oldmpric ?? "");
            cmd.Parameters.AddWithValue("@newmprc", newmprc ?? "");
            cmd.Parameters.AddWithValue("@modtime", modtime ?? "");
            int ret=0;
            try
            {
                cmd.ExecuteNonQuery();
           
               

            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            catch {
                ret = 0;
            }
            finally
            {
                disConnect();
            }
            return ret;
        }

        /// <summary>
        /// Writes one row to stDescLogs with an item's old and new description, following the same
        /// pattern as addPricLog: ints go into the SQL text, and strings go in as parameters with
        /// null becoming "".
        /// </summary>
        public int addDescLog(
           int item_ID, string itmcode,
           string Old_Desc, string NewDesc, 
           int usr_id, int moddat, string modtime)
        {




            Connect();

            string sql = string.Format("Insert into stDescLogs (item_ID ,itmcode ,Old_Desc,New_Desc,usr_id,moddat,modtime ) values ({0},@itmcode,@Old_Desc,@New_Desc,{1},{2},@modtime)", item_ID, usr_id, moddat);
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@itmcode", itmcode ?? "");
            cmd.Parameters.AddWithValue("@Old_Desc", Old_Desc ?? "");
            cmd.Parameters.AddWithValue("@New_Desc", NewDesc ?? "");
            cmd.Parameters.AddWithValue("@modtime", modtime ?? "");
            int ret = 0;
            try
            {
                cmd.ExecuteNonQuery();



            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            catch
            {
                ret = 0;
            }
            finally
            {
                disConnect();
            }
            return ret;
        }
        /// <summary>
        /// Reads price-change rows from QstPriceLogs, which adds ItemDescription and Full_Name to
        /// the logged columns. BETWEEN is inclusive at both ends: From 5 and To 9 return rows with
        /// moddat 5 through 9, and From greater than To returns none.
        /// </summary>
        public DataTable getPricLog(int From,int To)
        {
            Connect();

            string sql = "";
            

            DataTable tbl = new DataTable();
            sql = string.Format("Select item_ID,itmcode,ItemDescription,oldpric,newpric,oldmpric,newmprc,Full_Name,moddat,modtime from QstPriceLogs where  moddat between  {0} and {1}", From,To);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
           
            finally
            {
                disConnect();
            }
            return tbl;
        }
        /// <summary>
        /// Reads description-change rows from QstDescLogs for moddat between From and To inclusive,
        /// as getPricLog does for prices.
        /// </summary>
        public DataTable getDescLog(int From, int To)
        {
            Connect();

            string sql = "";
            DataTable tbl = new DataTable();
            sql = string.Format("Select item_ID,itmcode,Old_Desc,New_Desc,Full_Name,moddat,modtime from QstDescLogs  where moddat between {0} and {1}",From,To);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return tbl;
        }

        /// <summary>
        /// Inserts an item row and returns its new ID, read back by code, or 0 if the insert or the
        /// read-back fails. Code, both descriptions and the note are parameters; group, unit,
        /// quantity, prices, minimum quantity and supplier are written into the SQL text.
        /// </summary>
        public int AddNewItem(
            string ItemCode, 
            int GroupID,
            int UnitID, 
            int QtyinUnite, 
            string Description,
            string Description_En,
            decimal PurchasePrice,
            decimal ItemPrice,
            decimal SalesPrice, 
            decimal MinPrice,
            int MinQty, 
            bool  UQtyAlarm,
            string Note , 
            int  Sup_ID,
            decimal HSPrice,
            decimal HMPrice)
        {


           


            Connect();

            string sql = "Insert into ItemsTable (ItemCode,GroupID,UnitID,QtyinUnite,ItemDescription,ItemDescription_En,PurchasePrice,ItemPrice,SalesPrice,MinPrice,"
                + "ItemMinQty,UQtyAlarm,ItemNote,Sup_ID,HSPrice,HMPrice) values ";
            // UQtyAlarm is quoted as 'True' or 'False' for the bit column, as in GetUnits.
            sql += " (@ItemCode," + GroupID.ToString() + "," + UnitID.ToString() + "," + QtyinUnite.ToString() + ",@Description,@Description_En," + PurchasePrice.ToString()
                + "," + ItemPrice.ToString()
                + "," + SalesPrice.ToString() + "," + MinPrice.ToString()
                + "," + MinQty.ToString() + ",'" + UQtyAlarm.ToString() + "',@Note," + Sup_ID.ToString() +","+ HSPrice.ToString() 
                + "," + HMPrice.ToString()+ ")";
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            cmd.Parameters.AddWithValue("@Description", Description ?? "");
            cmd.Parameters.AddWithValue("@Description_En", Description_En ?? "");
            cmd.Parameters.AddWithValue("@Note", Note ?? "");
            int ret = 0;
            try
            {
                cmd.ExecuteNonQuery();
                // The new ID is found by selecting on ItemCode over the same open connection. If
                // several rows share the code, ExecuteScalar gives the ID from the first row
                // returned.
                sql = "Select ID from ItemsTable where ItemCode = @ItemCode";
                cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
                ret = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            catch
            {
                ret = 0;
            }
            finally
            {
                disConnect();
            }
            return  ret;
        }

        /// <summary>
        /// Overwrites the editable fields of the row with the given ID, including its ItemCode.
        /// QtyinUnite is left unchanged, ItemPrice receives the same value as PurchasePrice, and an
        /// ID that matches no row updates nothing without error.
        /// </summary>
        public void UpdateExistedItem(int ItemID,string ItemCode,int GroupID, int UnitID ,
            string Description,string Description_En, decimal PurshasePrice,
            decimal SalesPrice,decimal MinPrice,int MinQty,bool UQtyAlarm, string Note, int Sup_ID ,
            decimal  HSPrice,decimal  HMPrice)
        {
            Connect();

            string sql = "update ItemsTable set ItemCode = @ItemCode,GroupID=" + GroupID.ToString() + ",UnitID = " + UnitID.ToString()
                + ",ItemDescription=@Description, ItemDescription_En = @Description_En,PurchasePrice = " + PurshasePrice.ToString()
                + ",ItemPrice = " + PurshasePrice.ToString() + ",SalesPrice =" + SalesPrice.ToString() + ",MinPrice=" + MinPrice.ToString()
                + ",ItemMinQty=" + MinQty.ToString() + ", ItemNote=@Note,UQtyAlarm='" + UQtyAlarm.ToString() + "',Sup_ID = " + Sup_ID.ToString()+ 
                ",HSPrice = " + HSPrice.ToString()
                + " ,HMPrice =  " + HMPrice.ToString()
                + " where ID = " + ItemID.ToString();
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            cmd.Parameters.AddWithValue("@Description", Description ?? "");
            cmd.Parameters.AddWithValue("@Description_En", Description_En ?? "");
            cmd.Parameters.AddWithValue("@Note", Note ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
   
        }
      
        /// <summary>
        /// Contains-match on the item code in QItemsTable. "12" becomes "%12%" and matches codes
        /// such as A120 and 312, while a null code gives "%%", which matches every non-null code.
        /// Any % or _ inside the code acts as a LIKE wildcard here.
        /// </summary>
        public DataTable ItemSearch(string ItemCode)
        {
 
            Connect();
            
            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice from QItemsTable where ItemCode like @ItemCode";
            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@ItemCode", "%" + ItemCode + "%");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }
        /// <summary>
        /// Returns all ItemsTable columns for rows whose code equals ItemCode exactly; the table is
        /// empty when none match.
        /// </summary>
        public DataTable ItemByCode(string ItemCode)
        {

            Connect();

            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select * from ItemsTable where ItemCode = @ItemCode";
            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }
       
        /// <summary>
        /// Same exact-code lookup against QItemsTable, which carries joined columns such as
        /// UnitName seen in ItemSearch.
        /// </summary>
        public DataTable ItemQuery(string ItemCode)
        {
            Connect();

            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select * from QItemsTable where ItemCode = @ItemCode";
            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }
        /// <summary>
        /// Lang is an int compared with char constants, so callers pass 'A' (65) or 'E' (69), which
        /// convert implicitly. 'E' only switches the unit column to En_UnitName; both match the
        /// keyword against ItemDescription. Any other value leaves SQL empty, and Fill throws as in
        /// GetUnits.
        /// </summary>
        public DataTable ItemSearchByDescription(string Keyword, int Lang)
        {

            Connect();

            string SQL = "";
            DataTable DTable = new DataTable();
            switch (Lang)
            {
                case 'A':// Arabic Names
                    SQL = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like @Keyword";
                    break;
                case 'E':
                    SQL = "Select ID,ItemCode,ItemDescription,En_UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like @Keyword";
                    break;

            }
            cmd = new SqlCommand(SQL, con);
            // The keyword is wrapped in % for a contains match, so a null keyword gives "%%".
            cmd.Parameters.AddWithValue("@Keyword", "%" + Keyword + "%");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        public DataTable ItemAutoSearch(string Keyword, int Lang)
        {

            Connect();

            string SQL = "";
            DataTable DTable = new DataTable();
            switch (Lang)
            {
                case 'A':// Arabic Names
                    SQL = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like @Keyword or ItemCode like @Keyword";
                    break;
                case 'E':
                    SQL = "Select ID,ItemCode,ItemDescription,En_UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like @Keyword or ItemCode like @Keyword";
                    break;
            }
            

            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@Keyword", "%" + Keyword.Trim() + "%");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        /// <summary>
        /// Builds one filter from whichever inputs are set and applies the same filter to both the
        /// VBarcodes and VItems views. The results are joined with UNION ALL, so an item can appear
        /// once from each view. Each optional condition is left out at its neutral value: a blank
        /// name, Price 0, GroupID 0 or WH_NO 0.
        /// </summary>
        public DataTable ItemAutoSearch(string Code, string ArName, decimal Price, int Lang, bool ExactCode, int GroupID, bool GroupByExpire,  int WH_NO =0 )
        {

            Connect();

            string SQL = "";
            string filter = "";
            string filterBar = "";
            DataTable DTable = new DataTable();

            try {
                if (Code == null)
                {
                    Code = "";
                }
                if (ArName == null)
                {
                    ArName = "";
                }

                

                

            // LIKE wildcards in the code and name are bracket-escaped so they match literally. "["
            // must be replaced first, or the brackets added for % and _ would be escaped again.
            // For example, "A_1%" becomes "A[_]1[%]".
            string SanitizedCode = Code
                .Replace("[", "[[]")
                .Replace("%", "[%]")
                .Replace("_", "[_]");

            string SanitizedArName = ArName
    .Replace("[", "[[]")
    .Replace("%", "[%]")
    .Replace("_", "[_]");

                // The code condition is always present, so every later condition can be joined
                // with " AND ". Exact equality is used only when a code is given and ExactCode is
                // set. An empty code falls back to LIKE with "%", which matches every non-null
                // code.
                if (Code != "" & ExactCode)
                {
                    filter = "ItemCode = @Code";
                    filterBar = "barcode = @Code";
                }
                else
                {
                    filter = "ItemCode LIKE @Code";
                    filterBar = "barcode LIKE @Code";
                }
    
    // A name made only of spaces adds no condition. The parameter loop below then splits it into
    // no keywords, so no @Name parameters are created either.
    if (ArName.Trim(' ') != "")
    {
        if (filter != "")
        {
            filter += " AND ";
            filterBar += " AND ";
        }

        // Split the ArName into individual keywords
        string[] keywords = SanitizedArName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

       

        // Every word must appear somewhere in the description, in any order. "red box" gives
        // (ItemDescription LIKE @Name0 AND ItemDescription LIKE @Name1) bound to "%red%" and
        // "%box%", so "box, red" also matches.
        List<string> conditions = new List<string>();
        List<string> conditions2 = new List<string>();
        for (int i = 0; i < keywords.Length; i++)
        {

            conditions.Add($"ItemDescription LIKE @Name{i}");
            conditions2.Add($"ItemDescription LIKE @Name{i}");
            
        }

        filter += "(" + string.Join(" AND ", conditions) + ")";
        filterBar += "(" + string.Join(" AND ", conditions2) + ")";
    }

    // Price is compared with SalesPrice for exact equality.
    if (Price > 0)
    {
        if (filter != "")
        {
            filter += " AND ";
            filterBar += " AND ";
        }
        filter += "SalesPrice = @Price";
        filterBar += "untspric LIKE @PriceLike";

    }
    if (GroupID > 0)
    {
        if (filter != "")
        {
            filter += " AND ";
            filterBar += " AND ";
        }
        filter += "GroupID = @GroupID";
        filterBar += "GroupID = @GroupID";
    }
                // WH_NO defaults to 0, which leaves out the warehouse condition.
                if (WH_NO > 0)
                {
                    if (filter != "")
                    {
                        filter += " AND ";
                        filterBar += " AND ";
                    }
                    filter += "WH_NO = @WH_NO";
                    filterBar += "WH_NO = @WH_NO";
                }

                // f1 is f2 plus the aggregated stock column. Grouping on every f2 column, which
                // include WH_NO, gives one output row per distinct combination, with stock divided
                // by QtyInUnite per row and then summed. For example, rows with stock 24 and 12
                // and QtyInUnite 12 give 2 + 1 = 3.
                string f1 = "ID,ItemCode,GroupID,ItemDescription,ItemDescription_En,QtyinUnite,SalesPrice,MinPrice,ItemLastCost,UnitName,untename,ItemBPrice,isService,ISVAT,sum(stock/QtyInUnite) as stock,WH_NO,WH_DESC,lk,RegisterNO,TAX1";
                
                
                
                string f2 = "ID,ItemCode,GroupID,ItemDescription,ItemDescription_En,QtyinUnite,SalesPrice,MinPrice,ItemLastCost,UnitName,untename,ItemBPrice,isService,ISVAT,WH_NO,WH_DESC,lk,RegisterNO,TAX1";
                switch (Lang)
                {
                    case 'A':// Arabic Names
                        // Without GroupByExpire, stock is summed as above. With it, every view
                        // column is returned row by row without aggregation, which relies on both
                        // views having matching column lists for UNION ALL.
                        if (GroupByExpire == false)
                        {
                            SQL = "SELECT " + f1 + " FROM VBarcodes WHERE " + filter
                         + " GROUP BY " + f2
                         + " UNION ALL"
                         + " SELECT " + f1 + " FROM VItems WHERE " + filter
                       + " GROUP BY " + f2;

                        }
                        else
                        {
                            SQL = "SELECT * FROM VBarcodes WHERE " + filter
                                    + " UNION ALL"
                                    + " SELECT * FROM VItems WHERE " + filter;
                        }
                        break;
                    // 'E' runs the same SQL as 'A'. Any other Lang leaves SQL empty, and Fill then
                    // throws InvalidOperationException, which is not caught here, though finally
                    // still closes the connection.
                    case 'E':
                        goto case 'A';
                }
                cmd = new SqlCommand(SQL, con);

        // Parameters are added only for conditions written into the filter. @Code is always added
        // because the code condition is always present.
        if (Code != "")
        {
            if(ExactCode)
            {
            cmd.Parameters.AddWithValue("@Code", Code);
            }
            else
            {
                // A non-exact code is escaped before being wrapped in %, so "A_1" finds the
                // literal text A_1 anywhere in the code. The exact branch binds the raw code
                // because = treats no characters as wildcards.
                cmd.Parameters.AddWithValue("@Code", "%" + SanitizedCode + "%");
            }
        }
        else
        {
            cmd.Parameters.AddWithValue("@Code", "%"); // مناسب في حال كان filter يحتوي فقط على شروط أخرى
        }

        if (ArName != "")
        {
            // Splitting the same sanitized name with the same options gives the same keywords as
            // when the filter was built, so @Name0, @Name1 and so on line up with their
            // conditions.
            string[] keywords1 = SanitizedArName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < keywords1.Length; i++)
            {
                cmd.Parameters.AddWithValue($"@Name{i}", "%" + keywords1[i] + "%");
            }
        }


        // @PriceLike is bound alongside @Price with the price text wrapped in %, for example "%5%"
        // for a price of 5.
        if (Price > 0)
        {
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@PriceLike", "%" + Price.ToString() + "%");
        }

        if (GroupID > 0)
        {
            cmd.Parameters.AddWithValue("@GroupID", GroupID);
        }
        if (WH_NO>0)
        {
            cmd.Parameters.AddWithValue("@WH_NO", WH_NO);
        }

        adapt = new SqlDataAdapter();
        adapt.SelectCommand = cmd;
        // Fill runs inside the outer try, so a SqlException from the built query is logged and
        // DTable is returned as it stands.
        adapt.Fill(DTable);
    }
    catch (SqlException exc)
    {
    DBL.ErrorLog.ErrLog( exc.ToString());
    }
    finally
    {
    disConnect();
    }
    return DTable;
    }

    /// <summary>
    /// Returns all ItemsTable columns for one item ID; the table is empty when the ID does not
    /// exist.
    /// </summary>
    public DataTable GetItemInfo(int ItemID)
        {
            Connect();

            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select * from ItemsTable where ID = " + ItemID.ToString();
            cmd = new SqlCommand(SQL, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        /// <summary>
        /// Reads DiscountPercents for the item. A missing row or NULL value becomes 0 through
        /// Convert.ToString and TryParse, as in getItemPrice.
        /// </summary>
        public decimal GetItemDiscount(int ItemID)
        {
            Connect();

            string SQL = "";
            decimal Rate=0;
            DataTable DTable = new DataTable();
            SQL = "Select DiscountPercents from ItemsTable where ID = " + ItemID.ToString();
            cmd = new SqlCommand(SQL, con);
            try
            {
                decimal.TryParse(Convert.ToString(cmd.ExecuteScalar()), out Rate);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return Rate;
        }

        /// <summary>
        /// Unlike GetItemDiscount, this uses decimal.Parse on ExecuteScalar().ToString(). A missing
        /// row (NullReferenceException) or a NULL MinPrice (FormatException on "") reaches the
        /// caller, though finally still closes the connection.
        /// </summary>
        public decimal GetMinPrice(int ItemID)
        {
            Connect();

            string SQL = "";
            decimal Rate=0;
            DataTable DTable = new DataTable();
            SQL = "Select MinPrice from ItemsTable where ID = " + ItemID.ToString();
            cmd = new SqlCommand(SQL, con);
            try
            {
                Rate = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return Rate;
        }
       
        /// <summary>
        /// Deletes an item only when no transaction detail references it, removing its ItemsTable
        /// row and its barcodesTable rows, both keyed by the item ID. Returns true after both
        /// deletes, and false when references exist or a SqlException is logged.
        /// </summary>
        public bool DeleteItem(int ItemID)
        {
            Connect();

            string SQL = string.Format("Select count(id) from TransactionsDetailsTable where Item_ID = {0}",ItemID);
            int Count=0;
            bool Deleted=false ;

            cmd = new SqlCommand(SQL, con);
            try
            {
                Count = int.Parse(cmd.ExecuteScalar().ToString());
                if (Count == 0)
                {
                    SQL = string.Format("delete from ItemsTable where ID = {0}", ItemID);
                    cmd = new SqlCommand(SQL, con);
                    cmd.ExecuteNonQuery();
                    // The two deletes run as separate commands. If this second one raises a
                    // SqlException, the first has already taken effect and false is returned.
                    SQL = string.Format("delete from barcodesTable where ID = {0}", ItemID);
                    cmd = new SqlCommand(SQL, con);
                    cmd.ExecuteNonQuery();
                    Deleted = true;
                }
                else
                {
                    Deleted = false;
                }
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return Deleted;
        }
        /// <summary>
        /// Returns Items_Price from the latest Transaction_Dates among the item's operations with
        /// Operation_ID 1 or 8. The inner query finds that latest date and the outer query picks a
        /// price on it; if several rows share that date, ExecuteScalar takes the first row
        /// returned.
        /// </summary>
        public decimal LastPrice(int ItemID)
        {
            Connect ();
            string sql = string.Format("select Items_Price from QItemQtyOperations where (Operation_ID = 1 or Operation_ID=8) and Item_ID = {0} and Transaction_Dates = (SELECT Max(QTransactionDetails.Transaction_Dates) AS MDate FROM QTransactionDetails WHERE ((((QTransactionDetails.Operation_ID)= 1) or (QTransactionDetails.Operation_ID)=8) AND ((QTransactionDetails.Item_ID)={0})))",ItemID);
            decimal result = 0;
            cmd = new SqlCommand (sql, con);
            try
            {
                result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return result ;
        }
        public decimal LastPrice(string ItemCode)
        {
            Connect();
            
            string sql = "select Items_Price as CostPrice from QItemQtyOperations where (Operation_ID = 1 or Operation_ID=8) and Item_Code = @ItemCode and Transaction_Dates = (SELECT Max(QTransactionDetails.Transaction_Dates) AS MDate FROM QTransactionDetails WHERE ((((QTransactionDetails.Operation_ID)= 1) or (QTransactionDetails.Operation_ID)=8) AND ((QTransactionDetails.ItemCode)=@ItemCode)))";
            decimal result = 0;
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            try
            {
                result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return result;
        }

        /// <summary>
        /// Returns the ID of the item with exactly this code, or 0 when none exists, so 0 means the
        /// code is not used yet. Every exception is swallowed without logging and also gives 0.
        /// </summary>
        public int CheckItemCode(string ItemCode)
        {
            Connect();
            string sql = "select ID from QItemsTable Where ItemCode = @ItemCode";
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            int Res = 0;
            
            try
            {
                
                Object Obj = cmd.ExecuteScalar();
                // ExecuteScalar returns null when no row matches, and DBNull, whose text is "",
                // for a NULL ID; both leave Res at 0.
                if (Obj!=null && Obj.ToString()!="")
                int.TryParse(Obj.ToString (), out Res);
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return Res;
        }

        public void AddAdditionalCode(int ItemID,string Code,int UnitID,int QtyInUnit,decimal PurchasePrice, decimal MinSalesPrice ,decimal SalesPrice)
        {
            Connect();
            string sql = string.Format("insert into AdditionalCodesTable (ItemID,ItemCode,UnitID,Qty,PurchasePrice,MinSalesPrice,SalesPrice) values ({0},@Code,{2},{3},{4},{5},{6})",
                ItemID,Code,UnitID,QtyInUnit,PurchasePrice,MinSalesPrice,SalesPrice );
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
        }
        /// <summary>
        /// Updates unit, quantity and the three prices of every AdditionalCodesTable row with this
        /// code, leaving ItemID as it is. SalesPrice is argument {3} and MinSalesPrice argument
        /// {4}, matching their columns in the text.
        /// </summary>
        public void UpdateAdditionalCode(string Code, int UnitID, int QtyInUnit, decimal PurchasePrice, decimal MinSalesPrice, decimal SalesPrice)
        {
            Connect();
            string sql = string.Format("update AdditionalCodesTable set UnitID={0},Qty={1},PurchasePrice={2},SalesPrice={3},MinSalesPrice={4} where ItemCode = @Code", 
                UnitID, QtyInUnit, PurchasePrice, SalesPrice, MinSalesPrice);
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
        }


        /// <summary>
        /// Returns QAdditonalCodes rows whose ID column equals the given item ID.
        /// </summary>
        public DataTable getAdditionalCode(int ItemID)
        {
            Connect();
            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select * from QAdditonalCodes where ID = " + ItemID.ToString();
            cmd = new SqlCommand(SQL, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        /// <summary>
        /// Returns QAdditonalCodes rows whose ItemCode equals Code exactly, with null searched as
        /// "".
        /// </summary>
        public DataTable getAdditionalCode(string Code)
        {
            Connect();
            string SQL = "";
            DataTable DTable = new DataTable();
            SQL = "Select * from QAdditonalCodes where ItemCode = @Code";
            cmd = new SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(DTable);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return DTable;
        }

        /// <summary>
        /// Returns the code of the row with the highest ID. An empty table makes the subquery NULL,
        /// so no row matches, ExecuteScalar returns null and "" is returned; a NULL code also gives
        /// "" through DBNull's text.
        /// </summary>
        public string LastItemCode()
        {
            Connect();

            string sql = "select ItemCode from ItemsTable where ID = (Select Max(ID) from ItemsTable)";
            string Result = "";
            cmd = new SqlCommand(sql, con);
            try
            {
                Object o = cmd.ExecuteScalar();
                if (o != null)
                    Result =o.ToString ();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            catch
            {
                Result = "";
            }
            finally
            {
                disConnect();
            }
            return Result;



        }

        /// <summary>
        /// Steps through items by ID for record browsing. '+' gives the next higher ID, '-' the
        /// next lower, 'F' the lowest and 'L' the highest; INX is used only by '+' and '-'. With
        /// IDs 3, 7 and 9, INX 7 gives 9 for '+' and 3 for '-', and INX 9 with '+' gives 0.
        /// </summary>
        public int Navigate(int INX, char Op)
        {
            Connect ();

            string sql = "";
            switch (Op)
            {
                case '+':
                    // '+' sorts ascending and takes the first ID above INX, while '-' sorts
                    // descending and takes the first ID below it.
                    sql = "select TOP 1 ID from ItemsTable where ID > " + INX.ToString() + " order by ID";
                    break;
                case '-':
                    sql = "select TOP 1 ID from ItemsTable where ID < " + INX.ToString() + " order by ID Desc";
                    break;
                case 'F':
                    sql = "select Min(ID) from ItemsTable";
                    break;
                case 'L':
                    sql = "select Max(ID) from ItemsTable";
                    break;

            }
            int Result = 0;
            cmd = new SqlCommand(sql, con);
            try
            {
                Object o = cmd.ExecuteScalar();
                // Stepping past either end gives null from TOP 1, and Min or Max on an empty table
                // give DBNull with text ""; both return 0. An Op other than the four leaves sql
                // empty, and the InvalidOperationException from ExecuteScalar is caught below,
                // also returning 0.
                if (o != null && o.ToString() != "")
                    Result = int.Parse(cmd.ExecuteScalar().ToString());
                else
                    Result =0;
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            catch
            {
                Result = 0;
            }
            finally
            {
                disConnect();
            }
            return Result;

        }

        /// <summary>
        /// Stores the item's balance price in ItemBPrice, which GetBalancePrice reads back and
        /// ItemAutoSearch returns. The decimal and ID are formatted into the SQL text.
        /// </summary>
        public void UpdateBalancePrice(int Item_ID, decimal Balance_Price)
        {
            Connect();
            string sql = string.Format("update ItemsTable set ItemBPrice={0} where ID = {1}",Balance_Price,Item_ID);
            cmd = new SqlCommand(sql, con );
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        /// <summary>
        /// Stores the item's latest cost in ItemLastCost, one of the columns the filtered
        /// ItemAutoSearch returns.
        /// </summary>
        public void UpdateLastCost(int Item_ID, decimal CostPrice)
        {
            Connect();
            string sql = string.Format("update ItemsTable set ItemLastCost={0} where ID = {1}", CostPrice, Item_ID);
            cmd = new SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
        }


        /// <summary>
        /// Reads ItemBPrice for the item. Unlike GetMinPrice, a missing row or NULL value ends in
        /// the bare catch, and 0 is returned.
        /// </summary>
        public decimal GetBalancePrice(int Item_ID)
        {
            Connect();
            string sql = string.Format("Select ItemBPrice from ItemsTable where ID = {0}",Item_ID);
            cmd = new SqlCommand(sql, con);
            decimal Result = 0;
            try
            {
                Result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            catch
            {
                Result = 0;
            }
            finally
            {
                disConnect();
            }
            return Result;
        }


        public int GetItemMainID(int Sub_Item_ID)
        {
            Connect();
            string sql = string.Format("Select ItemBPrice from ItemsTable where ID = {0}", Sub_Item_ID);
            cmd = new SqlCommand(sql, con);
            decimal Result = 0;
            try
            {
                Result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(  exc.ToString());
            }
            catch
            {
                Result = 0;
            }
            finally
            {
                disConnect();
            }
            return 0;
        }


        /// <summary>
        /// Returns every barcodesTable row for one item, keyed by the same ID that DeleteItem uses,
        /// ordered by untno.
        /// </summary>
        public DataTable ListITMBARCODE (int local)
        {
            Connect();
            string sql = "select * from barcodesTable where id = " + local.ToString () + " order by untno ";
            DataTable tbl = new DataTable();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog( exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return tbl;
        }

        public DataTable ListItems(string Barcodes)
        {
            Connect();
            List<string> codes = SplitCodeList(Barcodes);
            List<string> names = new List<string>();
            for (int i = 0; i < codes.Count; i++)
            {
                names.Add("@Code" + i.ToString());
            }
            string sql = "select * from ItemsTable where ItemCode in (" + string.Join(",", names) + ")";
            DataTable tbl = new DataTable();
            cmd = new SqlCommand(sql, con);
            for (int i = 0; i < codes.Count; i++)
            {
                cmd.Parameters.AddWithValue(names[i], codes[i]);
            }
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return tbl;
        }

        /// <summary>
        /// Splits a list written like SQL literals into plain codes. Items may be bare, or in
        /// single quotes with an optional N or n prefix; inside quotes a doubled quote stands for
        /// one quote and commas are kept. Bare items are trimmed and dropped when empty, while
        /// quoted items are kept even when empty, and text after a closing quote up to the next
        /// comma is ignored. For example, "N'A''B', 12 ,,'x'" gives A'B, 12 and x.
        /// </summary>
        private static List<string> SplitCodeList(string list)
        {
            List<string> codes = new List<string>();
            string text = list ?? "";
            int i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                // The N prefix is skipped only when a quote follows it, so a bare code such as N12
                // is kept whole.
                if (i + 1 < text.Length && (text[i] == 'N' || text[i] == 'n') && text[i + 1] == '\'') i++;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (i < text.Length && text[i] == '\'')
                {
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'')
                        {
                            // A doubled quote appends one quote and steps past both characters; a
                            // lone quote ends the item. A missing closing quote takes the rest of
                            // the text as the item.
                            if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(text[i++]);
                    }
                    while (i < text.Length && text[i] != ',') i++;
                    codes.Add(sb.ToString());
                }
                else
                {
                    while (i < text.Length && text[i] != ',') sb.Append(text[i++]);
                    string code = sb.ToString().Trim();
                    if (code != "") codes.Add(code);
                }
                // Steps past the comma, or past the end, that stopped the inner loop.
                i++;
            }
            return codes;
        }

        /// <summary>
        /// Sets the supplier of one item, with both IDs formatted into the SQL text.
        /// </summary>
        public void updateItemSup(int Item_ID, int Sup_ID)
        {
            Connect();
            string sql = string.Format("update ItemsTable set sup_id={0} where ID = {1}", Sup_ID, Item_ID);
            cmd = new SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
        }


        /// <summary>
        /// Calls the PBarcodes stored procedure with one barcode unit's values and returns the
        /// procedure's RETURN value, or 0 after a logged SqlException. The Arabic unit name is sent
        /// as NChar, and the English name and the barcode as Char.
        /// </summary>
        public int PBarcodes(int ID, int untno, 
            string untaname, string untename, decimal untrate, decimal untspric, 
            decimal untmspric, decimal untcprc,string PBarcodes )
        {
            Connect();
            cmd = new SqlCommand("PBarcodes", con );
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter paramID = new SqlParameter("ID",SqlDbType.Int );
            paramID.Value = ID;
            SqlParameter paramuntno  = new SqlParameter("untno",SqlDbType.Int );
            paramuntno.Value = untno;
            SqlParameter paramuntaname = new SqlParameter("untaname",SqlDbType.NChar  );
            paramuntaname.Value = untaname ;
            SqlParameter paramuntename = new SqlParameter("untename",SqlDbType.Char );
            paramuntename.Value = untename ;
            SqlParameter paramuntrate = new SqlParameter("untrate",SqlDbType.Decimal  );
            paramuntrate.Value = untrate ;
            SqlParameter paramuntspric = new SqlParameter("untspric",SqlDbType.Decimal  );
            paramuntspric.Value = untspric;
            SqlParameter paramuntmspric = new SqlParameter("untmspric",SqlDbType.Decimal );
            paramuntmspric.Value = untmspric;
            SqlParameter paramuntcprc = new SqlParameter("untcprc",SqlDbType.Decimal  );
            paramuntcprc.Value = untcprc;
            SqlParameter parambarcode = new SqlParameter("barcode",SqlDbType.Char );
            parambarcode.Value = PBarcodes;
            SqlParameter paramRetVal = new SqlParameter();
            paramRetVal.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(paramID);
            cmd.Parameters.Add(paramuntno);
            cmd.Parameters.Add(paramuntaname);
            cmd.Parameters.Add(paramuntename);
            cmd.Parameters.Add(paramuntrate);
            cmd.Parameters.Add(paramuntspric);
            cmd.Parameters.Add(paramuntmspric);
            cmd.Parameters.Add(paramuntcprc);
            cmd.Parameters.Add(parambarcode);
            cmd.Parameters.Add(paramRetVal);
            int RetVal = 0;
            try
            {
                cmd.ExecuteNonQuery();
                // The return value is available only after ExecuteNonQuery finishes, and TryParse
                // leaves RetVal at 0 if it is not an int.
                int.TryParse( paramRetVal.Value.ToString(),out RetVal );              
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return RetVal;
        }

        /// <summary>
        /// Proposes the next automatic code in a group: the highest all-digit code of length
        /// AutoCodeLen in that group, plus 1. With AutoCodeLen 6 and codes 000123, 000130 and
        /// A00001, NOT LIKE '%[^0-9]%' drops A00001, 130 is the maximum and 131 is returned. The
        /// number carries no leading zeros, and with no matching code, or after a logged
        /// SqlException, the result is 1.
        /// </summary>
        public long getNewItemCode(int GroupID)
        {
          
            Connect();
            string sql =
                "SELECT MAX(CAST(ItemCode AS BIGINT)) FROM ItemsTable " +
             string.Format("WHERE GroupID =  {0} and LEN(ItemCode) = {1} ",GroupID,DBL.AppSetting.AutoCodeLen) +
                "AND ItemCode NOT LIKE '%[^0-9]%'";
             
            DataTable Dtable = new DataTable();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);
          
            long ret = 0;
            try
            {
                adapt.Fill(Dtable);
                if (Dtable.Rows.Count > 0)
                {
                    // MAX over no rows still returns one row holding NULL, so this check is what
                    // leaves ret at 0 and yields 1.
                    if (Dtable.Rows[0][0] != DBNull.Value)
                    {
                       ret = Convert.ToInt64(Dtable.Rows[0][0]);  // codes may exceed Int32.MaxValue
                    }
               }
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog (exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return ret+ 1;
        }
        /// <summary>
        /// Same rule as the group overload, but taken across all groups: the highest all-digit code
        /// of length AutoCodeLen plus 1, or 1 when none exists.
        /// </summary>
        public long getNewItemCode()
        {

            Connect();
            string sql =
                "SELECT MAX(CAST(ItemCode AS BIGINT)) FROM ItemsTable " +
             string.Format("WHERE LEN(ItemCode) = {0} ", DBL.AppSetting.AutoCodeLen) +
                "AND ItemCode NOT LIKE '%[^0-9]%'";
              

            DataTable Dtable = new DataTable();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);

            long ret = 0;
            try
            {
                adapt.Fill(Dtable);
                if (Dtable.Rows.Count > 0)
                {
                    if (Dtable.Rows[0][0] != DBNull.Value)
                    {
                        ret = Convert.ToInt64(Dtable.Rows[0][0]);  // codes may exceed Int32.MaxValue
                    }
                }
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return ret + 1;
        }

        /// <summary>
        /// Proposes the next code for items flagged scale: the top code when sorted by length and
        /// then by text, plus 1. Sorting by length first makes text order agree with numeric order
        /// for digit-only codes, so 100 ranks above 99 and 101 is returned; with no scale items the
        /// result is 1.
        /// </summary>
        public int getNewScaleCode()
        {

            Connect();
            string sql = "select top 1 ItemCode from ItemsTable where scale  = 'true' order by LEN(ItemCode) desc, ItemCode desc";

            DataTable Dtable = new DataTable();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);

            int ret = 0;
            try
            {
                adapt.Fill(Dtable);
                if (Dtable.Rows.Count > 0)
                {
                    // An empty code is skipped and gives 1, while a non-numeric code makes
                    // int.Parse throw FormatException, which only finally handles.
                    if ((Dtable.Rows[0][0].ToString()) != "")
                        ret = int.Parse(Dtable.Rows[0][0].ToString());
                }
            }
            catch (SqlException exc)
            {
                DBL.ErrorLog.ErrLog(exc.ToString());
            }
            finally
            {
                disConnect();
            }
            return ret +1 ;
        }
    }
}
