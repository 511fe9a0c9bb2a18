/*
 * Stores inventory count lines. Each sheet is keyed by issue date, location, user and UTIME, and
 * each line within a sheet by SN. Callers take the next sheet number from getUTIME and the next
 * line number from getNewSN, then save lines through PINVTABLE with either FSAVE overload.
 * getPaper reads a sheet back through the qinvtable view. The PRINTED and CHECKED flags are set
 * per sheet and used to filter the location and user lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Entity.Inventory;
using DALHelper;
using System.Linq;
using System.Data.SqlClient;
namespace DAL.Inventory
{
	public class InvTable
	{
		private cSQLHelper helper = new cSQLHelper(cSingletone.db);

		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Takes the values from an entity; the overload below passes the same eleven... the same
		/// nine parameters from separate arguments to the same procedure.
		/// </summary>
		public int FSAVE(Entity.Inventory.InvTable inv)
		{
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter("@ID", inv.ID));
			list.Add(new SqlParameter("@SN", (object)inv.SN));
			list.Add(new SqlParameter("@BARCODE", (object)inv.BARCODE));
			list.Add(new SqlParameter("@QTY", inv.QTY));
			list.Add(new SqlParameter("@USID", (object)inv.USID));
			list.Add(new SqlParameter("@LOCATION", (object)inv.LOCATION));
			list.Add(new SqlParameter("@ISSDAT", (object)inv.ISSDAT));
			list.Add(new SqlParameter("@UTIME", (object)inv.UTIME));
			list.Add(new SqlParameter("@EXPIRED", (object)inv.EXPIRED));
			return helper.executeProcedure("PINVTABLE", list);
		}

		public int FSAVE(int ID, int SN, string BARCODE, decimal QTY, int USID, string LOCATION, int ISSDAT, int UTIME, int EXPIRED)
		{
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter("@ID", ID));
			list.Add(new SqlParameter("@SN", SN));
			list.Add(new SqlParameter("@BARCODE", (object)BARCODE));
			list.Add(new SqlParameter("@QTY", QTY));
			list.Add(new SqlParameter("@USID", USID));
			list.Add(new SqlParameter("@LOCATION", (object)LOCATION));
			list.Add(new SqlParameter("@ISSDAT", ISSDAT));
			list.Add(new SqlParameter("@UTIME", UTIME));
			list.Add(new SqlParameter("@EXPIRED", EXPIRED));
			return helper.executeProcedure("PINVTABLE", list);
		}

		/// <summary>
		/// Returns the next sheet number for that date, trimmed location and user. A maximum of 3
		/// gives 4, and no rows give 1.
		/// </summary>
		public int getUTIME(int ISSDAT, string LOCATION, int UID)
		{
			object obj = helper.executeScalar(string.Format("select max(UTIME) as UTIME from InvTable where issdat = {0} and location ='{1}' and USID = {2}", (object)ISSDAT, (object)SqlText(LOCATION.Trim()), (object)UID));
			if (obj != null && obj.ToString() != "")
			{
				return int.Parse(obj.ToString()) + 1;
			}
			return 1;
		}

		public List<string> ListLocation(int ISSDAT)
		{
			DataTable dataTable = helper.executeQuery(string.Format("select distinct location from invtable where issdat = {0}", (object)ISSDAT));
			List<string> list = new List<string>();
			foreach (DataRow row in dataTable.Rows)
			{
				// DataRow lookup ignores case, so "Location" finds the selected location column.
				list.Add(row["Location"].ToString());
			}
			return list;
		}

		public List<string> ListLocation(bool Printed, bool Checked, int ISSDAT)
		{
			// Bools are formatted as True or False inside quotes, and SQL Server converts those
			// strings when comparing them with the flag columns.
			DataTable dataTable = helper.executeQuery(string.Format("select distinct location from invtable where issdat = {0} and PRINTED = '{1}' and CHECKED = '{2}'", (object)ISSDAT, (object)Printed, (object)Checked));
			List<string> list = new List<string>();
			foreach (DataRow row in dataTable.Rows)
			{
				list.Add(row["Location"].ToString());
			}
			return list;
		}

		/// <summary>
		/// Returns one anonymous object per distinct user and sheet number, so a user with two
		/// sheets appears twice.
		/// </summary>
		public List<object> ListUsersUpate(int ISSDAT, string LOCATION, bool Printed, bool Checked)
		{
			DataTable dataTable = helper.executeQuery(string.Format("select Distinct USID,Full_NAME,UTIME from invtable i,UsersTable u where i.usid = u.id and  issdat = {0} and LOCATION  = '{1}' and PRINTED = '{2}' and CHECKED = '{3}'", new object[4]
			{
				ISSDAT,
				SqlText(LOCATION.Trim()),
				Printed,
				Checked
			}));
			List<object> list = new List<object>();
			foreach (DataRow row in dataTable.Rows)
			{
				list.Add(new { USID = row["USID"], Full_NAME = row["Full_NAME"], UTIME = row["UTIME"] });
			}
			return list;
		}

		public List<object> ListUsersUpate(int ISSDAT, string LOCATION)
		{
			DataTable dataTable = helper.executeQuery(string.Format("select Distinct USID,Full_NAME,UTIME from invtable i,UsersTable u where i.usid = u.id and  issdat = {0} and LOCATION  = '{1}'", (object)ISSDAT, (object)SqlText(LOCATION.Trim())));
			List<object> list = new List<object>();
			foreach (DataRow row in dataTable.Rows)
			{
				list.Add(new { USID = row["USID"], Full_NAME = row["Full_NAME"], UTIME = row["UTIME"] });
			}
			return list;
		}

		/// <summary>
		/// Builds full entities for one sheet. Required numeric columns go through Parse and throw
		/// on empty values. The prices, flags and EXPIRED go through TryParse and fall back to 0 or
		/// false.
		/// </summary>
		public List<Entity.Inventory.InvTable> getPaper(int ISSDAT, string LOCATION, int USID, int UTIME)
		{
			DataTable dataTable = helper.executeQuery(string.Format("select * from qinvtable where issdat = {0} and LOCATION  = '{1}' and USID = {2} and UTIME = {3}", new object[4]
			{
				ISSDAT,
				SqlText(LOCATION.Trim()),
				USID,
				UTIME
			}));
			List<Entity.Inventory.InvTable> list = new List<Entity.Inventory.InvTable>();
			foreach (DataRow row in dataTable.Rows)
			{
				Entity.Inventory.InvTable invTable = new Entity.Inventory.InvTable();
				invTable.ID = int.Parse(row["ID"].ToString());
				invTable.SN = int.Parse(row["SN"].ToString());
				invTable.UTIME = int.Parse(row["UTIME"].ToString());
				invTable.ISSDAT = int.Parse(row["ISSDAT"].ToString());
				invTable.BARCODE = row["BARCODE"].ToString();
				invTable.ItemDescription = row["ItemDescription"].ToString();
				invTable.QtyinUnite = decimal.Parse(row["QtyinUnite"].ToString());
				invTable.QTY = decimal.Parse(row["QTY"].ToString());
				invTable.LOCATION = row["LOCATION"].ToString().Trim();
				invTable.USID = int.Parse(row["USID"].ToString());
				invTable.FULL_NAME = row["FULL_NAME"].ToString();
				decimal ITMBPRIC = 0m;
				decimal ITMPPRIC = 0m;
				decimal.TryParse(row["ItemBPrice"].ToString(), out ITMBPRIC);
				decimal.TryParse(row["PurchasePrice"].ToString(), out ITMPPRIC);
				bool PRINTED = false;
				bool Checked = false;
				bool.TryParse(row["PRINTED"].ToString(), out PRINTED);
				bool.TryParse(row["CHECKED"].ToString(), out Checked);
				int num = 0;
				int.TryParse(row["EXPIRED"].ToString(), out num);
				invTable.EXPIRED = num;
				invTable.PRINTED = PRINTED;
				invTable.CHECKED = Checked;
				invTable.ITMBPRIC = ITMBPRIC;
				invTable.ITMPPRIC = ITMPPRIC;
				list.Add(invTable);
			}
			return list;
		}

		/// <summary>
		/// Max(SN) + 1 is NULL when the sheet has no lines, so the first line gets SN 1.
		/// </summary>
		public int getNewSN(Entity.Inventory.InvTable InvObj)
		{
			object obj = helper.executeScalar(string.Format("Select Max(SN) + 1 as SN from InvTable where issdat = {0} and usid = {1} and location = '{2}' and utime = {3}", new object[4]
			{
				InvObj.ISSDAT,
				InvObj.USID,
				SqlText(InvObj.LOCATION),
				InvObj.UTIME
			}));
			if (obj != null && obj.ToString() != "")
			{
				return int.Parse(obj.ToString());
			}
			return 1;
		}

		/// <summary>
		/// Sets PRINTED on every line of the sheet; ChangeCheckState below does the same for
		/// CHECKED.
		/// </summary>
		public void ChangePrintState(Entity.Inventory.InvTable InvObj, bool State)
		{
			helper.executeCommand(string.Format("update invtable set PRINTED = '{0}' where issdat = {1} and usid = {2} and location = '{3}' and utime = {4}", new object[5]
			{
				State,
				InvObj.ISSDAT,
				InvObj.USID,
				SqlText(InvObj.LOCATION),
				InvObj.UTIME
			}));
		}

		public void ChangeCheckState(Entity.Inventory.InvTable InvObj, bool State)
		{
			helper.executeCommand(string.Format("update invtable set CHECKED = '{0}' where  issdat = {1} and usid = {2} and location = '{3}' and utime = {4}", new object[5]
			{
				State,
				InvObj.ISSDAT,
				InvObj.USID,
				SqlText(InvObj.LOCATION),
				InvObj.UTIME
			}));
		}
	}
}
