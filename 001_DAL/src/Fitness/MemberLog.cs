/*
 * Records a member's entry by passing the member ID to the PMemberLog procedure.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DALHelper;
namespace DAL.Fitness
{
	public class MemberLog
	{
		private cSQLHelper helper = new cSQLHelper(cSingletone.db);

		public void Log(int Member_ID)
		{
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@Member_ID", Member_ID)
			};
			helper.executeProcedure("PMemberLog", parameters);
		}
	}
}
