/*
 * Manages stock-take documents in stbeg, one row per item line, keyed by issue year, invoice
 * number and warehouse. Create copies each non-service item's warehouse quantity from SQQty into
 * new unposted lines, saving each through PSave and the PSTBEG procedure. InsertInvQty writes a
 * line's invqty, and changePost sets POSTED for a whole document. getNew, getMax and getLastInfo
 * derive invoice numbers and the latest document. CancelFiling zeroes invqty, and UnPost deletes
 * operation 99 transactions for a date and warehouse. FillObject maps every loaded row.
 */
using Entity.STBEG;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.STBEG
{
  public  class STBEG
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int PSave(Entity.STBEG.STBEG obj)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("@ID", obj.ID));
            pm.Add(new SqlParameter("@INVNO", obj.INVNO));
            pm.Add(new SqlParameter("@INVLN", obj.INVLN));
            pm.Add(new SqlParameter("@ISSYEAR", obj.ISSYEAR));
            pm.Add(new SqlParameter("@ISSDAT", obj.ISSDAT));
            pm.Add(new SqlParameter("@MOVMNT", obj.MOVMNT));
            pm.Add(new SqlParameter("@ITMID", obj.ITMID));
            pm.Add(new SqlParameter("@QTYCNT", obj.QTYCNT));
            pm.Add(new SqlParameter("@ITMCST", obj.ITMCST));
            pm.Add(new SqlParameter("@CURQTY", obj.CURQTY));
            pm.Add(new SqlParameter("@INVQTY", obj.INVQTY));
            pm.Add(new SqlParameter("@POSTED", obj.POSTED));
            pm.Add(new SqlParameter("@WH_NO", obj.WH_NO));
            pm.Add(new SqlParameter("@Expired", obj.Expired));
            SqlParameter ReturnWarningMessage = new SqlParameter();
            ReturnWarningMessage.Direction = ParameterDirection.ReturnValue;
            pm.Add(ReturnWarningMessage);

            return helper.executeProcedure("PSTBEG", pm);
        }

        public void InsertInvQty(Entity.STBEG.STBEG obj)
        {
            helper.executeCommand(string.Format("update stbeg set invqty = {0} where id = {1}", obj.INVQTY, obj.ID));
        }

        /// <summary>
        /// The first two Load overloads read the Qstbeg view; the third reads stbeg directly and
        /// adds a posted filter.
        /// </summary>
        public List<Entity.STBEG.STBEG> Load(int Year, int INVNO,int WH_NO)
        {
            List<Entity.STBEG.STBEG> LI = new List<Entity.STBEG.STBEG>();
            DataTable DT = helper.executeQuery(string.Format("select * from Qstbeg where ISSYEAR = {0} and INVNO = {1} and wh_no = {2}", Year, INVNO,WH_NO));
            foreach (DataRow DR in DT.Rows)
            {
                LI.Add(FillObject(DR));
            }

            return LI;
        }

        public List<Entity.STBEG.STBEG> Load(int Year, int INVNO)
        {
            List<Entity.STBEG.STBEG> LI = new List<Entity.STBEG.STBEG>();
            DataTable DT = helper.executeQuery(string.Format("select * from Qstbeg where ISSYEAR = {0} and INVNO = {1}", Year, INVNO));
            foreach (DataRow DR in DT.Rows)
            {
                LI.Add(FillObject(DR));
            }

            return LI;
        }

        public List<Entity.STBEG.STBEG> Load(int Year, int INVNO, bool Posted, int WH_NO)
        {
            List<Entity.STBEG.STBEG> LI = new List<Entity.STBEG.STBEG>();
            // Posted is written into the SQL as the text True or False inside quotes.
            DataTable DT = helper.executeQuery(string.Format("select * from stbeg where ISSYEAR = {0} and INVNO = {1} and Posted = '{2}' and wh_no = {3}", Year, INVNO, Posted,WH_NO));
            foreach (DataRow DR in DT.Rows)
            {
                LI.Add(FillObject(DR));
            }

            return LI;
        }

        /// <summary>
        /// ID, INVNO, INVLN, ISSYEAR, ISSDAT, ITMID, QTYCNT, CURQTY and POSTED must parse, or the
        /// whole load throws. ItemCode, ITMCST, INVQTY and WH_NO fall back to empty or 0 on any
        /// exception, and expired falls back to 0. MOVMNT is not read.
        /// </summary>
        private Entity.STBEG.STBEG FillObject(DataRow dr)
        {
            Entity.STBEG.STBEG obj = new Entity.STBEG.STBEG();
            if (dr != null)
            {
                obj.ID = int.Parse(dr["ID"].ToString());
                obj.INVNO = int.Parse(dr["INVNO"].ToString());
                obj.INVLN = int.Parse(dr["INVLN"].ToString());
                obj.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
                obj.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
                obj.ITMID = int.Parse(dr["ITMID"].ToString());
                try
                {
                    // Indexing a DataRow by a column it lacks throws, so this catch also covers
                    // result sets without ItemCode.
                    obj.ITMCODE = dr["ItemCode"].ToString();
                }
                catch
                {
                    obj.ITMCODE = "";
                }
                obj.QTYCNT = decimal.Parse(dr["QTYCNT"].ToString());

                try
                {
                    obj.ITMCST = decimal.Parse(dr["ITMCST"].ToString());
                }
                catch
                {
                    obj.ITMCST = 0;
                }
                obj.CURQTY = decimal.Parse(dr["CURQTY"].ToString());
                try
                {
                    obj.INVQTY = decimal.Parse(dr["INVQTY"].ToString());
                }
                catch
                {
                    obj.INVQTY = 0;
                }
                // bool.Parse accepts only True or False text, so a NULL POSTED throws here.
                obj.POSTED = bool.Parse(dr["POSTED"].ToString());

                try
                {
                    obj.WH_NO = int.Parse(dr["WH_NO"].ToString());
                }
                catch
                {
                    obj.WH_NO = 0;
                }

                int ex = 0;
                int.TryParse(dr["expired"].ToString(),out ex);
                obj.Expired = ex;

            }

            return obj;
        }

        /// <summary>
        /// Takes the highest INVNO across all years for the warehouse and adds one: no lines gives
        /// 1, and a max of 7 gives 8. MAX over no rows is NULL, which reads as an empty string and
        /// is caught by the check below.
        /// </summary>
        public int getNew(int WH_NO)
        {
            int Max = 0;
            object obj = helper.executeScalar(string.Format("select Max(INVNO) from stbeg where wh_no = {0} ",WH_NO));
            if (obj != null && obj.ToString() != "")
                int.TryParse(obj.ToString(), out Max);

            return Max + 1;
        }

        /// <summary>
        /// True only when CurrDAT is strictly greater than the warehouse's latest ISSDAT. With
        /// latest 20, CurrDAT 20 gives false; a warehouse with no lines has Max 0.
        /// </summary>
        public bool CheckIsCreated(int WH_NO,int CurrDAT)
        {
            int Max = 0;
            object obj = helper.executeScalar(string.Format("select Max(ISSDAT) from stbeg where wh_no = {0} ", WH_NO));
            if (obj != null && obj.ToString() != "")
                int.TryParse(obj.ToString(), out Max);

            if (CurrDAT > Max)
                return true;
            else return false;
        }

        /// <summary>
        /// Unlike getNew, this is limited to one year and returns the maximum itself, or 0 when
        /// there is none.
        /// </summary>
        public int getMax(int ISSYEAR,int WH_NO)
        {
            int Max = 0;
            object obj = helper.executeScalar(string.Format("select Max(INVNO) from stbeg where ISSYEAR = {0} and WH_NO = {1}", ISSYEAR,WH_NO));
            if (obj != null && obj.ToString() != "")
                int.TryParse(obj.ToString(), out Max);

            return Max;
        }

        public Entity.STBEG.STBEG getLastInfo(int ISSYEAR, bool Posted,int WH_NO)
        {
            // Grouping by ISSYEAR, ISSDAT and WH_NO gives the highest INVNO per date. Ordering by
            // date, then INVNO descending, makes row 0 the newest document with that posted state.
            // With no match, the returned object keeps its defaults, e.g. INVNO 0.
            DataTable DT = helper.executeQuery(string.Format("select Max(INVNO) As INVNO,ISSYEAR,ISSDAT,WH_NO from stbeg where ISSYEAR = {0} and POSTED = '{1}' and WH_NO = {2} group by ISSYEAR,ISSDAT,WH_NO order by ISSDAT desc, Max(INVNO) desc", ISSYEAR, Posted,WH_NO));
            Entity.STBEG.STBEG obj = new Entity.STBEG.STBEG();
            if (DT != null && DT.Rows.Count > 0)
            {
                obj.INVNO = int.Parse(DT.Rows[0]["INVNO"].ToString());
                obj.ISSYEAR = int.Parse(DT.Rows[0]["ISSYEAR"].ToString());
                obj.ISSDAT = int.Parse(DT.Rows[0]["ISSDAT"].ToString());
                obj.WH_NO = int.Parse(DT.Rows[0]["WH_NO"].ToString());
            }

            return obj;
        }

        /// <summary>
        /// COSTTYPE 'L' takes ItemLastCost, 'B' takes ItemBPrice, and any other value leaves the
        /// cost at 0. Lines are numbered from 1 in result order.
        /// </summary>
        public void Create(Entity.STBEG.STBEG BEGOBJ, char COSTTYPE, int wh_no)
        {
            // Quantity is rounded to 3 decimals in SQL. A NULL isService also fails the <> 1 test,
            // so those items are left out.
            DataTable dt = helper.executeQuery(string.Format("select Item_ID,round(Qty,3) as Qty,ItemBPrice,ItemLastCost,expired,WH_NO from SQQty s,ItemsTable i where s.Item_ID = i.id and  i.isService <> 1 and s.wh_no = {0}",wh_no));
            int LN = 1;
            foreach (DataRow DR in dt.Rows)
            {
                Entity.STBEG.STBEG obj = new Entity.STBEG.STBEG();
                obj.ID = 0;
                obj.INVLN = LN;
                obj.INVNO = BEGOBJ.INVNO;
                obj.ISSDAT = BEGOBJ.ISSDAT;
                obj.ISSYEAR = BEGOBJ.ISSYEAR;
                obj.ITMID = int.Parse(DR["Item_ID"].ToString());
                obj.CURQTY = decimal.Parse(DR["Qty"].ToString());

                decimal Cost = 0;
                if (COSTTYPE == 'L')
                    decimal.TryParse(DR["ItemLastCost"].ToString(), out Cost);
                else if (COSTTYPE == 'B')
                    decimal.TryParse(DR["ItemBPrice"].ToString(), out Cost);

                int ex = 0;
                int.TryParse(DR["expired"].ToString(),out ex);
                obj.Expired = ex;

                int wh = 0;
                int.TryParse(DR["WH_NO"].ToString(), out wh);
                obj.WH_NO = wh;

                obj.ITMCST = Cost;
                // Each line starts with QTYCNT 1 and POSTED false. Lines are saved one call at a
                // time, so a failure midway keeps the earlier lines.
                obj.QTYCNT = 1;
                obj.POSTED = false;
                LN++;

                PSave(obj);
            }
        }

        public void Delete(Entity.STBEG.STBEG BegObj,int WH_NO)
        {
            // All four keys must match, so BegObj.ISSDAT must equal the stored date. The warehouse
            // comes from WH_NO, not from BegObj.
            helper.executeCommand(String.Format("delete from stbeg where issyear = {0} and issdat = {1} and invno = {2} and wh_no = {3}", BegObj.ISSYEAR, BegObj.ISSDAT, BegObj.INVNO,WH_NO));
        }

        public DataTable InvReport(int ISSYEAR, int INVNO,int WH_NO)
        {
            return helper.executeQuery(string.Format("select * " +
                                                " from QStbegrep " +
                                                " where issyear = {0} and invno = {1} and wh_no = {2}", ISSYEAR, INVNO,WH_NO));
        }

        public DataTable getManualInventory(int ISSDAT,int WH_NO)
        {
            // Tr_Note is compared with the warehouse number as text, e.g. '3' for WH_NO 3.
            return helper.executeQuery(string.Format("select Item_ID,Item_Code,Item_Qty,Unit_Qty,Expired from TransactionsDetailsTable where Transaction_ID in (select Transaction_ID from TransactionsTable where operation_id = 98 and Transaction_Dates = {0} and Tr_Note = '{1}')", ISSDAT,WH_NO));
        }

        /// <summary>
        /// Only invqty changes; the result of executeCommand is returned.
        /// </summary>
        public int CancelFiling(int ISSYEAR, int INVNO,int WH_NO)
        {
            //تقريغ الكميات في المخزن
            return helper.executeCommand(string.Format("update stbeg set invqty = 0 where issyear = {0} and invno = {1} and wh_no = {2}", ISSYEAR, INVNO,WH_NO));
        }

        public void changePost(int ISSYEAR, int INVNO, bool status,int WH_NO)
        {
            // One statement updates every line of the document.
            helper.executeCommand(String.Format("update stbeg set POSTED = '{0}' where issyear = {1} and invno = {2} and wh_no = {3}", status, ISSYEAR, INVNO,WH_NO));
        }

        public void UnPost(int ISSYEAR,int ISSDAT,int WH_NO)
        {
            // Details are deleted first because they find their Transaction_IDs through
            // TransactionsTable. Deleting the headers first would leave the details unmatched.
            helper.executeCommand(string.Format("delete from TransactionsDetailsTable where Transaction_ID in (select Transaction_ID from TransactionsTable where Operation_ID = 99 and ISSYEAR = {0} and  Transaction_Dates = {1} and Tr_Note= '{2}')", ISSYEAR, ISSDAT,WH_NO));
            helper.executeCommand(string.Format("delete from TransactionsTable where Operation_ID = 99 and  ISSYEAR = {0} and  Transaction_Dates = {1} and Tr_Note= '{2}'",ISSYEAR, ISSDAT, WH_NO));
        }

        public List<Entity.STBEG.STBEG> FindItem(int Year, int INVNO,int WH_NO,string itmcode)
        {
            List<Entity.STBEG.STBEG> LI = new List<Entity.STBEG.STBEG>();
            DataTable DT = helper.executeQuery(string.Format("select * from Qstbeg where ISSYEAR = {0} and INVNO = {1} and WH_NO = {2} and ItemCode = '{3}'", Year, INVNO, WH_NO, (itmcode ?? "").Replace("'", "''")));
            foreach (DataRow DR in DT.Rows)
            {
                LI.Add(FillObject(DR));
            }

            return LI;
        }
    }
}
