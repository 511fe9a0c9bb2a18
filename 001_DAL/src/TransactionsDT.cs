/*
 * Moves transaction detail rows between TransactionDT objects and SQL Server, on either the local
 * database (cSingletone.db) or the remote one (cSingletone.RemoteDB). Inserts and updates go
 * through the stored procedure PTransactionsDetails, and the procedure's integer return value is
 * passed back to the caller. Deletes and isSent updates are written as SQL text. Reads get back a
 * DataTable, and one of three mappers turns it into a list: getList for the isSent queue,
 * getFullList for TransactionDTQ rows with names and computed VAT, and getObject for raw
 * TransactionsDetailsTable rows. Which database a call hits depends only on which connection its
 * cSQLHelper was built with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity;
using DALHelper;
using System.Data.SqlClient;
using System.Data;

namespace DAL
{
    public class TransactionsDT
    {
        /// <summary>
        /// Shared helper bound to the local database. Methods that work on the remote database
        /// declare their own local variable named helper, which hides this field inside those
        /// methods only.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        //add new transaction
        public int Save(TransactionDT dt)
        {
            List<SqlParameter> paramARR = new List<SqlParameter>();
            paramARR.Add(new SqlParameter("ID", dt.ID));
            paramARR.Add(new SqlParameter("Transaction_ID", dt.Transaction_ID));
            paramARR.Add(new SqlParameter("Operation_ID", dt.Operation_ID));
            paramARR.Add(new SqlParameter("INVNO", dt.INVNO));
            paramARR.Add(new SqlParameter("INVLN", dt.INVLN));
            paramARR.Add(new SqlParameter("Item_ID", dt.Item_ID));
            paramARR.Add(new SqlParameter("Item_Code", dt.Item_Code));
            paramARR.Add(new SqlParameter("Unit_Qty", dt.Unit_Qty));
            paramARR.Add(new SqlParameter("Item_qty", dt.Item_qty));
            paramARR.Add(new SqlParameter("Item_Price", dt.Item_Price));
            paramARR.Add(new SqlParameter("Item_Cost", dt.Item_Cost));
            paramARR.Add(new SqlParameter("Item_Note", dt.Item_Note));
            paramARR.Add(new SqlParameter("VAT", dt.VAT));
            paramARR.Add(new SqlParameter("Item_Discount", dt.Item_Discount));
            paramARR.Add(new SqlParameter("bonus", dt.bonus));
            paramARR.Add(new SqlParameter("Expired", dt.Expired));
            paramARR.Add(new SqlParameter("ISSYEAR", dt.ISSYEAR));
            paramARR.Add(new SqlParameter("ISSDAT", dt.ISSDAT));
            // These parameter names differ from the property names (ITMNAME from ItemDescription,
            // UNTNAME from UnitName, MinSalesPrice from Item_Min_Price). getObject reads the same
            // column names back.
            paramARR.Add(new SqlParameter("ITMNAME", dt.ItemDescription));
            paramARR.Add(new SqlParameter("UNTNAME", dt.UnitName));
            paramARR.Add(new SqlParameter("MinSalesPrice", dt.Item_Min_Price));
            paramARR.Add(new SqlParameter("WH_NO", dt.WH_NO));
            paramARR.Add(new SqlParameter("WH_DESC", dt.WH_DESC));

            paramARR.Add(new SqlParameter("TAX1", dt.TAX1));
            paramARR.Add(new SqlParameter("TAX1LIN", dt.TAX1LIN));

            paramARR.Add(new SqlParameter("Item_SN", dt.Item_SN));
            paramARR.Add(new SqlParameter("Item_BN", dt.Item_BN));

            paramARR.Add(new SqlParameter("RegisterNO", dt.RegisterNO));

            paramARR.Add(new SqlParameter("S_Date", dt.S_Date));
            paramARR.Add(new SqlParameter("E_Date", dt.E_Date));

            paramARR.Add(new SqlParameter("item_Group", dt.Item_Group));

            // A parameter with Direction ReturnValue receives the integer from the procedure's
            // RETURN statement. Its Value is only filled after executeProcedure has run, so it
            // must be read after that call.
            SqlParameter ret = new SqlParameter();
            ret.Direction = ParameterDirection.ReturnValue;
            paramARR.Add(ret);

            helper.executeProcedure("PTransactionsDetails", paramARR);

            // If ret.Value is not null, it holds the procedure's integer result as text, and
            // int.Parse turns it back into a number. Null or empty text gives 0.
            if (ret.Value != null && ret.Value.ToString() != "")
                return int.Parse(ret.Value.ToString());
            else
                return 0;
        }

        /// <summary>
        /// Deletes exactly one detail row, matched by its ID, and returns whatever executeCommand
        /// returns.
        /// </summary>
        public int Delete(TransactionDT dt)
        {
            return helper.executeCommand($"delete from TransactionsDetailsTable where ID = {dt.ID}");
        }

        #region Cloud DB
        /// <summary>
        /// Same parameter list as Save, but run against the remote database. The expression dt.ID =
        /// 0 sets the caller's object ID to 0 and then passes that 0, so after Send returns, the
        /// caller's object no longer has its local ID.
        /// </summary>
        public int Send(TransactionDT dt)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            List<SqlParameter> paramARR = new List<SqlParameter>();
            // This is an assignment, not a comparison. The caller's dt.ID becomes 0 before the
            // parameter is built.
            paramARR.Add(new SqlParameter("ID", dt.ID = 0));
            paramARR.Add(new SqlParameter("Transaction_ID", dt.Transaction_ID));
            paramARR.Add(new SqlParameter("Operation_ID", dt.Operation_ID));
            paramARR.Add(new SqlParameter("INVNO", dt.INVNO));
            paramARR.Add(new SqlParameter("INVLN", dt.INVLN));
            paramARR.Add(new SqlParameter("Item_ID", dt.Item_ID));
            paramARR.Add(new SqlParameter("Item_Code", dt.Item_Code));
            paramARR.Add(new SqlParameter("Unit_Qty", dt.Unit_Qty));
            paramARR.Add(new SqlParameter("Item_qty", dt.Item_qty));
            paramARR.Add(new SqlParameter("Item_Price", dt.Item_Price));
            paramARR.Add(new SqlParameter("Item_Cost", dt.Item_Cost));
            paramARR.Add(new SqlParameter("Item_Note", dt.Item_Note));
            paramARR.Add(new SqlParameter("VAT", dt.VAT));
            paramARR.Add(new SqlParameter("Item_Discount", dt.Item_Discount));
            paramARR.Add(new SqlParameter("bonus", dt.bonus));
            paramARR.Add(new SqlParameter("Expired", dt.Expired));
            paramARR.Add(new SqlParameter("ISSYEAR", dt.ISSYEAR));
            paramARR.Add(new SqlParameter("ISSDAT", dt.ISSDAT));
            paramARR.Add(new SqlParameter("ITMNAME", dt.ItemDescription));
            paramARR.Add(new SqlParameter("UNTNAME", dt.UnitName));
            paramARR.Add(new SqlParameter("MinSalesPrice", dt.Item_Min_Price));
            paramARR.Add(new SqlParameter("WH_NO", dt.WH_NO));
            paramARR.Add(new SqlParameter("WH_DESC", dt.WH_DESC));
            paramARR.Add(new SqlParameter("TAX1", dt.TAX1));
            paramARR.Add(new SqlParameter("TAX1LIN", dt.TAX1LIN));
            paramARR.Add(new SqlParameter("Item_SN", dt.Item_SN));
            paramARR.Add(new SqlParameter("Item_BN", dt.Item_BN));
            paramARR.Add(new SqlParameter("RegisterNO", dt.RegisterNO));
            paramARR.Add(new SqlParameter("S_Date", dt.S_Date));
            paramARR.Add(new SqlParameter("E_Date", dt.E_Date));
            paramARR.Add(new SqlParameter("item_Group", dt.Item_Group));

            SqlParameter ret = new SqlParameter();
            ret.Direction = ParameterDirection.ReturnValue;
            paramARR.Add(ret);

            helper.executeProcedure("PTransactionsDetails", paramARR);

            if (ret.Value != null && ret.Value.ToString() != "")
                return int.Parse(ret.Value.ToString());
            else
                return 0;
        }

        /// <summary>
        /// Calls PTransactionsDetails through the local field helper with only the first twelve
        /// parameters, ID through Item_Note. It also sets the caller's dt.ID to 0. The other
        /// columns Save sends (VAT, bonus, dates, warehouse and so on) are not passed here, so
        /// their values depend on the procedure's parameter defaults.
        /// </summary>
        public int Load(TransactionDT dt)
        {
            List<SqlParameter> paramARR = new List<SqlParameter>();
            paramARR.Add(new SqlParameter("ID", dt.ID = 0));
            paramARR.Add(new SqlParameter("Transaction_ID", dt.Transaction_ID));
            paramARR.Add(new SqlParameter("Operation_ID", dt.Operation_ID));
            paramARR.Add(new SqlParameter("INVNO", dt.INVNO));
            paramARR.Add(new SqlParameter("INVLN", dt.INVLN));
            paramARR.Add(new SqlParameter("Item_ID", dt.Item_ID));
            paramARR.Add(new SqlParameter("Item_Code", dt.Item_Code));
            paramARR.Add(new SqlParameter("Unit_Qty", dt.Unit_Qty));
            paramARR.Add(new SqlParameter("Item_qty", dt.Item_qty));
            paramARR.Add(new SqlParameter("Item_Price", dt.Item_Price));
            paramARR.Add(new SqlParameter("Item_Cost", dt.Item_Cost));
            paramARR.Add(new SqlParameter("Item_Note", dt.Item_Note));

            SqlParameter ret = new SqlParameter();
            ret.Direction = ParameterDirection.ReturnValue;
            paramARR.Add(ret);

            helper.executeProcedure("PTransactionsDetails", paramARR);

            if (ret.Value != null && ret.Value.ToString() != "")
                return int.Parse(ret.Value.ToString());
            else
                return 0;
        }

        /// <summary>
        /// Writes dt.isSent onto every local row that matches the same Operation_ID, INVNO and
        /// INVLN. That key triple, not ID, is what identifies the line during synchronisation. The
        /// scalar result is ignored.
        /// </summary>
        public void MarkAsSent(TransactionDT dt)
        {
            string str = $"update TransactionsDetailsTable set isSent = {dt.isSent} where Operation_ID = {dt.Operation_ID} and INVNO = {dt.INVNO} and INVLN = {dt.INVLN}";
            helper.executeScalar(str);
        }
        #endregion
        #region Convert
        /// <summary>
        /// Maps rows from CouldTransactionDetailsQ into light entities, with no names, taxes or
        /// dates. ID, Transaction_ID, Operation_ID, INVNO, INVLN, Item_ID and Item_qty use
        /// int.Parse or decimal.Parse with no fallback, so an empty value in any of these columns
        /// throws and stops the whole list.
        /// </summary>
        public List<TransactionDT> getList(DataTable dt)
        {
            List<TransactionDT> list = new List<TransactionDT>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TransactionDT t = new TransactionDT();
                t.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                t.Transaction_ID = int.Parse(dt.Rows[i]["Transaction_ID"].ToString());
                t.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                t.INVNO = int.Parse(dt.Rows[i]["INVNO"].ToString());
                t.INVLN = int.Parse(dt.Rows[i]["INVLN"].ToString());
                t.Item_ID = int.Parse(dt.Rows[i]["Item_ID"].ToString());
                t.Item_Code = dt.Rows[i]["Item_Code"].ToString();
                t.Item_Note = dt.Rows[i]["Item_Note"].ToString();

                // A DBNull cell turns into "" through ToString, so this check sends NULL money
                // columns to 0 instead of to decimal.Parse, which would throw.
                if (dt.Rows[i]["Item_Cost"]?.ToString() != "")
                    t.Item_Cost = decimal.Parse(dt.Rows[i]["Item_Cost"].ToString());
                else
                    t.Item_Cost = 0;

                if (dt.Rows[i]["Item_Discount"]?.ToString() != "")
                    t.Item_Discount = decimal.Parse(dt.Rows[i]["Item_Discount"].ToString());
                else
                    t.Item_Discount = 0;

                if (dt.Rows[i]["Item_Price"]?.ToString() != "")
                    t.Item_Price = decimal.Parse(dt.Rows[i]["Item_Price"].ToString());
                else
                    t.Item_Price = 0;

                if (dt.Rows[i]["Item_Total"]?.ToString() != "")
                    t.Item_Total = decimal.Parse(dt.Rows[i]["Item_Total"].ToString());
                else
                    t.Item_Total = 0;

                t.Item_qty = decimal.Parse(dt.Rows[i]["Item_qty"].ToString());
                // Unit_Qty is parsed as an int and then widened to decimal. Text with a fractional
                // part, such as "1.5", makes int.Parse throw.
                t.Unit_Qty = (decimal)int.Parse(dt.Rows[i]["Unit_Qty"].ToString());
                if (dt.Rows[i]["isSent"]?.ToString() != "")
                    t.isSent = int.Parse(dt.Rows[i]["isSent"].ToString());
                else
                    t.isSent = 0;

                // If Cloud_ID is missing from the result set or holds non-integer text, the
                // exception is swallowed and t.Cloud_ID keeps whatever value a new TransactionDT
                // starts with.
                try
                {
                    if (dt.Rows[i]["Cloud_ID"] != null && dt.Rows[i]["Cloud_ID"].ToString() != "")
                        t.Cloud_ID = int.Parse(dt.Rows[i]["Cloud_ID"].ToString());
                    else
                        t.Cloud_ID = 0;
                }
                catch
                {

                }
                // A missing column, DBNull (which becomes "") or non-numeric text all lead to the
                // catch block, which sets bonus to 0.
                try
                {
                    t.bonus = decimal.Parse(dt.Rows[i]["bonus"].ToString());
                }
                catch
                {
                    t.bonus = 0;
                }

                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// Maps TransactionDTQ rows, which carry Arabic and English item and unit names, TAX1 and
        /// dates, into full entities. It also computes the per-unit VAT amount. The required-field
        /// behaviour is the same as in getList: an empty ID or key column throws.
        /// </summary>
        public List<TransactionDT> getFullList(DataTable dt)
        {
            List<TransactionDT> list = new List<TransactionDT>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TransactionDT t = new TransactionDT();
                t.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                t.Transaction_ID = int.Parse(dt.Rows[i]["Transaction_ID"].ToString());
                t.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                t.INVNO = int.Parse(dt.Rows[i]["INVNO"].ToString());
                t.INVLN = int.Parse(dt.Rows[i]["INVLN"].ToString());
                t.Item_ID = int.Parse(dt.Rows[i]["Item_ID"].ToString());
                t.Item_Code = dt.Rows[i]["Item_Code"].ToString();
                t.Item_Note = dt.Rows[i]["Item_Note"].ToString();
                t.ItemDescription = dt.Rows[i]["ItemDescription"].ToString();
                t.ItemDescription_En = dt.Rows[i]["ItemDescription_En"].ToString();
                t.UnitName = dt.Rows[i]["UnitName"].ToString();
                t.En_UnitName = dt.Rows[i]["En_UnitName"].ToString();

                if (dt.Rows[i]["Item_Cost"]?.ToString() != "")
                    t.Item_Cost = decimal.Parse(dt.Rows[i]["Item_Cost"].ToString());
                else
                    t.Item_Cost = 0;

                if (dt.Rows[i]["Item_Discount"]?.ToString() != "")
                    t.Item_Discount = decimal.Parse(dt.Rows[i]["Item_Discount"].ToString());
                else
                    t.Item_Discount = 0;

                if (dt.Rows[i]["Item_Price"]?.ToString() != "")
                    t.Item_Price = decimal.Parse(dt.Rows[i]["Item_Price"].ToString());
                else
                    t.Item_Price = 0;

                if (dt.Rows[i]["Item_Total"]?.ToString() != "")
                    t.Item_Total = decimal.Parse(dt.Rows[i]["Item_Total"].ToString());
                else
                    t.Item_Total = 0;

                t.Item_qty = decimal.Parse(dt.Rows[i]["Item_qty"].ToString());
                t.Unit_Qty = (decimal)int.Parse(dt.Rows[i]["Unit_Qty"].ToString());
                if (dt.Rows[i]["isSent"]?.ToString() != "")
                    t.isSent = int.Parse(dt.Rows[i]["isSent"].ToString());
                else
                    t.isSent = 0;

                try
                {
                    if (dt.Rows[i]["Cloud_ID"] != null && dt.Rows[i]["Cloud_ID"].ToString() != "")
                        t.Cloud_ID = int.Parse(dt.Rows[i]["Cloud_ID"].ToString());
                    else
                        t.Cloud_ID = 0;
                }
                catch
                {

                }
                if (dt.Rows[i]["TAX1"]?.ToString() != "")
                    t.TAX1 = decimal.Parse(dt.Rows[i]["TAX1"].ToString());
                else
                    t.TAX1 = 0;

                if (dt.Rows[i]["TAX1LIN"]?.ToString() != "")
                    t.TAX1LIN = decimal.Parse(dt.Rows[i]["TAX1LIN"].ToString());
                else
                    t.TAX1LIN = 0;

                // VATAMT is based on one unit's price after discount, plus TAX1LIN when that is
                // nonzero. It is not multiplied by Item_qty. For example, price 100, discount 10,
                // TAX1LIN 0 and VAT 15 give (100-10)*15/100 = 13.5. With TAX1LIN 5, the result is
                // (100-10+5)*15/100 = 14.25.
                if (dt.Rows[i]["VAT"] != null && dt.Rows[i]["VAT"].ToString() != "")
                {
                    decimal vat = 0;
                    // If the VAT text does not parse, TryParse leaves vat at 0, so VAT and VATAMT
                    // both end up 0.
                    decimal.TryParse(dt.Rows[i]["VAT"].ToString(), out vat);
                    t.VAT = vat;
                    if (t.TAX1LIN == 0)
                        t.VATAMT = (t.Item_Price - t.Item_Discount) * vat / 100;
                    else
                        t.VATAMT = (t.Item_Price - t.Item_Discount + t.TAX1LIN) * vat / 100;
                }
                else
                {
                    t.VAT = 0;
                    t.VATAMT = 0;
                }

                try
                {
                    t.bonus = decimal.Parse(dt.Rows[i]["bonus"].ToString());
                }
                catch
                {
                    t.bonus = 0;
                }

                if (dt.Rows[i]["Item_Note"] != null && dt.Rows[i]["Item_Note"].ToString() != "")
                {
                    t.Item_Note = dt.Rows[i]["Item_Note"].ToString();
                }

                // A non-empty cell is cast straight to DateTime, so the column must come back as a
                // DateTime value. If the S_Date cast throws, E_Date is never read, because both
                // share this try block. Both dates then keep their default values. Empty cells
                // leave the properties untouched.
                try
                {
                    if (dt.Rows[i]["S_Date"] != null && dt.Rows[i]["S_Date"].ToString() != "")
                    {
                        var val = dt.Rows[i]["S_Date"];
                        if (val != null && !val.Equals(DBNull.Value))
                            t.S_Date = (DateTime)val;
                        else
                            t.S_Date = DateTime.Now;
                    }

                    if (dt.Rows[i]["E_Date"] != null && dt.Rows[i]["E_Date"].ToString() != "")
                    {
                        var val = dt.Rows[i]["E_Date"];
                        if (val != null && !val.Equals(DBNull.Value))
                            t.E_Date = (DateTime)val;
                        else
                            t.E_Date = DateTime.Now;
                    }

                }
                catch
                {

                }

                // item_Group falls back to 0 when its text is empty or not an integer. Reading a
                // column that is not in the result still throws.
                int type = 0;
                int.TryParse(dt.Rows[i]["item_Group"].ToString(), out type);
                t.Item_Group = type;
                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// Lists the local lines not yet marked as sent, meaning isSent is NULL or 0, through the
        /// light getList mapper.
        /// </summary>
        public List<TransactionDT> NotSentList()
        {
            return getList(helper.executeQuery($"select * from CouldTransactionDetailsQ where  isSent is null or isSent = 0"));
        }

        //load
        public List<TransactionDT> NotLoadedList()
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            return getList(helper.executeQuery($"select * from CouldTransactionDetailsQ where  isSent is null or isSent = 0"));
        }

        /// <summary>
        /// Remote counterpart of MarkAsSent. It updates isSent on the remote
        /// TransactionsDetailsTable row matched by Operation_ID, INVNO and INVLN.
        /// </summary>
        public void MarkAsLoaded(TransactionDT dt)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            string str = $"update TransactionsDetailsTable set isSent = {dt.isSent} where Operation_ID = {dt.Operation_ID} and INVNO = {dt.INVNO} and INVLN = {dt.INVLN}";
            helper.executeScalar(str);
        }
        #endregion

        /// <summary>
        /// Returns every line of one header from the local TransactionDTQ view, mapped with
        /// getFullList so that names and VATAMT are filled in.
        /// </summary>
        public List<TransactionDT> getByHeader(Entity.TransactionsHD hd)
        {
            return getFullList(helper.executeQuery($"select * from TransactionDTQ where Transaction_ID = {hd.Transaction_ID}"));
        }

        /// <summary>
        /// Same as getByHeader but against the remote database. The remote TransactionDTQ must
        /// expose every column getFullList reads, including ItemDescription_En and En_UnitName.
        /// </summary>
        public List<TransactionDT> getRemoteByHeader(Entity.TransactionsHD hd)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            return getFullList(helper.executeQuery($"select * from TransactionDTQ where Transaction_ID = {hd.Transaction_ID}"));
        }

        /// <summary>
        /// Reads raw table rows for one Transaction_ID and maps each with getObject. Names come
        /// from the ITMNAME and UNTNAME columns stored on the row, not from joined item data.
        /// </summary>
        public List<TransactionDT> getTransactionDetails(int Transaction_ID)
        {
            DataTable dt = helper.executeQuery($"select * from TransactionsDetailsTable where  Transaction_ID = {Transaction_ID}");
            List<TransactionDT> ls = new List<TransactionDT>();
            foreach (DataRow x in dt.Rows)
            {
                ls.Add(getObject(x));
            }
            return ls;
        }

        /// <summary>
        /// Narrows the header lookup to a single Operation_ID, which movmnt carries.
        /// </summary>
        public List<TransactionDT> getTransactionDetails(int Transaction_ID, int movmnt)
        {
            DataTable dt = helper.executeQuery($"select * from TransactionsDetailsTable where  Transaction_ID = {Transaction_ID} and Operation_ID = {movmnt}");
            List<TransactionDT> ls = new List<TransactionDT>();
            foreach (DataRow x in dt.Rows)
            {
                ls.Add(getObject(x));
            }
            return ls;
        }
        /// <summary>
        /// Removes every line of one header for that Operation_ID, movmnt. The affected-row count
        /// from executeCommand is discarded.
        /// </summary>
        public void delete(int Transaction_ID, int movmnt)
        {
            helper.executeCommand($"delete from TransactionsDetailsTable where  Transaction_ID = {Transaction_ID} and Operation_ID = {movmnt}");
        }

        /// <summary>
        /// Looks lines up by Operation_ID, INVNO and ISSYEAR instead of by Transaction_ID. INVNO
        /// alone is therefore not treated as unique across years.
        /// </summary>
        public List<TransactionDT> getTransactionDetails(int Operation_ID, int INVNO, int ISSYEAR)
        {
            DataTable dt = helper.executeQuery($"select * from TransactionsDetailsTable where  Operation_ID = {Operation_ID} and INVNO= {INVNO} and ISSYEAR = {ISSYEAR}");
            List<TransactionDT> ls = new List<TransactionDT>();
            foreach (DataRow x in dt.Rows)
            {
                ls.Add(getObject(x));
            }
            return ls;
        }

        /// <summary>
        /// Maps one raw TransactionsDetailsTable row. ID, Transaction_ID, Item_ID, Unit_Qty,
        /// Item_qty, Item_Price, INVNO, INVLN and Operation_ID must parse, or the call throws. Most
        /// other numbers use TryParse or try/catch and fall back to 0.
        /// </summary>
        TransactionDT getObject(DataRow x)
        {
            TransactionDT td = new TransactionDT();
            td.ID = int.Parse(x["ID"].ToString());
            td.Transaction_ID = int.Parse(x["Transaction_ID"].ToString());
            td.Item_ID = int.Parse(x["Item_ID"].ToString());
            td.Item_Code = x["Item_Code"].ToString();

            td.Unit_Qty = decimal.Parse(x["Unit_Qty"].ToString());
            td.Item_qty = decimal.Parse(x["Item_qty"].ToString());
            td.Item_Price = decimal.Parse(x["Item_Price"].ToString());
            decimal MinPrice = 0;
            decimal.TryParse(x["MinSalesPrice"].ToString(), out MinPrice);
            td.Item_Min_Price = MinPrice;
            td.INVNO = int.Parse(x["INVNO"].ToString());
            td.INVLN = int.Parse(x["INVLN"].ToString());
            td.Item_Note = x["Item_Note"].ToString();
            td.Operation_ID = int.Parse(x["Operation_ID"].ToString());
            td.ItemDescription = x["ITMNAME"].ToString();
            // The English description is filled from the same ITMNAME column as the main
            // description, so both hold identical text.
            td.ItemDescription_En = x["ITMNAME"].ToString();
            td.UnitName = x["UNTNAME"].ToString();
            decimal cost = 0;
            decimal.TryParse(x["Item_Cost"].ToString(), out cost);
            td.Item_Cost = cost;

            // Item_Total is computed here as quantity times unit price, before discount, rather
            // than read from the row. For example, a quantity of 3 at a price of 12.5 gives 37.5.
            td.Item_Total = td.Item_qty * td.Item_Price;
            decimal discount = 0;
            decimal.TryParse(x["Item_Discount"].ToString(), out discount);
            td.Item_Discount = discount;

            decimal vatx = 0;
            decimal.TryParse(x["VAT"].ToString(), out vatx);
            td.VAT = vatx;
            // VATAMT is set only when VAT is positive. It is based on the undiscounted unit price,
            // so 200 at 15 gives 30, whatever Item_Discount holds. When VAT is 0 or does not
            // parse, VATAMT keeps its initial value.
            if (vatx > 0)
            {
                td.VATAMT = td.Item_Price * vatx / 100m;
            }


            try
            {
                td.bonus = decimal.Parse(x["bonus"].ToString());
            }
            catch
            {
                td.bonus = 0;
            }

            try
            {
                td.Expired = int.Parse(x["Expired"].ToString());
            }
            catch
            {
                td.Expired = 0;
            }

            // ISSDAT, ISSYEAR and WH_NO each become 0 when their text is empty or not an integer.
            int ISSDAT = 0, ISSYEAR = 0;
            int.TryParse(x["ISSDAT"].ToString(), out ISSDAT);
            int.TryParse(x["ISSYEAR"].ToString(), out ISSYEAR);
            td.ISSDAT = ISSDAT;
            td.ISSYEAR = ISSYEAR;
            int WH_NO = 0;
            int.TryParse(x["WH_NO"].ToString(), out WH_NO);
            td.WH_NO = WH_NO;

            td.WH_DESC = x["WH_DESC"].ToString();

            // DateTime.TryParse does not throw on bad text. Unparseable or empty dates become
            // DateTime.MinValue, not the current time.
            try
            {
                DateTime sdate, edate;
                DateTime.TryParse(x["S_Date"].ToString(), out sdate);
                DateTime.TryParse(x["E_Date"].ToString(), out edate);
                td.S_Date = sdate;
                td.E_Date = edate;
            }
            catch
            {

            }

            // Item_Group falls back to 0 when its text does not parse as an integer.
            int type = 0;
            int.TryParse(x["Item_Group"].ToString(), out type);
            td.Item_Group = type;

            return td;
        }
    }
}
