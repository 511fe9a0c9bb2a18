// A stand-in for Microsoft SQL Server, used because SQL Server can't be had on these machines.
// Runs T-SQL on a SQLite file: statements are parsed with ScriptDom, control flow is interpreted,
// data statements are rewritten token by token into SQLite SQL.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public class Scope
{
    public Dictionary<string, object> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase);
    public HashSet<string> Tables = new(StringComparer.OrdinalIgnoreCase);
    public void Set(string name, object v) { Types.TryGetValue(name, out var t); Vars[name] = Engine.Coerce(v, t); }
}

class ReturnSignal : Exception { public object Value; }
class BreakSignal : Exception { }
class ContinueSignal : Exception { }

public partial class Engine : IDisposable
{
    public string Db;
    public SqliteConnection Conn;
    public byte[] TranDescriptor;
    int tranCount;
    long rowCount;
    bool noCount;
    string lastError = ""; int lastErrorNumber;

    public Engine(string db, bool mustExist = false)
    {
        string file = Path.Combine(Program.DataDir, db + ".db");
        if (mustExist && !File.Exists(file) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            throw new SqlError($"Cannot open database \"{db}\" requested by the login. The login failed.", 4060);
        Open(db);
        LoginDb = db;
    }

    public string LoginDb;

    /// <summary>What a pooled client asks for when it reuses the connection.</summary>
    public void Reset() { Rollback(); noCount = false; Open(LoginDb); }

    void Open(string db)
    {
        Conn?.Dispose();
        Db = db;
        Conn = new SqliteConnection($"Data Source={Path.Combine(Program.DataDir, db + ".db")};Default Timeout=30;Pooling=False");
        Conn.Open();
        Register();
        NonQuery("CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT)");
    }

    public void Dispose() { if (Conn != null) Rollback(); Conn?.Dispose(); }

    void NonQuery(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    public void BeginTran() { if (tranCount++ == 0) NonQuery("BEGIN"); }
    public void Commit() { if (tranCount > 0 && --tranCount == 0) NonQuery("COMMIT"); }
    public void Rollback() { if (tranCount > 0) { tranCount = 0; NonQuery("ROLLBACK"); } }

    static TSqlFragment Parse(string sql)
    {
        var parser = new TSql160Parser(true);
        var frag = parser.Parse(new StringReader(sql), out IList<ParseError> errors);
        if (errors.Count > 0) throw new SqlError($"Incorrect syntax near line {errors[0].Line}: {errors[0].Message}", 102);
        return frag;
    }

    public void ExecuteBatch(string sql, Sink sink, Scope sc = null, bool inProc = false)
    {
        var script = (TSqlScript)Parse(sql);
        sc ??= new Scope();
        try
        {
            foreach (var b in script.Batches)
                foreach (var s in b.Statements) Exec(s, sc, sink, inProc);
        }
        catch (ReturnSignal) { }
    }

    // ---- RPC ----
    public void CallRpc(string name, List<RpcParam> ps, TdsWriter w)
    {
        var sc = new Scope();
        int status = 0;
        List<(int, RpcParam)> outs = new();
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            for (int i = 2; i < ps.Count; i++) { sc.Types[ps[i].Name] = ps[i].SqlType; sc.Vars[ps[i].Name] = Coerce(ps[i].Value, ps[i].SqlType); }
            ExecuteBatch(ps[0].Value as string ?? "", w, sc, true);
            for (int i = 2; i < ps.Count; i++) if (ps[i].Output) outs.Add((i, ps[i]));
        }
        else
        {
            var args = new List<(string, object, bool)>();
            foreach (var p in ps) args.Add((p.Name, p.Value, p.Output));
            var result = RunProc(name, args, w, out status);
            for (int i = 0; i < ps.Count; i++) if (ps[i].Output) { ps[i].Value = result.TryGetValue(ps[i].Name, out var v) ? v : null; outs.Add((i, ps[i])); }
            w.B(0x79); w.I32(status);
        }
        foreach (var (i, p) in outs) w.ReturnValue(i, p.Name, p.SqlType, name == "sp_executesql" ? sc.Vars.GetValueOrDefault(p.Name) : p.Value);
        w.DoneTok(0xFE, 0, 0);
    }

    Dictionary<string, object> RunProc(string name, List<(string name, object value, bool output)> args, Sink sink, out int status)
    {
        name = name.Split('.').Last().Trim('[', ']');
        string text;
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "SELECT text FROM __procs WHERE name = $n"; c.Parameters.AddWithValue("$n", name);
            text = c.ExecuteScalar() as string;
        }
        if (text == null) throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
        var body = ((TSqlScript)Parse(text)).Batches[0].Statements[0] as ProcedureStatementBody;
        var sc = new Scope();
        var outNames = new List<string>();
        for (int i = 0; i < body.Parameters.Count; i++)
        {
            var p = body.Parameters[i];
            string pn = p.VariableName.Value;
            if (p.DataType is UserDataTypeReference ut && LoadTableType(ut.Name.BaseIdentifier.Value, pn, sc))
            {
                int ti = args.FindIndex(a => string.Equals(a.name, pn, StringComparison.OrdinalIgnoreCase));
                if (ti < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) ti = i;
                if (ti >= 0 && args[ti].value is TvpValue tv)
                    foreach (var row in tv.Rows)
                        Exec2("INSERT INTO temp." + Quote(pn) + " VALUES (" + string.Join(", ", row.Select((_, k) => "@p" + k)) + ")",
                            row.Select((v, k) => (k, v)).ToDictionary(x => "@p" + x.k, x => ToDb(x.v)));
                continue;
            }
            sc.Types[pn] = TypeText(p.DataType);
            int idx = args.FindIndex(a => string.Equals(a.name, pn, StringComparison.OrdinalIgnoreCase));
            if (idx < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) idx = i;
            if (idx >= 0 && args[idx].value is not DefaultMarker) sc.Set(pn, args[idx].value);
            else if (p.Value != null) sc.Set(pn, Eval(p.Value, sc));
            else if (idx < 0) throw new SqlError($"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.", 201);
            else sc.Set(pn, null);
            if (p.Modifier == ParameterModifier.Output) outNames.Add(pn);
        }
        status = 0;
        bool saved = noCount;
        try { foreach (var s in body.StatementList.Statements) Exec(s, sc, sink, true); }
        catch (ReturnSignal r) { status = r.Value == null ? 0 : Convert.ToInt32(r.Value, CultureInfo.InvariantCulture); }
        finally { noCount = saved; }
        var res = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var n in outNames) res[n] = sc.Vars.GetValueOrDefault(n);
        return res;
    }

    public class DefaultMarker { }

    bool LoadTableType(string type, string varName, Scope sc)
    {
        string text;
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "SELECT text FROM __procs WHERE name = $n"; c.Parameters.AddWithValue("$n", "type:" + type);
            text = c.ExecuteScalar() as string;
        }
        if (text == null) return false;
        var tt = (CreateTypeTableStatement)((TSqlScript)Parse(text)).Batches[0].Statements[0];
        CreateTable(varName, tt.Definition, sc, new NullSink(), true);
        sc.Tables.Add(varName);
        return true;
    }

    // ---- statements ----
    void Exec(TSqlStatement s, Scope sc, Sink sink, bool inProc)
    {
        switch (s)
        {
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) noCount = ps.IsOn;
                return;
            case SetCommandStatement: case SetTransactionIsolationLevelStatement: case SetRowCountStatement: case SetIdentityInsertStatement: case GoToStatement: case LabelStatement:
                return;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    sc.Types[e.VariableName.Value] = TypeText(e.DataType);
                    sc.Set(e.VariableName.Value, e.Value == null ? null : Eval(e.Value, sc));
                }
                return;
            case SetVariableStatement sv:
                {
                    var v = Eval(sv.Expression, sc);
                    string n = sv.Variable.Name;
                    object old = sc.Vars.GetValueOrDefault(n);
                    v = sv.AssignmentKind switch
                    {
                        AssignmentKind.AddEquals => old is string || v is string ? (old ?? "") + "" + v : Arith(old, v, (a, b) => a + b),
                        AssignmentKind.SubtractEquals => Arith(old, v, (a, b) => a - b),
                        AssignmentKind.MultiplyEquals => Arith(old, v, (a, b) => a * b),
                        AssignmentKind.DivideEquals => Arith(old, v, (a, b) => a / b),
                        _ => v
                    };
                    sc.Set(n, v);
                    return;
                }
            case IfStatement i:
                if (Truth(i.Predicate, sc)) Exec(i.ThenStatement, sc, sink, inProc);
                else if (i.ElseStatement != null) Exec(i.ElseStatement, sc, sink, inProc);
                return;
            case WhileStatement wh:
                while (Truth(wh.Predicate, sc))
                {
                    try { Exec(wh.Statement, sc, sink, inProc); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                return;
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case BeginEndBlockStatement be:
                foreach (var x in be.StatementList.Statements) Exec(x, sc, sink, inProc);
                return;
            case ReturnStatement r:
                throw new ReturnSignal { Value = r.Expression == null ? null : Eval(r.Expression, sc) };
            case TryCatchStatement tc:
                try { foreach (var x in tc.TryStatements.Statements) Exec(x, sc, sink, inProc); }
                catch (Exception e) when (e is SqlError || e is SqliteException || e is FormatException || e is InvalidCastException)
                {
                    (lastError, lastErrorNumber) = MapError(e);
                    foreach (var x in tc.CatchStatements.Statements) Exec(x, sc, sink, inProc);
                }
                return;
            case BeginTransactionStatement: BeginTran(); return;
            case CommitTransactionStatement: Commit(); return;
            case RollbackTransactionStatement: Rollback(); return;
            case SaveTransactionStatement: return;
            case PrintStatement p: sink.Info(Convert.ToString(Eval(p.Expression, sc), CultureInfo.InvariantCulture)); return;
            case RaiseErrorStatement re:
                {
                    string msg = Convert.ToString(Eval(re.FirstParameter, sc), CultureInfo.InvariantCulture);
                    int sev = Convert.ToInt32(Eval(re.SecondParameter, sc), CultureInfo.InvariantCulture);
                    if (sev > 10) throw new SqlError(msg); sink.Info(msg); return;
                }
            case ThrowStatement th:
                if (th.Message == null) throw new SqlError(lastError, lastErrorNumber);
                throw new SqlError(Convert.ToString(Eval(th.Message, sc), CultureInfo.InvariantCulture), Convert.ToInt32(Eval(th.ErrorNumber, sc)));
            case ProcedureStatementBody pb:
                StoreProc(pb.ProcedureReference.Name.BaseIdentifier.Value, s); return;
            case FunctionStatementBody fb:
                StoreProc(fb.Name.BaseIdentifier.Value, s); return;
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects) Exec2("DELETE FROM __procs WHERE name = @n", new() { ["@n"] = o.BaseIdentifier.Value });
                return;
            case DropFunctionStatement df:
                foreach (var o in df.Objects) Exec2("DELETE FROM __procs WHERE name = @n", new() { ["@n"] = o.BaseIdentifier.Value });
                return;
            case ExecuteStatement ex: ExecProc(ex, sc, sink); return;
            case UseStatement u: UseDb(u.DatabaseName.Value); sink.Info($"Changed database context to '{Db}'."); return;
            case CreateDatabaseStatement cd:
                {
                    string f = Path.Combine(Program.DataDir, cd.DatabaseName.Value + ".db");
                    if (File.Exists(f)) throw new SqlError($"Database '{cd.DatabaseName.Value}' already exists. Choose a different database name.", 1801);
                    using (var c = new SqliteConnection($"Data Source={f}")) { c.Open(); using var cmd = c.CreateCommand(); cmd.CommandText = "CREATE TABLE __procs(name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT)"; cmd.ExecuteNonQuery(); }
                    return;
                }
            case BackupDatabaseStatement bd:
                {
                    string name = bd.DatabaseName.Value, target = StrValue(bd.Devices[0].PhysicalDevice, sc);
                    if (File.Exists(target)) File.Delete(target);
                    using var c = new SqliteConnection($"Data Source={DbFile(name)};Mode=ReadOnly"); c.Open();
                    using var cmd = c.CreateCommand(); cmd.CommandText = "VACUUM INTO $f"; cmd.Parameters.AddWithValue("$f", target); cmd.ExecuteNonQuery();
                    return;
                }
            case RestoreStatement rs:
                {
                    string name = rs.DatabaseName.Value, source = StrValue(rs.Devices[0].PhysicalDevice, sc);
                    if (!File.Exists(source)) throw new SqlError($"Cannot open backup device '{source}'.", 3201);
                    bool current = Db.Equals(name, StringComparison.OrdinalIgnoreCase);
                    if (current) { Conn.Dispose(); Conn = null; }
                    SqliteConnection.ClearAllPools();
                    File.Copy(source, Path.Combine(Program.DataDir, name + ".db"), true);
                    if (current) Open(name);
                    return;
                }
            case CreateTypeTableStatement tt: StoreProc("type:" + tt.Name.BaseIdentifier.Value, s); return;
            case DeclareTableVariableStatement dt:
                CreateTable(dt.Body.VariableName.Value, dt.Body.Definition, sc, new NullSink(), inProc);
                sc.Tables.Add(dt.Body.VariableName.Value);
                return;
            case CreateTableStatement ct: CreateTable(ct, sc, sink, inProc); return;
            case SelectStatement sel when HasSetVariable(sel): SelectAssign(sel, sc); return;
            case SelectStatement sel when sel.Into != null:
                {
                    var skip = new Dictionary<int, int>();
                    int into = sel.Into.FirstTokenIndex - 1;
                    while (sel.ScriptTokenStream[into].TokenType != TSqlTokenType.Into) into--;
                    skip[into] = sel.Into.LastTokenIndex;
                    string name = sel.Into.BaseIdentifier.Value;
                    if (name.StartsWith("@")) NonQuery("DROP TABLE IF EXISTS temp." + Quote(name));
        string sql = (name.StartsWith("#") ? "CREATE TEMP TABLE " : "CREATE TABLE ") + Quote(name) + " AS " + Translate(sel, sc, out var used, skip);
                    Run(sql, used, sc, sink, inProc);
                    return;
                }
            default:
                {
                    string sql = Translate(s, sc, out var used);
                    if (sql.Trim().Length == 0) return;
                    Run(sql, used, sc, sink, inProc, s is SelectStatement { QueryExpression: QuerySpecification q } ? ArgumentTypes(q, sc) : null);
                    return;
                }
        }
    }

    static string Quote(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    static string DbFile(string name)
    {
        string f = Path.Combine(Program.DataDir, name + ".db");
        if (!File.Exists(f) && !name.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new SqlError($"Database '{name}' does not exist. Make sure that the name is entered correctly.", 911);
        return f;
    }

    void UseDb(string name) { DbFile(name); if (tranCount > 0) throw new SqlError("USE inside a transaction is not allowed."); Open(name); }

    string StrValue(ValueExpression v, Scope sc) => Convert.ToString(v is Literal l ? l.Value : Eval(v, sc), CultureInfo.InvariantCulture);

    void StoreProc(string name, TSqlStatement s)
    {
        var sb = new StringBuilder();
        for (int i = s.FirstTokenIndex; i <= s.LastTokenIndex; i++) sb.Append(s.ScriptTokenStream[i].Text);
        Exec2("INSERT OR REPLACE INTO __procs(name, text) VALUES (@n, @t)", new() { ["@n"] = name, ["@t"] = sb.ToString() });
    }

    void Exec2(string sql, Dictionary<string, object> ps)
    {
        using var c = Conn.CreateCommand(); c.CommandText = sql;
        foreach (var kv in ps) c.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        c.ExecuteNonQuery();
    }

    void ExecProc(ExecuteStatement ex, Scope sc, Sink sink)
    {
        var spec = ex.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var sb = new StringBuilder();
            foreach (var st in sl.Strings) sb.Append(Convert.ToString(Eval(st, sc), CultureInfo.InvariantCulture));
            ExecuteBatch(sb.ToString(), sink, null, true);
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        string name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var inner = new Scope();
            for (int i = 2; i < pr.Parameters.Count; i++) inner.Vars[pr.Parameters[i].Variable.Name] = Eval(pr.Parameters[i].ParameterValue, sc);
            ExecuteBatch(Convert.ToString(Eval(pr.Parameters[0].ParameterValue, sc)), sink, inner, true);
            return;
        }
        var args = new List<(string, object, bool)>();
        foreach (var p in pr.Parameters)
        {
            object v = p.ParameterValue is DefaultLiteral ? new DefaultMarker() : Eval(p.ParameterValue, sc);
            args.Add((p.Variable?.Name, v, p.IsOutput));
        }
        var outs = RunProc(name, args, sink, out int status);
        var body = outs; // output values by parameter name
        for (int i = 0; i < pr.Parameters.Count; i++)
        {
            var p = pr.Parameters[i];
            if (!p.IsOutput || p.ParameterValue is not VariableReference vr) continue;
            if (p.Variable != null && body.TryGetValue(p.Variable.Name, out var v)) sc.Set(vr.Name, v);
            else if (p.Variable == null && i < body.Count) sc.Set(vr.Name, body.Values.ElementAt(i));
        }
        if (spec.Variable != null) sc.Set(spec.Variable.Name, (long)status);
    }

    static bool HasSetVariable(SelectStatement sel) =>
        sel.QueryExpression is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable);

    void SelectAssign(SelectStatement sel, Scope sc)
    {
        var q = (QuerySpecification)sel.QueryExpression;
        var skip = new Dictionary<int, int>();
        var targets = new List<SelectSetVariable>();
        foreach (SelectSetVariable v in q.SelectElements) { skip[v.FirstTokenIndex] = v.Expression.FirstTokenIndex - 1; targets.Add(v); }
        string sql = Translate(sel, sc, out var used, skip);
        using var c = Command(sql, used, sc);
        using var r = c.ExecuteReader();
        long n = 0;
        while (r.Read())
        {
            n++;
            for (int i = 0; i < targets.Count; i++)
            {
                object v = r.IsDBNull(i) ? null : r.GetValue(i);
                string name = targets[i].Variable.Name;
                if (targets[i].AssignmentKind == AssignmentKind.AddEquals) { var old = sc.Vars.GetValueOrDefault(name); v = old is string || v is string ? old + "" + v : Arith(old, v, (a, b) => a + b); }
                sc.Set(name, v);
            }
        }
        rowCount = n;
    }

    SqliteCommand Command(string sql, HashSet<string> used, Scope sc)
    {
        var c = Conn.CreateCommand(); c.CommandText = sql;
        foreach (var n in used) c.Parameters.AddWithValue(n, ToDb(sc.Vars.GetValueOrDefault(n)));
        return c;
    }

    public static object ToDb(object v) => v switch
    {
        null => DBNull.Value, DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"), decimal m => (double)m, bool b => b ? 1L : 0L, _ => v
    };

    /// <summary>The declared type of the column that each MAX or MIN of the select list takes, as SQL Server types them, rows or none;
    /// SQLite declares no type for an aggregate.</summary>
    string[] ArgumentTypes(QuerySpecification q, Scope sc)
    {
        if (q.FromClause == null || q.SelectElements.Any(e => e is SelectStarExpression)) return null;
        var types = new string[q.SelectElements.Count];
        for (int i = 0; i < types.Length; i++)
        {
            if (q.SelectElements[i] is not SelectScalarExpression { Expression: FunctionCall { Parameters.Count: 1 } f } || f.Parameters[0] is not ColumnReferenceExpression
                || f.FunctionName.Value.ToUpperInvariant() is not ("MAX" or "MIN")) continue;
            string sql = "SELECT " + Translate(f.Parameters[0], sc, out var used) + " " + Translate(q.FromClause, sc, out var fromUsed) + " LIMIT 0";
            used.UnionWith(fromUsed);
            try { using var c = Command(sql, used, sc); using var r = c.ExecuteReader(); types[i] = DeclType(r, 0); }
            catch (SqliteException) { }
        }
        return types;
    }

    void Run(string sql, HashSet<string> used, Scope sc, Sink sink, bool inProc, string[] types = null)
    {
        using var c = Command(sql, used, sc);
        using var r = c.ExecuteReader();
        do
        {
            if (r.FieldCount > 0)
            {
                var cols = new List<ColInfo>();
                var rows = new List<object[]>();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string type = DeclType(r, i);
                    cols.Add(new ColInfo { Name = r.GetName(i), SqlType = type is "" && types?.Length > i ? types[i] ?? "" : type });
                }
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
                rowCount = rows.Count;
                sink.Rows(cols, rows);
                sink.Done(rows.Count, !noCount, inProc);
            }
            else
            {
                rowCount = Math.Max(r.RecordsAffected, 0);
                bool dml = System.Text.RegularExpressions.Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE|REPLACE|WITH)\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                sink.Done(rowCount, dml && !noCount, inProc, dml);
            }
        } while (r.NextResult());
    }

    static string DeclType(SqliteDataReader r, int i)
    {
        try { var t = r.GetDataTypeName(i); return t is "INTEGER" or "REAL" or "TEXT" or "BLOB" ? (t == "INTEGER" ? "" : "") : t; }
        catch { return ""; }
    }

    void CreateTable(CreateTableStatement ct, Scope sc, Sink sink, bool inProc) =>
        CreateTable(ct.SchemaObjectName.BaseIdentifier.Value, ct.Definition, sc, sink, inProc);

    void CreateTable(string name, TableDefinition def, Scope sc, Sink sink, bool inProc)
    {
        var parts = new List<string>();
        string identityCol = null;
        foreach (var col in def.ColumnDefinitions)
        {
            string cn = col.ColumnIdentifier.Value;
            if (col.ComputedColumnExpression != null) { parts.Add($"{Quote(cn)} AS ({Translate(col.ComputedColumnExpression, sc, out _)})"); continue; }
            string type = TypeText(col.DataType);
            if (col.IdentityOptions != null)
            {
                identityCol = cn;
                parts.Add($"{Quote(cn)} INTEGER PRIMARY KEY AUTOINCREMENT");
                continue;
            }
            // REAL affinity for decimals: SQLite's NUMERIC would store 245.0 as the integer 245, and 245 * 15 / 100 would then divide as integers
            if (TypeMap.Base(type) is "decimal" or "numeric" or "money" or "smallmoney") type = System.Text.RegularExpressions.Regex.Replace(type, @"^\s*\w+", "$0 float");
            var sb = new StringBuilder(Quote(cn) + " " + type);
            foreach (var c in col.Constraints)
            {
                if (c is NullableConstraintDefinition n && !n.Nullable) sb.Append(" NOT NULL");
                else if (c is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
            }
            if (col.DefaultConstraint != null) sb.Append(" DEFAULT (" + Translate(col.DefaultConstraint.Expression, sc, out _) + ")");
            if (TypeMap.Base(type) is "nvarchar" or "varchar" or "nchar" or "char") sb.Append(" COLLATE NOCASE");
            parts.Add(sb.ToString());
        }
        foreach (var tc in def.TableConstraints)
        {
            if (tc is not UniqueConstraintDefinition u) continue;
            var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
            if (cols.Count == 1 && cols[0].Equals(identityCol, StringComparison.OrdinalIgnoreCase)) continue;
            if (u.IsPrimaryKey && identityCol != null) { parts.Add("UNIQUE (" + string.Join(", ", cols.Select(Quote)) + ")"); continue; }
            parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(Quote)) + ")");
        }
        string temp = name.StartsWith("#") || name.StartsWith("@") ? "TEMP " : "";
        string sql = "CREATE " + temp + "TABLE " + Quote(name) + " (\n  " + string.Join(",\n  ", parts) + "\n)";
        Run(sql, new HashSet<string>(), sc, sink, inProc);
        // a bit column given 'true' or 'false' holds 1 or 0, as SQL Server converts the string on insert and update
        foreach (var col in def.ColumnDefinitions.Where(c => TypeMap.Base(TypeText(c.DataType)) == "bit").Select(c => Quote(c.ColumnIdentifier.Value)))
            foreach (string ev in new[] { "INSERT", "UPDATE OF " + col })
                Run($"CREATE {temp}TRIGGER {Quote(name + "_" + col.Trim('"') + "_" + ev[0])} AFTER {ev} ON {Quote(name)} WHEN typeof(NEW.{col}) = 'text' BEGIN " +
                    $"UPDATE {Quote(name)} SET {col} = CASE WHEN lower(NEW.{col}) IN ('true', '1') THEN 1 ELSE 0 END WHERE rowid = NEW.rowid; END", new HashSet<string>(), sc, sink, inProc);
    }

    static string TypeText(TSqlFragment t)
    {
        if (t == null) return "";
        var sb = new StringBuilder();
        for (int i = t.FirstTokenIndex; i <= t.LastTokenIndex; i++)
        {
            var tok = t.ScriptTokenStream[i];
            sb.Append(tok.TokenType == TSqlTokenType.QuotedIdentifier ? tok.Text.Trim('[', ']') : tok.Text);
        }
        string s = sb.ToString().Trim().Replace("(max)", "", StringComparison.OrdinalIgnoreCase).Replace("(MAX)", "");
        if (s.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) s = s[4..];
        return s.ToLowerInvariant();
    }

    // ---- expressions ----
    object Eval(TSqlFragment e, Scope sc)
    {
        if (e is VariableReference v) return sc.Vars.GetValueOrDefault(v.Name);
        if (e is IntegerLiteral il) return long.Parse(il.Value, CultureInfo.InvariantCulture);
        if (e is StringLiteral sl) return sl.Value;
        if (e is NullLiteral) return null;
        string sql = "SELECT " + Translate(e, sc, out var used);
        using var c = Command(sql, used, sc);
        var r = c.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    bool Truth(BooleanExpression p, Scope sc)
    {
        string sql = "SELECT CASE WHEN " + Translate(p, sc, out var used) + " THEN 1 ELSE 0 END";
        using var c = Command(sql, used, sc);
        return Convert.ToInt64(c.ExecuteScalar()) == 1;
    }

    static object Arith(object a, object b, Func<decimal, decimal, decimal> f)
    {
        var x = TypeMap.ToDec(a); var y = TypeMap.ToDec(b);
        if (x == null || y == null) return null;
        var r = f(x.Value, y.Value);
        return a is long && b is long && r == Math.Truncate(r) ? (object)(long)r : (double)r;
    }

    public static object Coerce(object v, string type)
    {
        if (v == null || v is DBNull) return null;
        switch (TypeMap.Base(type))
        {
            case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                { var d = TypeMap.ToDec(v is string s0 ? s0.Trim() : v); if (d == null) throw new SqlError($"Conversion failed when converting the value '{v}' to data type {type}.", 245); return (long)Math.Truncate(d.Value); }
            case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                { var d = TypeMap.ToDec(v is string s1 ? s1.Trim() : v); if (d == null) throw new SqlError($"Error converting data type to {type}.", 8114); return (double)d.Value; }
            case "datetime": case "smalldatetime": case "datetime2":
                { var d = TypeMap.ToDate(v); return d?.ToString("yyyy-MM-dd HH:mm:ss.fff") ?? v; }
            case "date": { var d = TypeMap.ToDate(v); return d?.ToString("yyyy-MM-dd") ?? v; }
            case "nvarchar": case "varchar": case "nchar": case "char": case "text": case "ntext":
                return v switch { DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff"), double d => d.ToString(CultureInfo.InvariantCulture), byte[] b => v, _ => Convert.ToString(v, CultureInfo.InvariantCulture) };
        }
        return v is DateTime dd ? dd.ToString("yyyy-MM-dd HH:mm:ss.fff") : v is decimal m ? (double)m : v is bool bb ? (bb ? 1L : 0L) : v;
    }
}
