/*
 * Lists the journal entries posted to one cost center within an inclusive ISSDAT range, joined to
 * the operation name, and returns them as anonymous objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Entity;
using DALHelper;

namespace DAL.Reports
{
    public class CostCenters
    {

        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public List<object> getStatement(int cs_no,int FDate,int TDate) {


            // Because of the c.cs_no > 0 condition, a cs_no of 0 or below returns no rows.
            string SQL = String.Format("select TRNO,ISSDAT,CR,DB,JRDESC,Operation_Ar_Name,ref from JRACC J,OperationsTable O,CostCenters C where J.MOVMNT = O.Operation_ID and c.cs_no > 0 and c.cs_no = j.CostCenter and j.CostCenter = {0} and j.ISSDAT between {1} and {2}"
            ,cs_no,FDate,TDate);

            DataTable tbl = helper.executeQuery(SQL);
            List<object> items = new List<object>();
            foreach(DataRow rw in tbl.Rows)
            {
                // The property names are short keys such as t, d and refe. Renaming any of them
                // changes the shape of the returned objects.
                items.Add(new {
                    t = rw["Operation_Ar_Name"],
                    Trno = rw["TRNO"],
                    d = rw["ISSDAT"],
                    txt = rw["JRDESC"],
                    refe = rw["ref"],
                    cr = rw["CR"],
                    db = rw["DB"]

                });
            }

            return items;
        }
    }
}
