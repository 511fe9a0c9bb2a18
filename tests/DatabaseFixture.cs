using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in SQL Server on a free port with a fresh data folder, creating the
    /// database from 001_DAL/Database, and points DAL.cSingletone.db at it.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        readonly Process server;
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "tests-db-" + Guid.NewGuid().ToString("N"));
        public DBCreator.DBL.database Db { get; }

        public DatabaseFixture()
        {
            string root = Root();
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTime).First();
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{dataDir}\" TestDB \"{Path.Combine(root, "001_DAL", "Database")}\"") { UseShellExecute = false };
            psi.EnvironmentVariables["SQLSTUB_USER"] = "sa";
            psi.EnvironmentVariables["SQLSTUB_PASSWORD"] = "test";
            server = Process.Start(psi);
            for (int i = 0; i < 300; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Db = new DBCreator.DBL.database { serverName = "127.0.0.1," + port, databaseName = "TestDB", username = "sa", password = "test" };
            DAL.cSingletone.db = Db;
        }

        static string Root()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Enterprise.sln")))
                root = Path.GetDirectoryName(root);
            return root;
        }

        /// <summary>Starts the tax authority's stand-in on the port of ZATCAURL and returns once it listens.</summary>
        public static Process StartEInvoiceApi(string data)
        {
            string dll = Directory.GetFiles(Path.Combine(Root(), "stubs", "EInvoiceApi", "bin"), "EInvoiceApi.dll", SearchOption.AllDirectories).First();
            int port = new Uri(ConfigurationManager.AppSettings["ZATCAURL"]).Port;
            Process api = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{data}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            api.StandardOutput.ReadLine(); // printed once it listens; a connection during its start would race the listener
            return api;
        }

        public void Execute(string sql, params SqlParameter[] prms)
        {
            using (var con = new SqlConnection(Db.getConnectionString()))
            using (var cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(prms);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public System.Data.DataTable Query(string sql, params SqlParameter[] prms)
        {
            var t = new System.Data.DataTable();
            using (var a = new SqlDataAdapter(sql, Db.getConnectionString()))
            {
                a.SelectCommand.Parameters.AddRange(prms);
                a.Fill(t);
            }
            return t;
        }

        public void Dispose()
        {
            try { server.Kill(); } catch (InvalidOperationException) { }
            server.WaitForExit(5000);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
