/*
 * Reads item stock and purchase-price rows from SQL Server and writes a weighted-average balance
 * cost into ItemsTable. Read methods open the inherited connection, fill a DataTable through the
 * shared cmd and adapt fields, and close the connection in finally. The three Update_Balance_Price
 * overloads take the current stock from QQty and the newest incoming QTransactionDetails rows for
 * an item. They then write ItemBPrice (average cost of the stock still on hand) and ItemLastCost.
 * The int overload opens no connection itself, so it has to run between OneConnect and
 * OnedisConnect.
 */
using DBL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalveRix.DB
{
    /// <summary>
    /// Every method overwrites the inherited con, cmd and adapt fields, so one instance must not
    /// run two of these methods at the same time.
    /// </summary>
    class CItemPrices:cDB
    {
        /// <summary>
        /// Any exception is logged and the table is returned as Fill left it, so on failure the
        /// caller gets an empty table.
        /// </summary>
        public DataTable getItemsQty()
        {
            Connect();
            string State = "Select Item_ID,ItemCode,Qty,ItemDescription from QQty";

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch (Exception e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// The catch swallows every error without logging, so a failed read looks the same as an
        /// item that has no QQty row.
        /// </summary>
        public DataTable getItemsQty(int Item_ID,bool State)
        {
            Connect();
            string stat = "Select Item_ID,ItemCode,Qty,ItemDescription from QQty where Item_ID="+ Item_ID.ToString();

            cmd = new SqlCommand(stat, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Only SqlException is caught here; any other exception propagates after the finally block
        /// has closed the connection.
        /// </summary>
        public DataTable getItemsQty(int ItemGroup)
        {
            Connect();
            string State = "Select Item_ID,ItemCode,Qty,ItemDescription from QQty where GroupID = " + ItemGroup.ToString();

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Rows come newest first (Transaction_ID descending) for Operation_ID 1, 8 or 10. These
        /// are the columns the balance calculation below reads.
        /// </summary>
        public DataTable getItemPurchasePrices (int ItemID)
        {
            Connect();

            string State = string.Format("Select Item_Price,Item_Qty,QtyinUnite,Operation_ID  from QTransactionDetails where ( Operation_ID = 1 or Operation_ID = 8 or Operation_ID = 10) and  Item_ID = {0} order by Transaction_ID Desc ", ItemID);
            
            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Covers all items, not one, limited to Operation_ID 1 or 8 and ordered by
        /// Transaction_Dates instead of Transaction_ID.
        /// </summary>
        public DataTable getItemPurchasePrices()
        {
            Connect();

            string State = string.Format("Select Item_Price,Item_Qty  from QTransactionDetails where ( Operation_ID = 1 or Operation_ID = 8) order by Transaction_Dates Desc ");

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Runs once for each row of Items, which needs item_ID, Item_Unit and item_Price columns.
        /// Connect is called once for the whole batch, and the connection is still open when the
        /// method returns. Each item is handled in its own try, so a bad item is logged and the
        /// loop moves on to the next one.
        /// </summary>
        public void Update_Balance_Price(DataTable Items,char Operation)
        {
            Connect();
            for (int i = 0; i < Items.Rows.Count; i++)
            {
                int ItemID = int.Parse(Items.Rows[i]["item_ID"].ToString());
                // Here FormUnite comes from the Item_Unit column and is used only for
                // ItemLastCost. The average cost divides by each transaction row's own QtyinUnite
                // instead.
                decimal FormUnite = decimal.Parse(Items.Rows[i]["Item_Unit"].ToString());

                decimal qty=0;



                // Only the four newest matching transactions count, so stock older than those four
                // rows adds nothing to the average.
                string State = string.Format("Select Top 4 Item_Price,Item_Qty,QtyinUnite,Operation_ID,Transaction_ID  from QTransactionDetails where ( Operation_ID = 1 or Operation_ID = 8 or Operation_ID = 10) and  Item_ID = {0} order by Transaction_ID Desc ", ItemID);

                cmd = new SqlCommand(State, con);
                DataTable dt = new DataTable();
                adapt = new SqlDataAdapter(cmd);

                try
                {
                    adapt.Fill(dt);
               

                State = "Select Qty from QQty where Item_ID=" + ItemID.ToString();
                cmd = new SqlCommand(State, con);

                
                    // Current stock in units. If the item has no QQty row, ExecuteScalar returns
                    // null, the ToString call throws, and the item is skipped.
                    qty = decimal.Parse(cmd.ExecuteScalar().ToString());
                    decimal Balanceqty = 0;
                    decimal BalanceValue = 0;

                    // Consumes stock newest first. Example: stock 30, row A is 2 packs of 12 at 24
                    // a pack (Tmpqty 24, qty left 6, value 24/12*24=48). Row B is 1 pack of 12 at
                    // 36 (Tmpqty 12, qty -6). B hits the negative branch and adds only 36/12*6=18
                    // for 6 units. The average is 66/30=2.2.
                    for(int i2=0; i2<dt.Rows.Count;i2++)
                    {
                        decimal Tmpqty = decimal.Parse(dt.Rows[i2]["Item_Qty"].ToString()) * decimal.Parse(dt.Rows[i2]["QtyinUnite"].ToString());
                        decimal Price = 0;
                        decimal Qntity = 0;
                        // TryParse leaves 0 when the text does not parse. A zero Qntity makes the
                        // division throw DivideByZeroException, which the item's catch logs.
                        decimal.TryParse(dt.Rows[i2]["Item_Price"].ToString(),out Price);
                        decimal.TryParse(dt.Rows[i2]["QtyinUnite"].ToString(), out Qntity);
                        qty = qty - Tmpqty;
                        if(qty > 0)
                        { 
                            BalanceValue= BalanceValue + Price / Qntity * Tmpqty;
                            Balanceqty = Balanceqty + Tmpqty;
                            
                        }
                        else if (qty == 0)
                        {
                            BalanceValue = BalanceValue + Price     / Qntity  * Tmpqty;
                            Balanceqty = Balanceqty + Tmpqty;
                            break;

                        }
                        else if(qty < 0)
                        {
                            // qty+Tmpqty is the part of this row still covering stock: the stock
                            // that was left before this row was subtracted.
                            BalanceValue = BalanceValue+ Price / Qntity * (qty+Tmpqty);
                            Balanceqty = Balanceqty + qty + Tmpqty;
                            break;
                        }
                    }
                    // If stock was zero or below, or no rows matched, Balanceqty stays 0 and the
                    // division throws; the item is logged and not updated. Math.Round defaults to
                    // banker's rounding, so 2.125 becomes 2.12. ItemLastCost is
                    // item_Price/FormUnite, for example 36/12=3.00.
                    State = string.Format("update ItemsTable set ItemBPrice={0},ItemLastCost={1} where ID = {2}", Math.Round (BalanceValue/Balanceqty,2), Math.Round(decimal.Parse(Items.Rows[i]["item_Price"].ToString()) / FormUnite,2), ItemID);
                       cmd = new SqlCommand(State, con);
                       cmd.ExecuteNonQuery();

                }
            catch (Exception e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            }


        }
        /// <summary>
        /// Reads back the two cost columns that Update_Balance_Price writes.
        /// </summary>
        public DataTable getItemBalanceePrices(int ItemID)
        {

            Connect();

            string State = string.Format("Select ItemBPrice,ItemLastCost from ItemsTable where ID = {0}", ItemID);
                    cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Returns every item's ID and QtyinUnite, the two columns the second Update_Balance_Price
        /// overload reads. Here the ID column is named ID, not item_ID.
        /// </summary>
        public DataTable lstItmeID()
        {
            Connect();
            string State = "Select ID,QtyinUnite from ItemsTable";

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Rows whose ItemBPrice is NULL do not satisfy &lt;= 0 in SQL, so they are not returned.
        /// </summary>
        public DataTable lstZeroCostItmeID()
        {
            Connect();
            string State = "Select ID,QtyinUnite from ItemsTable where ItemBPrice <= 0";

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// The barcode is compared through a parameter against itemcode, and null is sent as an
        /// empty string.
        /// </summary>
        public DataTable lstItmeID(string Barcode)
        {
            Connect();
            string State = "Select ID,QtyinUnite from ItemsTable where itemcode = @Barcode";

            cmd = new SqlCommand(State, con);
            cmd.Parameters.AddWithValue("@Barcode", Barcode ?? "");
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
        }


        /// <summary>
        /// Filters by supplier. The int is written inside quotes, so SQL Server compares it after
        /// converting it.
        /// </summary>
        public DataTable lstItmeID(int Sup_ID)
        {
            Connect();
            string State = string.Format("Select ID,QtyinUnite from ItemsTable where Sup_ID = '{0}'", Sup_ID);

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
        }


        /// <summary>
        /// Works like the Item_Unit overload with three differences: only posted rows with
        /// Operation_ID 1 or 8 count, and every price is divided by the item's own QtyinUnite, not
        /// the row's. Errors from the transaction read reach the outer catch and are dropped
        /// without logging. Connect runs once, and the connection is not closed at the end.
        /// </summary>
        public void Update_Balance_Price(DataTable Items)
        {
            Connect();
            for (int i = 0; i < Items.Rows.Count; i++)
            {
                int ItemID = int.Parse(Items.Rows[i]["item_ID"].ToString());
                // Items must carry a QtyinUnite column here, for example the table returned by
                // lstItmeID.
                decimal FormUnite = decimal.Parse(Items.Rows[i]["QtyinUnite"].ToString());
                decimal qty = 0;



                string State2 = string.Format("Select Top 4 Item_Price,Item_Qty,QtyinUnite,Operation_ID,Transaction_ID  from QTransactionDetails where ( Operation_ID = 1 or Operation_ID = 8 ) and  Item_ID = {0}  and IsPosted = 'true' order by Transaction_ID Desc ", ItemID);

                cmd = new SqlCommand(State2, con);
                DataTable dt = new DataTable();
                adapt = new SqlDataAdapter(cmd);

                try
                {
                    adapt.Fill(dt);


                    State2 = "Select Qty from QQty where Item_ID=" + ItemID.ToString();
                    cmd = new SqlCommand(State2, con);

                    try
                    {
                        qty = decimal.Parse(cmd.ExecuteScalar().ToString());
                        decimal Balanceqty = 0;
                        decimal BalanceValue = 0;

                        for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                        {
                            decimal Tmpqty = decimal.Parse(dt.Rows[i2]["Item_Qty"].ToString()) * decimal.Parse(dt.Rows[i2]["QtyinUnite"].ToString());
                            qty = qty - Tmpqty;
                            if (qty > 0)
                            {
                                // Example with FormUnite 12: a row priced 24 with Tmpqty 24 adds
                                // 24/12*24=48.
                                BalanceValue = BalanceValue + decimal.Parse(dt.Rows[i2]["Item_Price"].ToString()) / FormUnite * Tmpqty;
                                Balanceqty = Balanceqty + Tmpqty;

                            }
                            else if (qty == 0)
                            {
                                BalanceValue = BalanceValue + decimal.Parse(dt.Rows[i2]["Item_Price"].ToString()) / FormUnite * Tmpqty;
                                Balanceqty = Balanceqty + Tmpqty;
                                break;

                            }
                            else if (qty < 0)
                            {
                                BalanceValue = BalanceValue + decimal.Parse(dt.Rows[i2]["Item_Price"].ToString()) / FormUnite * (qty + Tmpqty);
                                Balanceqty = Balanceqty + qty + Tmpqty;
                                break;
                            }
                        }
                        // As in the other overloads, a Balanceqty of 0 throws here, and the inner
                        // catch logs it.
                        State2 = string.Format("update ItemsTable set ItemBPrice={0},ItemLastCost={1} where ID = {2}", Math.Round(BalanceValue / Balanceqty, 2), Math.Round(decimal.Parse(Items.Rows[i]["item_Price"].ToString()) / FormUnite, 2), ItemID);
                        cmd = new SqlCommand(State2, con);
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception e)
                    {
                        DBL.ErrorLog.ErrLog(e.ToString());
                    }


                }
                catch { }
            }


        }
        
        /// <summary>
        /// Does not call Connect, so con must already be open (OneConnect), and the connection
        /// stays open for OnedisConnect to close. The QtyCnt argument is replaced by the newest
        /// row's QtyinUnite before it is used.
        /// </summary>
        public void Update_Balance_Price(int Item_ID, decimal QtyCnt,bool WithOutFirstStock)
        {
            decimal qty = 0;
            decimal Cost = 0;

            string Operation = "";


            // Chooses the Operation_ID set written into the IN clause below: true drops 8 from the
            // list.
            if (WithOutFirstStock)
                Operation = "(1,18)";
            else
                Operation = "(1,8,18)";

           string State2 = string.Format("Select Top 4 Item_Price,Item_Qty,QtyinUnite,Operation_ID,Transaction_ID  from QTransactionDetails where  Item_ID = {0} and isPosted = 'true' and Operation_ID in {1} order by Transaction_ID Desc ", Item_ID, Operation);
                
            
            cmd = new SqlCommand(State2, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
                // The newest row supplies Cost and the unit count for ItemLastCost. If no rows
                // match, Rows[0] throws and the outer catch logs it.
                Cost = decimal.Parse(dt.Rows[0]["Item_Price"].ToString());
                QtyCnt = decimal.Parse(dt.Rows[0]["QtyinUnite"].ToString());

                State2 = "Select Qty from QQty where Item_ID=" + Item_ID.ToString();
                cmd = new SqlCommand(State2, con);

                try
                {
                qty = decimal.Parse(cmd.ExecuteScalar().ToString());
                decimal Balanceqty = 0;
                decimal BalanceValue = 0;

                for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                {
                    decimal Tmpqty = decimal.Parse(dt.Rows[i2]["Item_Qty"].ToString()) * decimal.Parse(dt.Rows[i2]["QtyinUnite"].ToString());
                    decimal Tmpprice = (QtyCnt * Tmpqty) != 0 ? decimal.Parse(dt.Rows[i2]["Item_Price"].ToString())/ (QtyCnt* Tmpqty) : 0;
                    decimal Price = 0;
                    decimal Qntity = 0;
                    decimal.TryParse(dt.Rows[i2]["Item_Price"].ToString(), out Price);
                    decimal.TryParse(dt.Rows[i2]["QtyinUnite"].ToString(), out Qntity);
                    qty = qty - Tmpqty;
                    if (qty > 0)
                    {
                        BalanceValue = BalanceValue + Price / Qntity * Tmpqty;
                        Balanceqty = Balanceqty + Tmpqty;

                    }
                    else if (qty == 0)
                    {
                        BalanceValue = BalanceValue + Price / Qntity * Tmpqty;
                        Balanceqty = Balanceqty + Tmpqty;
                        break;

                    }
                    else if (qty < 0)
                    {
                        BalanceValue = BalanceValue + Price / Qntity * (qty + Tmpqty);
                        Balanceqty = Balanceqty + qty + Tmpqty;
                        break;
                    }
                }
                    

                    // When no stock is left to price, both columns get the last cost. Example:
                    // Cost 36 and QtyinUnite 12 give 3.00 for each column.
                    if (BalanceValue != 0 && Balanceqty != 0 )
                        State2 = string.Format("update ItemsTable set ItemBPrice={0},ItemLastCost={1} where ID = {2}", Math.Round(BalanceValue / Balanceqty, 2), Math.Round(Cost / QtyCnt,2), Item_ID);
                    else
                        State2 = string.Format("update ItemsTable set ItemBPrice={0},ItemLastCost={1} where ID = {2}", Math.Round(Cost / QtyCnt,2), Math.Round(Cost / QtyCnt,2), Item_ID);


                    cmd = new SqlCommand(State2, con);
                    cmd.ExecuteNonQuery();

                }
            catch(Exception e)
            {
                    DBL.ErrorLog.ErrLog(e.ToString());
                }


            }
            catch (Exception e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }

        }
        /// <summary>
        /// OneConnect and OnedisConnect bracket calls to the Update_Balance_Price(int, decimal,
        /// bool) overload, which relies on an already-open connection.
        /// </summary>
        public void OneConnect( )
        {
            Connect();
        }
        public void OnedisConnect()
        {
            disConnect();
        }
        /// <summary>
        /// Adds a Profit column that is 0 in every row. Errors are swallowed, so a failed read
        /// returns an empty table.
        /// </summary>
        public DataTable ItemPriceList ( )
        {

            Connect();
            string State = string.Format("Select ID,ItemCode,ItemDescription,QtyinUnite,ItemBPrice,ItemLastCost,SalesPrice,0 as Profit from ItemsTable");

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;
            

        }
        /// <summary>
        /// Inner join on item code: items without a QQty row, or with no stock above zero, are left
        /// out.
        /// </summary>
        public DataTable ItemPriceListWithQty()
        {

            Connect();
            string State = string.Format("Select ID,i.ItemCode,i.ItemDescription,i.QtyinUnite,i.ItemBPrice,i.ItemLastCost,i.SalesPrice,Qty,0 As Profit  from ItemsTable i, QQty Q where i.itemcode = q.itemcode and Qty > 0");

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;


        }
        public DataTable ItemPriceList(int Sup_ID)
        {

            Connect();
            string State = string.Format("Select ID,ItemCode,ItemDescription,QtyinUnite,ItemBPrice,ItemLastCost,SalesPrice,0 as Profit  from ItemsTable where Sup_ID = {0}", Sup_ID);

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;


        }

        /// <summary>
        /// The innermost subquery is compared with =, so it must yield at most one Transaction_ID
        /// for Operation_ID 1, that year and that number. Otherwise SQL Server raises an error,
        /// which the catch logs.
        /// </summary>
        public DataTable InvPriceList(int year,int InvNo)
        {

            Connect();
            string State = string.Format("Select ID,ItemCode,ItemDescription,QtyinUnite,ItemBPrice,ItemLastCost,SalesPrice,0 As Profit  from ItemsTable where ID in (select Item_ID from TransactionsDetailsTable where Transaction_ID = (select Transaction_ID from TransactionsTable where Operation_ID = 1 and issyear = {0} and  Transaction_No = {1}))",year,InvNo );

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;


        }
        /// <summary>
        /// Same as ItemPriceListWithQty, further limited to one supplier through ItemsTable.Sup_ID.
        /// </summary>
        public DataTable ItemPriceListWithQty(int Sup_ID)
        {

            Connect();
            string State = string.Format("Select ID,i.ItemCode,i.ItemDescription,i.QtyinUnite,i.ItemBPrice,i.ItemLastCost,i.SalesPrice,Qty,0 As Profit  from ItemsTable i, QQty Q where i.itemcode = q.itemcode and Qty > 0 and i.Sup_ID = {0} ",Sup_ID);

            cmd = new SqlCommand(State, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);

            try
            {
                adapt.Fill(dt);
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            return dt;


        }
    }
}
