/*
 * Saves, reads, lists and deletes freezing limits kept per subscription period. Save goes through
 * the PFreezingConstant procedure, while reads use plain queries that getObject maps into entity
 * objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DALHelper;
using Entity.Fitness;
namespace DAL.Fitness
{
	public class FreezingConstant
	{
		private cSQLHelper helper = new cSQLHelper(cSingletone.db);

		/// <summary>
		/// Adds an unnamed return-value parameter alongside the three values and returns the
		/// helper's result for the procedure call.
		/// </summary>
		public int Save(Entity.Fitness.FreezingConstant FObj)
		{
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter("@ID", FObj.ID));
			list.Add(new SqlParameter("@Sub_Period", FObj.Sub_Period));
			list.Add(new SqlParameter("@Sub_Max_Freez", FObj.Sub_Max_Freez));
			SqlParameter item = new SqlParameter
			{
				Direction = ParameterDirection.ReturnValue
			};
			list.Add(item);
			return helper.executeProcedure("PFreezingConstant", list);
		}

		/// <summary>
		/// Uses the first row matching the period. When no row matches, it returns a new object
		/// with Sub_Max_Freez set to 0, so callers get no null.
		/// </summary>
		public Entity.Fitness.FreezingConstant getConstant(int Period)
		{
			DataTable dataTable = helper.executeQuery(string.Format("select * from FreezingConstant where Sub_Period = {0}", (object)Period));
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				return getObject(dataTable.Rows[0]);
			}
			return new Entity.Fitness.FreezingConstant
			{
				Sub_Max_Freez = 0
			};
		}

		public int Delete(int ID)
		{
			return helper.executeCommand(string.Format("delete from FreezingConstant where id = {0}", ID));
		}

		public List<Entity.Fitness.FreezingConstant> ListConstant()
		{
			DataTable dataTable = helper.executeQuery("select * from FreezingConstant");
			List<Entity.Fitness.FreezingConstant> list = new List<Entity.Fitness.FreezingConstant>();
			foreach (DataRow row in dataTable.Rows)
			{
				list.Add(getObject(row));
			}
			return list;
		}

		/// <summary>
		/// Each column is read through ToString and int.Parse, so a null value gives an empty
		/// string and throws FormatException.
		/// </summary>
		private Entity.Fitness.FreezingConstant getObject(DataRow dr)
		{
			Entity.Fitness.FreezingConstant freezingConstant = new Entity.Fitness.FreezingConstant();
			freezingConstant.ID = int.Parse(dr["ID"].ToString());
			freezingConstant.Sub_Period = int.Parse(dr["Sub_Period"].ToString());
			freezingConstant.Sub_Max_Freez = int.Parse(dr["Sub_Max_Freez"].ToString());
			return freezingConstant;
		}
	}
}
