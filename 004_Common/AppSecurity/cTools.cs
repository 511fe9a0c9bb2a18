using System;
using System.Data.SqlClient;
using System.Globalization;

namespace AppSecurity.DBL
{
    /// <summary>
    /// Activation and trial state of this machine. Activation keys come only from the vendor's
    /// licence service, which is not part of this build, so activation is always refused here.
    /// The trial runs Tril_Time days from the first transaction date.
    /// </summary>
    public class cTools
    {
        public string PCID { get; }
        public string PCIDNO { get; }
        public int AppNo { get; set; }
        public IDataBase.IDataBase db { get; set; }
        public int Tril_Time { get; set; }
        public string Transaction_Table_Name { get; set; }
        public bool Activation_Status { get; private set; }
        public bool Trail_Status { get; private set; }

        public cTools()
        {
            var hw = new cHardware();
            PCID = hw.getPCID();
            PCIDNO = hw.FilterOnlyNumber(PCID);
        }

        public void Check()
        {
            Activation_Status = false;
            Trail_Status = false;
            try
            {
                using (var con = new SqlConnection((db ?? cSinglton.db).getConnectionString()))
                using (var cmd = new SqlCommand("select min([" + cSinglton.Transaction_ISSDAT + "]) from [" + Transaction_Table_Name + "]", con))
                {
                    con.Open();
                    object first = cmd.ExecuteScalar();
                    if (first == null || first == DBNull.Value)
                        Trail_Status = true;
                    else if (first is DateTime start || DateTime.TryParseExact(first.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                        Trail_Status = DateTime.Today < start.Date.AddDays(Tril_Time);
                }
            }
            catch (SqlException)
            {
            }
        }
    }
}
