/*
 * Copies rows from the database reached through cSingletone.db into the database held in
 * DjstinationDB. It can copy a whole table or the result of a given query, list tables, and empty
 * a destination table. Both copy methods open a reader on the source, open a second connection to
 * the destination, and stream the reader into a SqlBulkCopy that keeps identity values and reports
 * progress to bulkCopy_SqlRowsCopied. DjstinationDB must be set before CopyTable, Copy or
 * TruncateTable runs. Table names go through QuoteTableName, which resolves them on the server and
 * throws if the table is not found.
 */
using DALHelper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class CalonTables
    {
        /// <summary>
        /// Handler attached to every bulk copy's SqlRowsCopied event; with NotifyAfter set to 1000
        /// it fires after each 1000 rows sent.
        /// </summary>
        public SqlRowsCopiedEventHandler bulkCopy_SqlRowsCopied { get; set; }
        /// <summary>
        /// Target database for both copy methods and for TruncateTable; the source is always
        /// cSingletone.db.
        /// </summary>
        public IDataBase.IDataBase DjstinationDB { get; set; }

        public void CopyTable(string TableName)

        {

            using (SqlConnection myConnection = new SqlConnection(cSingletone.db.getConnectionString()))

            {

                myConnection.Open();

                // The name is resolved on the source connection, so the table must exist there; an
                // unknown name throws ArgumentException before any row is read.
                SqlCommand myCommand = new SqlCommand("SELECT * FROM " + QuoteTableName(myConnection, TableName), myConnection);

                SqlDataReader myDataReader = myCommand.ExecuteReader();

                using (SqlConnection conn = new SqlConnection(DjstinationDB.getConnectionString()))

                {

                    conn.Open();

                    // KeepIdentity writes the source's identity values into the destination
                    // instead of letting the destination generate new ones.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, null))

                    {

                        // Rows are sent in batches of 500, so the progress handler fires after
                        // every second batch.
                        bulkCopy.BatchSize = 500;

                        bulkCopy.NotifyAfter = 1000;

                        bulkCopy.SqlRowsCopied += new SqlRowsCopiedEventHandler(bulkCopy_SqlRowsCopied);

                        // The destination gets the raw TableName, not the quoted schema.name form
                        // used for the source query.
                        bulkCopy.DestinationTableName = TableName;

                        bulkCopy.WriteToServer(myDataReader);

                    }

                }
                myDataReader.Close();
            }

        }


        /// <summary>
        /// Runs Sql unchanged on the source and bulk-copies its result set into TableName on the
        /// destination, with the same batch, notify and identity settings as CopyTable.
        /// </summary>
        public void Copy(string Sql,string TableName)

        {

            using (SqlConnection myConnection = new SqlConnection(cSingletone.db.getConnectionString()))

            {

                SqlCommand myCommand = new SqlCommand(Sql, myConnection);

                myConnection.Open();

                SqlDataReader myDataReader = myCommand.ExecuteReader();

                using (SqlConnection conn = new SqlConnection(DjstinationDB.getConnectionString()))

                {

                    conn.Open();

                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, null))

                    {

                        bulkCopy.BatchSize = 500;

                        bulkCopy.NotifyAfter = 1000;

                        bulkCopy.SqlRowsCopied += new SqlRowsCopiedEventHandler(bulkCopy_SqlRowsCopied);

                        bulkCopy.DestinationTableName = TableName;

                        bulkCopy.WriteToServer(myDataReader);

                    }

                }
                myDataReader.Close();
            }
        }

        public DataTable ListTables()
        {
            cSQLHelper mySql = new cSQLHelper(cSingletone.db);
            return mySql.executeQuery("select * from TablesName");
        }

        public void TruncateTable(string TableName)
        {
            string quotedName;
            // The name is resolved on a short-lived destination connection, which closes before
            // cSQLHelper runs the truncate.
            using (SqlConnection conn = new SqlConnection(DjstinationDB.getConnectionString()))
            {
                conn.Open();
                quotedName = QuoteTableName(conn, TableName);
            }
            cSQLHelper mySql = new cSQLHelper(DjstinationDB);
            mySql.executeCommand("truncate table " + quotedName);
        }

        /// <summary>
        /// OBJECT_ID gives NULL for an unknown name, which makes the whole concatenation NULL and
        /// leads to the throw below. For example, "Cars" in the dbo schema resolves to
        /// "[dbo].[Cars]".
        /// </summary>
        private static string QuoteTableName(SqlConnection connection, string tableName)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT QUOTENAME(OBJECT_SCHEMA_NAME(OBJECT_ID(@name))) + '.' + QUOTENAME(OBJECT_NAME(OBJECT_ID(@name)))", connection))
            {
                // Size -1 declares nvarchar(max); a null name is sent as DBNull, which resolves to
                // nothing and throws.
                cmd.Parameters.Add(new SqlParameter("@name", SqlDbType.NVarChar, -1) { Value = (object)tableName ?? DBNull.Value });
                object o = cmd.ExecuteScalar();
                if (o == null || o == DBNull.Value)
                    throw new ArgumentException("Table not found: " + tableName, nameof(tableName));
                return (string)o;
            }
        }
    }
}
