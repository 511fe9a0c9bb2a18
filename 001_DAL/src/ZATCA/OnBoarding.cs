/*
 * Lists machines from MachinesTable that have no ZatcaCert row for the given API, matching MCNO
 * against MCID. A machine with any row for that API is left out. The text fields are trimmed of
 * padding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DALHelper;

namespace DAL.ZATCA
{
    using Entity;

    public class OnBoarding
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public OnBoarding()
        {

        }

        public List<Machines> lstMachie(int API)
        {
            List<Machines> Objs = new List<Machines>();
            DataTable tble = helper.executeQuery(string.Format(@"select * from MachinesTable where MCNO not in (select MCID from ZatcaCert where API = {0})", API));
            foreach (DataRow x in tble.Rows)
            {
                Machines obj = new Machines();
                obj.MCNO = x["MCNO"].ToString().Trim();
                obj.PC_NO = x["PC_NO"].ToString().Trim();
                obj.MC_Name = x["MC_Name"].ToString().Trim();
                Objs.Add(obj);
            }
            return Objs;
        }

    }
}
