// A stand-in for Microsoft SQL Server, used because SQL Server can't be had on these machines.
// Token-level rewrite of T-SQL into SQLite SQL, and the T-SQL functions SQLite lacks.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public partial class Engine
{
    static readonly Dictionary<string, string> FuncMap = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ISNULL"] = "ifnull", ["SUBSTRING"] = "substr", ["SCOPE_IDENTITY"] = "last_insert_rowid", ["GETUTCDATE"] = "getdate",
        ["SYSDATETIME"] = "getdate", ["CEILING"] = "ceiling", ["LEN"] = "len", ["DATALENGTH"] = "length",
    };
    static readonly HashSet<string> DatePartFuncs = new(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEPART", "DATENAME" };
    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK" };

    string Translate(TSqlFragment f, Scope sc, out HashSet<string> used, Dictionary<int, int> skip = null)
    {
        var t = f.ScriptTokenStream;
        var usedSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        used = usedSet;
        var sb = new StringBuilder();
        var tops = new Stack<(int depth, string limit)>();
        int depth = 0, last = f.LastTokenIndex;
        bool sysDb = false;
        int Next(int i) { i++; while (i <= last && IsWs(t[i])) i++; return i; }
        string TextAt(int i) => i <= last && i >= 0 ? t[i].Text : "";
        var adds = new AddCollector(); f.Accept(adds);
        var pre = new Dictionary<int, int>(); var post = new Dictionary<int, int>(); var comma = new HashSet<int>();
        foreach (var b in adds.Found)
        {
            int op = b.FirstExpression.LastTokenIndex + 1;
            while (op < b.SecondExpression.FirstTokenIndex && t[op].TokenType != TSqlTokenType.Plus) op++;
            if (op >= b.SecondExpression.FirstTokenIndex) continue;
            pre[b.FirstTokenIndex] = pre.GetValueOrDefault(b.FirstTokenIndex) + 1; post[b.LastTokenIndex] = post.GetValueOrDefault(b.LastTokenIndex) + 1; comma.Add(op);
        }
        for (int i = f.FirstTokenIndex; i <= last; i++)
        {
            int start = i;
            for (int k = 0; k < pre.GetValueOrDefault(i); k++) sb.Append("tsql_add(");
            if (comma.Contains(i)) sb.Append(", "); else Step(ref i);
            for (int j = start; j <= i; j++)
            {
                for (int k = 0; k < post.GetValueOrDefault(j); k++) sb.Append(")");
                if (adds.Names.TryGetValue(j, out var typed)) sb.Append(" AS " + Quote(typed));
            }
        }
        void Step(ref int i)
        {
            if (skip != null && skip.TryGetValue(i, out int to)) { i = to; sb.Append(' '); return; }
            var tok = t[i];
            string x = tok.Text;
            if (tok.TokenType is TSqlTokenType.Identifier or TSqlTokenType.QuotedIdentifier)
            {
                string name = tok.TokenType == TSqlTokenType.QuotedIdentifier ? x.Substring(1, x.Length - 2) : x;
                int n = Next(i);
                if (TextAt(n) == ".")
                {
                    int d = Next(n);
                    string dn = TextAt(d).Trim('[', ']');
                    if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { i = n; return; }
                    if (dn.Equals("dbo", StringComparison.OrdinalIgnoreCase) || dn == ".")
                    {
                        int dot2 = dn == "." ? d : Next(d);
                        if (!name.Equals(Db, StringComparison.OrdinalIgnoreCase)) { Attach(name); sb.Append(Quote(name) + "."); }
                        i = dot2; return;
                    }
                }
            }
            if (tok.TokenType is TSqlTokenType.AsciiStringLiteral or TSqlTokenType.UnicodeStringLiteral)
            {
                string lit = x.TrimStart('N', 'n').Trim('\'').ToLowerInvariant();
                int p = i - 1; while (p >= f.FirstTokenIndex && IsWs(t[p])) p--;
                if ((lit == "true" || lit == "false") && p >= f.FirstTokenIndex && t[p].Text is "=" or "<>" or "!=") { sb.Append(lit == "true" ? "1" : "0"); return; }
            }
            switch (tok.TokenType)
            {
                case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: sb.Append(' '); return;
                case TSqlTokenType.Semicolon: return;
                case TSqlTokenType.QuotedIdentifier: sb.Append(Quote(x.Substring(1, x.Length - 2))); return;
                case TSqlTokenType.UnicodeStringLiteral: sb.Append(x.Substring(1)); return;
                case TSqlTokenType.Variable:
                    if (x.StartsWith("@@"))
                    {
                        string g = x.ToUpperInvariant();
                        sb.Append(g switch { "@@IDENTITY" => "last_insert_rowid()", "@@ROWCOUNT" => rowCount.ToString(), "@@TRANCOUNT" => tranCount.ToString(), "@@ERROR" => "0", "@@VERSION" => "'SQLSTUB 16.0'", _ => "NULL" });
                    }
                    else if (sc.Tables.Contains(x)) sb.Append("temp." + Quote(x));
                    else { usedSet.Add(x); sb.Append(x); }
                    return;
                case TSqlTokenType.LeftParenthesis: depth++; sb.Append('('); return;
                case TSqlTokenType.RightParenthesis:
                    if (tops.Count > 0 && tops.Peek().depth == depth) sb.Append(" LIMIT " + tops.Pop().limit);
                    depth--; sb.Append(')'); return;
                case TSqlTokenType.Top:
                    {
                        int n = Next(i);
                        string lim;
                        if (t[n].TokenType == TSqlTokenType.LeftParenthesis)
                        {
                            int d = 0, j = n; var l = new StringBuilder();
                            for (; j <= last; j++) { if (t[j].TokenType == TSqlTokenType.LeftParenthesis) d++; else if (t[j].TokenType == TSqlTokenType.RightParenthesis && --d == 0) break; if (j > n) l.Append(t[j].Text); }
                            lim = l.ToString(); i = j;
                        }
                        else { lim = t[n].Text; i = n; if (t[n].TokenType == TSqlTokenType.Variable) usedSet.Add(lim); }
                        int after = Next(i);
                        if (TextAt(after).Equals("PERCENT", StringComparison.OrdinalIgnoreCase)) { i = after; lim = "-1"; }
                        tops.Push((depth, lim));
                        sb.Append(' ');
                        return;
                    }
                case TSqlTokenType.With:
                    {
                        int n = Next(i);
                        if (TextAt(n) == "(" && Hints.Contains(TextAt(Next(n))))
                        {
                            int j = n; while (j <= last && t[j].TokenType != TSqlTokenType.RightParenthesis) j++;
                            i = j; sb.Append(' '); return;
                        }
                        break;
                    }
                case TSqlTokenType.Convert:
                    {
                        int n = Next(i);
                        if (TextAt(n) != "(") break;
                        int j = Next(n); var ty = new StringBuilder(); int d = 0;
                        for (; j <= last; j++) { if (t[j].TokenType == TSqlTokenType.LeftParenthesis) d++; if (t[j].TokenType == TSqlTokenType.RightParenthesis) d--; if (d == 0 && t[j].TokenType == TSqlTokenType.Comma) break; ty.Append(t[j].Text); }
                        sb.Append("tsql_convert('" + ty.ToString().Trim().Replace("'", "") + "'");
                        depth++;
                        i = j - 1 + 0; // comma is emitted next
                        return;
                    }
                case TSqlTokenType.Identifier:
                    {
                        int n = Next(i);
                        if (x.Equals("sys", StringComparison.OrdinalIgnoreCase) && TextAt(n) == "." && TextAt(Next(n)).Equals("databases", StringComparison.OrdinalIgnoreCase))
                        { sysDb = true; sb.Append("temp.__databases"); i = Next(n); return; }
                        if (x.StartsWith("#")) { sb.Append(Quote(x)); return; }
                        if (TextAt(n) == "(")
                        {
                            if (FuncMap.TryGetValue(x, out var m)) { sb.Append(m); return; }
                            if (x.Equals("GETDATE", StringComparison.OrdinalIgnoreCase)) { sb.Append("getdate"); return; }
                            if (DatePartFuncs.Contains(x))
                            {
                                int p = Next(n);
                                sb.Append(x.ToLowerInvariant() + "('" + t[p].Text.ToLowerInvariant() + "'");
                                depth++; i = p; return;
                            }
                        }
                        break;
                    }
            }
            sb.Append(x);
        }
        while (tops.Count > 0) sb.Append(" LIMIT " + tops.Pop().limit);
        if (sysDb) RefreshDatabases();
        return sb.ToString();
    }

    void Attach(string name)
    {
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "SELECT count(*) FROM pragma_database_list WHERE name = $n COLLATE NOCASE"; c.Parameters.AddWithValue("$n", name);
            if (Convert.ToInt64(c.ExecuteScalar()) > 0) return;
        }
        Exec2("ATTACH DATABASE @f AS " + Quote(name), new() { ["@f"] = DbFile(name) });
    }

    public static (string, int) MapError(Exception e)
    {
        if (e is SqlError se) return (se.Message, se.Number);
        string m = e.Message;
        var g = System.Text.RegularExpressions.Regex.Match(m, @"no such table: (?:main\.)?([^']+)");
        if (g.Success) return ($"Invalid object name '{g.Groups[1].Value}'.", 208);
        g = System.Text.RegularExpressions.Regex.Match(m, @"no such column: ([^']+)");
        if (g.Success) return ($"Invalid column name '{g.Groups[1].Value}'.", 207);
        g = System.Text.RegularExpressions.Regex.Match(m, @"UNIQUE constraint failed: ([^']+)");
        if (g.Success) return ($"Violation of UNIQUE KEY constraint. Cannot insert duplicate key ({g.Groups[1].Value}).", 2627);
        g = System.Text.RegularExpressions.Regex.Match(m, @"NOT NULL constraint failed: ([^']+)");
        if (g.Success) return ($"Cannot insert the value NULL into column '{g.Groups[1].Value}'; column does not allow nulls. INSERT fails.", 515);
        return (m, 50000);
    }

    class AddCollector : TSqlFragmentVisitor
    {
        public List<BinaryExpression> Found = new();
        public override void Visit(BinaryExpression node) { if (node.BinaryExpressionType == BinaryExpressionType.Add) Found.Add(node); }
        // SQL Server names an unaliased column of a result as the query spells it, SQLite as the table does.
        public Dictionary<int, string> Names = new();
        public override void Visit(SelectScalarExpression node)
        {
            if (node.ColumnName == null && node.Expression is ColumnReferenceExpression { ColumnType: ColumnType.Regular } c)
                Names[node.LastTokenIndex] = c.MultiPartIdentifier.Identifiers[^1].Value;
        }
    }

    static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        bool sa = a is string, sb = b is string;
        if (sa && sb) return (string)a + (string)b;
        if (sa || sb)
        {
            var n = TypeMap.ToDec(sa ? a : b);
            if (n == null) return Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture);
            if (sa) a = n.Value; else b = n.Value;
        }
        if (a is long x && b is long y) return x + y;
        return (double)(TypeMap.ToDec(a) + TypeMap.ToDec(b));
    }

    static bool IsWs(TSqlParserToken t) => t.TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment;

    void RefreshDatabases()
    {
        NonQuery("CREATE TEMP TABLE IF NOT EXISTS __databases(name TEXT COLLATE NOCASE, database_id INTEGER)");
        NonQuery("DELETE FROM temp.__databases");
        int id = 5;
        var names = Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).ToList();
        if (!names.Contains("master", StringComparer.OrdinalIgnoreCase)) names.Insert(0, "master");
        foreach (var n in names.OrderBy(n => n == "master" ? "" : n, StringComparer.OrdinalIgnoreCase))
            Exec2("INSERT INTO temp.__databases VALUES (@n, @i)", new() { ["@n"] = n, ["@i"] = n.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1L : (long)id++ });
    }

    static string Fmt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    void Register()
    {
        Conn.CreateFunction("getdate", () => Fmt(DateTime.Now), false);
        Conn.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        Conn.CreateFunction("db_name", () => Db);
        Conn.CreateFunction("error_message", () => lastError, false);
        Conn.CreateFunction("error_number", () => (long)lastErrorNumber, false);
        Conn.CreateFunction("len", (object s) => s == null ? null : (object)(long)Convert.ToString(s, CultureInfo.InvariantCulture).TrimEnd(' ').Length);
        Conn.CreateFunction("left", (string s, long n) => s == null ? null : s.Substring(0, (int)Math.Min(Math.Max(n, 0), s.Length)));
        Conn.CreateFunction("right", (string s, long n) => s == null ? null : s.Substring(s.Length - (int)Math.Min(Math.Max(n, 0), s.Length)));
        Conn.CreateFunction("charindex", (string f, string s) => f == null || s == null ? null : (object)(long)(s.IndexOf(f, StringComparison.OrdinalIgnoreCase) + 1));
        Conn.CreateFunction("charindex", (string f, string s, long st) => f == null || s == null ? null : (object)(long)(s.IndexOf(f, (int)Math.Max(0, Math.Min(st - 1, s.Length)), StringComparison.OrdinalIgnoreCase) + 1));
        Conn.CreateFunction("ceiling", (double? v) => v == null ? null : (object)Math.Ceiling(v.Value));
        Conn.CreateFunction("isnumeric", (object v) => v is long || v is double || (v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) ? 1L : 0L);
        Conn.CreateFunction("year", (object v) => TypeMap.ToDate(v)?.Year);
        Conn.CreateFunction("month", (object v) => TypeMap.ToDate(v)?.Month);
        Conn.CreateFunction("day", (object v) => TypeMap.ToDate(v)?.Day);
        Conn.CreateFunction("dateadd", (string part, double? n, object d) =>
        {
            var x = TypeMap.ToDate(d); if (x == null || n == null) return null;
            var v = x.Value; var k = n.Value;
            return Fmt(part switch
            {
                "year" or "yy" or "yyyy" => v.AddYears((int)k), "month" or "mm" or "m" => v.AddMonths((int)k),
                "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => v.AddDays(k), "week" or "wk" or "ww" => v.AddDays(7 * k),
                "hour" or "hh" => v.AddHours(k), "minute" or "mi" or "n" => v.AddMinutes(k), "second" or "ss" or "s" => v.AddSeconds(k),
                "quarter" or "qq" or "q" => v.AddMonths(3 * (int)k), _ => v.AddMilliseconds(k)
            });
        }, false);
        Conn.CreateFunction("datediff", (string part, object a, object b) =>
        {
            var x = TypeMap.ToDate(a); var y = TypeMap.ToDate(b); if (x == null || y == null) return null;
            var p = x.Value; var q = y.Value;
            return (object)(part switch
            {
                "year" or "yy" or "yyyy" => (long)(q.Year - p.Year), "month" or "mm" or "m" => (long)((q.Year - p.Year) * 12 + q.Month - p.Month),
                "day" or "dd" or "d" => (long)(q.Date - p.Date).TotalDays, "week" or "wk" or "ww" => (long)Math.Floor((q.Date - p.Date).TotalDays / 7),
                "hour" or "hh" => (long)(q - p).TotalHours, "minute" or "mi" or "n" => (long)(q - p).TotalMinutes, "second" or "ss" or "s" => (long)(q - p).TotalSeconds,
                _ => (long)(q - p).TotalMilliseconds
            });
        }, false);
        Conn.CreateFunction("datepart", (string part, object a) =>
        {
            var x = TypeMap.ToDate(a); if (x == null) return null;
            var v = x.Value;
            return (object)(long)(part switch
            {
                "year" or "yy" or "yyyy" => v.Year, "month" or "mm" or "m" => v.Month, "day" or "dd" or "d" => v.Day, "hour" or "hh" => v.Hour,
                "minute" or "mi" or "n" => v.Minute, "second" or "ss" or "s" => v.Second, "weekday" or "dw" => (int)v.DayOfWeek + 1,
                "dayofyear" or "dy" or "y" => v.DayOfYear, "quarter" or "qq" or "q" => (v.Month + 2) / 3, _ => 0
            });
        });
        Conn.CreateFunction("datename", (string part, object a) =>
        {
            var x = TypeMap.ToDate(a); if (x == null) return null;
            return part is "month" or "mm" or "m" ? x.Value.ToString("MMMM", CultureInfo.InvariantCulture) : part is "weekday" or "dw" ? x.Value.DayOfWeek.ToString() : x.Value.ToString(CultureInfo.InvariantCulture);
        });
        Conn.CreateFunction("tsql_convert", (string type, object v) => ConvertTo(type, v, -1));
        Conn.CreateFunction("tsql_convert", (string type, object v, long style) => ConvertTo(type, v, style));
        Conn.CreateFunction("tsql_add", (object a, object b) => Add(a, b));
        Conn.CreateFunction("quotename", (string v) => v == null ? null : "[" + v.Replace("]", "]]") + "]");
        Conn.CreateFunction("object_schema_name", (long? id) => id == null ? null : "dbo");
        Conn.CreateFunction("object_name", (long? id) =>
        {
            if (id == null) return null;
            using var c = Conn.CreateCommand();
            c.CommandText = "SELECT name FROM sqlite_master WHERE rowid = $i UNION ALL SELECT name FROM __procs WHERE rowid + 1000000 = $i UNION ALL SELECT name FROM sqlite_temp_master WHERE rowid + 2000000 = $i";
            c.Parameters.AddWithValue("$i", id.Value);
            return c.ExecuteScalar() as string;
        }, false);
        Conn.CreateFunction("object_id", (string name) =>
        {
            name = name.Split('.').Last().Trim('[', ']');
            using var c = Conn.CreateCommand();
            c.CommandText = "SELECT rowid FROM sqlite_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT rowid + 2000000 FROM sqlite_temp_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT rowid + 1000000 FROM __procs WHERE name = $n";
            c.Parameters.AddWithValue("$n", name);
            return c.ExecuteScalar();
        }, false);
    }

    static object ConvertTo(string type, object v, long style)
    {
        if (v == null) return null;
        string b = TypeMap.Base(type);
        if (b is "nvarchar" or "varchar" or "nchar" or "char")
        {
            var d = v is string s && s.Length >= 10 && s[4] == '-' ? TypeMap.ToDate(v) : null;
            if (d != null && style >= 0)
            {
                string r = style switch { 103 => "dd/MM/yyyy", 101 => "MM/dd/yyyy", 112 => "yyyyMMdd", 23 => "yyyy-MM-dd", 108 => "HH:mm:ss", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 111 => "yyyy/MM/dd", _ => "yyyy-MM-dd HH:mm:ss.fff" };
                v = d.Value.ToString(r, CultureInfo.InvariantCulture);
            }
            string str = Convert.ToString(v, CultureInfo.InvariantCulture);
            var m = System.Text.RegularExpressions.Regex.Match(type, @"\((\d+)\)");
            if (m.Success && str.Length > int.Parse(m.Groups[1].Value)) str = str[..int.Parse(m.Groups[1].Value)];
            return str;
        }
        if (b is "date" && v is string sd && style == 103 && DateTime.TryParseExact(sd, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dd)) return dd.ToString("yyyy-MM-dd");
        return Coerce(v, type);
    }
}
