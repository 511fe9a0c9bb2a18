/*
 * Reads and updates unit rows in barcodesTable. getList turns each row into an Entity.Barcode,
 * parsing the unit number, rate and prices and trimming the barcode text.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class Barcode
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// One empty or non-numeric numeric column makes int.Parse or decimal.Parse throw, so the
        /// whole list fails.
        /// </summary>
        private List<Entity.Barcode> getList(DataTable dt)
        {
            List<Entity.Barcode> lst = new List<Entity.Barcode>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.Barcode it = new Entity.Barcode();
                it.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                it.untno = int.Parse(dt.Rows[i]["untno"].ToString());

                it.untaname = dt.Rows[i]["untaname"].ToString();
                it.untename = dt.Rows[i]["untename"].ToString();

                // Values round-trip through ToString and decimal.Parse, and both use the current
                // culture.
                it.untrate = decimal.Parse(dt.Rows[i]["untrate"].ToString());
                it.untmspric = decimal.Parse(dt.Rows[i]["untmspric"].ToString());
                it.untspric = decimal.Parse(dt.Rows[i]["untspric"].ToString());
                it.untcprc = decimal.Parse(dt.Rows[i]["untcprc"].ToString());
                it.barcode = dt.Rows[i]["barcode"].ToString().Trim();
                lst.Add(it);
            }

            return lst;
        }

        /// <summary>
        /// Returns every row whose id equals barcode.ID, and only ID is read from the argument.
        /// </summary>
        public List<Entity.Barcode> getItemBarcode(Entity.Barcode barcode)
        {
            string sSQL = string.Format("select * from barcodesTable where id = {0}", barcode.ID);
            return getList(helper.executeQuery(sSQL));
        }

        /// <summary>
        /// Changes the two prices of the rows found by item ID and untrate, and returns the
        /// helper's result for the update.
        /// </summary>
        public int UpdatePrice(int ITMID, decimal untrate, decimal untspric, decimal untmspric)
        {
            return helper.executeCommand(string.Format("update barcodesTable set untspric = {0},untmspric={1} where ID = {2} and untrate  = {3}", untspric, untmspric, ITMID, untrate));
        }

        public List<Entity.Barcode> getBarcodeTable()
        {
            string sSQL = "SELECT  * from barcodesTable";
            DataTable dt = helper.executeQuery(sSQL);
            return getList(dt);
        }
    }
}
