/*
 * Saves, deletes and reads optical data rows, which are keyed by INVNO, MOVMNT and Data_Type.
 * POptical_Data hands a row to a stored procedure and returns the procedure's result as an int.
 * Delete removes the rows matching all three keys. getOpticalData reads every Data_Type for one
 * INVNO and MOVMNT from QOptical_Data, which also supplies Type_Desc. List_Type returns the raw
 * Optical_Type table for callers to bind or read.
 */
using DALHelper;
using Entity.Extra.Optical;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Extra
{
    public  class OpticalDAL
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// The table is returned unmapped, so callers read Optical_Type columns by name.
        /// </summary>
        public DataTable List_Type()
        {
            return helper.executeQuery("select * from Optical_Type");
        }

        /// <summary>
        /// Fourteen parameters are filled by fixed index. Type_Desc is not sent, because it is only
        /// read back from QOptical_Data.
        /// </summary>
        public int  POptical_Data(cOpticalData opticaldata)
        {
            SqlParameter[] param = new SqlParameter[14];
            param[0] = new SqlParameter("INVNO",SqlDbType.Int); param[0].Value = opticaldata.INVNO;
            param[1] = new SqlParameter("MOVMNT",SqlDbType.Int); param[1].Value = opticaldata.MOVMNT;
            param[2] = new SqlParameter("R_Sph",SqlDbType.NChar); param[2].Value = opticaldata.R_Sph;
            param[3] = new SqlParameter("R_Cyl",SqlDbType.NChar); param[3].Value = opticaldata.R_Cyl;
            param[4] = new SqlParameter("R_Axis",SqlDbType.NChar); param[4].Value = opticaldata.R_Axis;
            param[5] = new SqlParameter("R_I_P_D",SqlDbType.NChar); param[5].Value = opticaldata.R_I_P_D;
            param[6] = new SqlParameter("L_Sph",SqlDbType.NChar); param[6].Value = opticaldata.L_Sph;
            param[7] = new SqlParameter("L_Cyl",SqlDbType.NChar); param[7].Value = opticaldata.L_Cyl;
            param[8] = new SqlParameter("L_Axis",SqlDbType.NChar); param[8].Value = opticaldata.L_Axis;
            param[9] = new SqlParameter("L_I_P_D",SqlDbType.NChar); param[9].Value = opticaldata.L_I_P_D;
            param[10] = new SqlParameter("Lens_Type",SqlDbType.NChar); param[10].Value = opticaldata.Lens_Type;
            param[11] = new SqlParameter("Bc",SqlDbType.NChar); param[11].Value = opticaldata.Bc;
            param[12] = new SqlParameter("DIA",SqlDbType.NChar); param[12].Value = opticaldata.DIA;
            param[13] = new SqlParameter("Data_Type",SqlDbType.Int); param[13].Value = opticaldata.Data_Type;
            // The return-value parameter is passed to executeProcedure separately, and that
            // overload returns an object.
            var outparam = new SqlParameter();
            outparam.Direction = ParameterDirection.ReturnValue;
            var  Optical_Data_ID = helper.executeProcedure("POptical_Data",param,outparam);
            // The cast unboxes, so it succeeds only for a boxed int. Any other type throws
            // InvalidCastException. A null result gives 0.
            if (Optical_Data_ID != null) 
                return  (int) Optical_Data_ID; 
            else 
                return 0;
        }

        /// <summary>
        /// All three keys must match, so other Data_Type rows for the same INVNO and MOVMNT remain.
        /// The affected-row count is ignored, so matching nothing is not reported.
        /// </summary>
        public void Delete(cOpticalData opticaldata)
        {
            SqlParameter[] param = new SqlParameter[3];
            param[0] = new SqlParameter("@INVNO", SqlDbType.Int); param[0].Value = opticaldata.INVNO;
            param[1] = new SqlParameter("@MOVMNT", SqlDbType.Int); param[1].Value = opticaldata.MOVMNT;
            param[2] = new SqlParameter("@Data_Type", SqlDbType.Int); param[2].Value = opticaldata.Data_Type;
            helper.executeCommand("delete from Optical_Data where INVNO = @INVNO and MOVMNT = @MOVMNT and Data_Type = @Data_Type", param);
        }

        /// <summary>
        /// Returns one entity per row, in the order the query yields them. A key pair with no rows
        /// gives an empty list.
        /// </summary>
        public List<cOpticalData> getOpticalData(int INVNO, int MOVMNT)
        {
            var detlist = new List<cOpticalData>();
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@INVNO", SqlDbType.Int); param[0].Value = INVNO;
            param[1] = new SqlParameter("@MOVMNT", SqlDbType.Int); param[1].Value = MOVMNT;
            var tb = helper.executeQuery("select * from QOptical_Data where INVNO = @INVNO and MOVMNT = @MOVMNT", param);
            if(tb.Rows.Count>0)
            {
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    var opticaldata = new cOpticalData();
                    // INVNO, MOVMNT and Data_Type go through int.Parse, so an empty or DBNull cell
                    // throws. Text columns are copied with ToString, so DBNull becomes "".
                    opticaldata.INVNO = int.Parse(tb.Rows[i]["INVNO"].ToString());
                    opticaldata.MOVMNT = int.Parse(tb.Rows[i]["MOVMNT"].ToString());
                    opticaldata.R_Axis = tb.Rows[i]["R_Axis"].ToString();
                    opticaldata.R_Cyl = tb.Rows[i]["R_Cyl"].ToString();
                    opticaldata.R_Sph = tb.Rows[i]["R_Sph"].ToString();
                    opticaldata.R_I_P_D = tb.Rows[i]["R_I_P_D"].ToString();
                    opticaldata.L_Axis = tb.Rows[i]["L_Axis"].ToString();
                    opticaldata.L_Cyl = tb.Rows[i]["L_Cyl"].ToString();
                    opticaldata.L_Sph = tb.Rows[i]["L_Sph"].ToString();
                    opticaldata.L_I_P_D = tb.Rows[i]["L_I_P_D"].ToString();
                    opticaldata.Data_Type = int.Parse(tb.Rows[i]["Data_Type"].ToString());
                    opticaldata.Lens_Type = tb.Rows[i]["Lens_Type"].ToString();
                    opticaldata.Bc = tb.Rows[i]["Bc"].ToString();
                    opticaldata.DIA = tb.Rows[i]["DIA"].ToString();
                    opticaldata.Type_Desc = tb.Rows[i]["Type_Desc"].ToString();
                    detlist.Add(opticaldata);
                }
               
            }
            return detlist;
        }
    }

}
