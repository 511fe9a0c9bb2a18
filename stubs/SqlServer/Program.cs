// A stand-in for Microsoft SQL Server, used because SQL Server can't be had on these machines.
// It speaks TDS 7.4 on 127.0.0.1 and keeps each database as one SQLite file.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

public static class Program
{
    public static string DataDir;
    public static string User = Environment.GetEnvironmentVariable("SQLSTUB_USER") ?? "sa";
    public static string Password = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Local#Stand1n";

    public static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServer PORT DATADIR [DBNAME SCRIPTDIR]"); return 1; }
        int port = int.Parse(args[0]);
        DataDir = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(DataDir);
        if (args.Length >= 4) ScriptLoader.Load(args[2], args[3]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}, data in {DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var t = new Thread(() => { try { new TdsSession(client).Run(); } catch (Exception e) { Console.Error.WriteLine(e.Message); } finally { client.Close(); } });
            t.IsBackground = true;
            t.Start();
        }
    }
}

public static class ScriptLoader
{
    public static void Load(string db, string scriptDir)
    {
        string file = Path.Combine(Program.DataDir, db + ".db");
        if (File.Exists(file)) return;
        var engine = new Engine(db);
        int failed = 0, total = 0;
        foreach (var sub in new[] { "Tables", "Views", "Functions", "Procedures", "Seed" })
        {
            string dir = Path.Combine(scriptDir, sub);
            if (!Directory.Exists(dir)) continue;
            foreach (var f in Directory.GetFiles(dir, "*.sql").OrderBy(x => x, StringComparer.Ordinal))
            {
                total++;
                var sb = new StringBuilder();
                bool ok = true;
                void Flush()
                {
                    if (sb.ToString().Trim().Length == 0) return;
                    try { engine.ExecuteBatch(sb.ToString(), new NullSink()); }
                    catch (Exception e) { ok = false; Console.Error.WriteLine($"{sub}/{Path.GetFileName(f)}: {e.Message}"); }
                    sb.Clear();
                }
                foreach (var line in File.ReadAllLines(f))
                {
                    if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) Flush();
                    else sb.AppendLine(line);
                }
                Flush();
                if (!ok) failed++;
            }
        }
        engine.Dispose();
        Console.Error.WriteLine($"scripts: {total} files, {failed} with failures");
    }
}
