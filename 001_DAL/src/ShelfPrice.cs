using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
    public class ShelfPrice
    {
        DALHelper.cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Save ShelfPrice
        /// </summary>
        /// <param name="UTIME">Update Number </param>
        /// <param name="LSN">Serial number</param>
        /// <param name="ISSDAT">Issue Date</param>
        /// <param name="USID"> user id</param>
        /// <param name="BARCODE">item barcode</param>
        /// <param name="QTY">item Quantity</param>
        /// <returns>true if save done , False if not</returns>
        public bool FSave(int UTIME,int LSN,int ISSDAT,string USID,string BARCODE,int QTY)
        {
            int r = helper.executeCommand(String.Format("insert into shelfPrice (UTIME,LSN,ISSDAT,USID,BARCODE,QTY) values ({0},{1},{2},'{3}','{4}',{5})",UTIME,LSN,ISSDAT,(USID ?? "").Replace("'", "''"),(BARCODE ?? "").Replace("'", "''"),QTY));
            if (r > 0)
                return true;
            else
                return false; 
        }

        /// <summary>
        /// Return last update number
        /// </summary>
        /// <param name="USID"> User id</param>
        /// <returns>Last Update Number</returns>
        public int getUpdateNo(string USID)
        {
            object r = helper.executeScalar("select Max(UTIME) + 1 from  shelfPrice where USID = '" + USID.Trim().Replace("'", "''") + "'");
            int w = 0;
            int.TryParse(r.ToString(), out w);
            if (w == 0)
                return 1;
            else
                return w;
        }

        /// <summary>
        /// Get list of updates
        /// </summary>
        /// <returns> object list of (userID,UserName,UpdateNumber,IssueDateNumber)</returns>
        public List<object> List()
        {
            DataTable r = helper.executeQuery("select distinct top 10 UTIME,ISSDAT,USID,Full_Name from SHELFPRICE s,UsersTable u where s.usid = u.id order by ISSDAT DESC,UTIME DESC");
            List<object> w = new List<object>();
            foreach (DataRow dr in r.Rows)
            {
                w.Add(new { userid = dr["USID"].ToString().Trim(), username = dr["Full_Name"] , UpdateNum = dr["UTIME"], IssueDateNum = dr["ISSDAT"]});
            }
            return w;
        }

        /// <summary>
        /// Get the list of shelf price update
        /// </summary>
        public DataTable ListDT()
        {
            return helper.executeQuery("select distinct top 50 UTIME,ISSDAT,USID,Full_Name,CONVERT(varchar(10),DAT,20) as DAT from SHELFPRICE s,UsersTable u where s.usid = u.id order by CONVERT(varchar(10),DAT,20) DESC");
        }

        /// <summary>
        /// Get list of items updated by specific user in speecific update
        /// </summary>
        /// <param name="USID"> user id</param>
        /// <param name="UTIME"> update number</param>
        public List<Entity.ShelfPrice.ShelfPriceItem> getList(int USID,int UTIME)
        {
            List<Entity.ShelfPrice.ShelfPriceItem> r = new List<Entity.ShelfPrice.ShelfPriceItem>();
            string s = String.Format("select utime,lsn,s.barcode,ItemDescription,ItemDescription_En,QtyinUnite As UNTRATE,SalesPrice as UNTRSAL, s.qty,ISVAT  from SHELFPRICE s, QItemTableWTExp i where s.barcode = i.ItemCode and utime = {0} and USID = {1}",UTIME,USID);
            DataTable x = helper.executeQuery(s);
           foreach(DataRow dr in x.Rows)
            {
                Entity.ShelfPrice.ShelfPriceItem d = new Entity.ShelfPrice.ShelfPriceItem();
                d.BARCODE = dr["BARCODE"].ToString();
                float xx = 0;
                float.TryParse(dr["UNTRATE"].ToString(), out xx);
                d.UNTRATE = (int)xx; 
                d.UTIME = int.Parse(dr["UTIME"].ToString());
                d.SN = int.Parse(dr["LSN"].ToString());
                d.QTY = int.Parse(dr["QTY"].ToString());
                d.ITMANAME = dr["ItemDescription"].ToString();
                d.ITMENAME = dr["ItemDescription_En"].ToString();
                d.UNTRSAL = decimal.Parse(dr["UNTRSAL"].ToString());
                d.VAT = bool.Parse(dr["ISVAT"].ToString());
                r.Add(d);
            }
            return r;
        }
    }
}
