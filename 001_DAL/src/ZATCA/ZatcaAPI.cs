/*
 * Reads the ZatcaAPI table and switches which entry is active. ActivateAPI first clears IS_Active
 * on every row and then sets it on the chosen API_ID. getActiveAPI returns the first row whose
 * IS_Active is 'true', or null if there is none.
 */
using Entity;
using Entity.Zatca;
using System.Data;
using System.Collections.Generic;
using DALHelper;

namespace DAL.ZATCA
{
    public class ZatcaAPI
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public List<Entity.Zatca.ZatcaAPI> List()
        {
            DataTable dtb = helper.executeQuery("select * from ZatcaAPI");
            List < Entity.Zatca.ZatcaAPI > api = new List<Entity.Zatca.ZatcaAPI > (); 
            foreach(DataRow dr in dtb.Rows)
            {
                api.Add(getObect(dr));
            }
            return api;
        }

        public Entity.Zatca.ZatcaAPI getActiveAPI()
        {
            DataTable dtb = helper.executeQuery("select * from ZatcaAPI where IS_Active = 'true'") ;
            if (dtb != null && dtb.Rows.Count > 0)
                return getObect(dtb.Rows[0]);
            else
                return null;
        }

        /// <summary>
        /// An API_ID that matches no row still leaves every row inactive after the first update.
        /// The return value reflects only the second update.
        /// </summary>
        public bool ActivateAPI(Entity.Zatca.ZatcaAPI api)
        {
            int x =  helper.executeCommand("update  ZatcaAPI set IS_Active = 'false'");
            x = helper.executeCommand(string.Format("update  ZatcaAPI set IS_Active = 'true' where API_ID = {0}", api.API_ID));
            if (x > 0)
                return true;
            else
                return false;
        }

        Entity.Zatca.ZatcaAPI getObect( DataRow x)
        {
            Entity.Zatca.ZatcaAPI api = new Entity.Zatca.ZatcaAPI();
            if (x != null)
            {
                api.API_ID = int.Parse(x["API_ID"].ToString());
                api.API_Desc = x["API_Desc"].ToString();
                // bool.Parse accepts only "True" or "False" text; anything else throws
                // FormatException.
                api.IS_Active = bool.Parse(x["IS_Active"].ToString());
            }
            return api;
        }
    }
}
