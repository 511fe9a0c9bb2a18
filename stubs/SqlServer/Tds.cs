// A stand-in for Microsoft SQL Server, used because SQL Server can't be had on these machines.
// TDS 7.4 framing, login and token encoding.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

public class SqlError : Exception
{
    public int Number;
    public SqlError(string msg, int number = 50000) : base(msg) { Number = number; }
}

/// <summary>Receives what statements produce.</summary>
public class Sink
{
    public virtual void Rows(List<ColInfo> cols, List<object[]> rows) { }
    public virtual void Done(long count, bool countValid, bool inProc, bool dml = false) { }
    public virtual void Info(string msg) { }
}
public class NullSink : Sink { }

public class ColInfo
{
    public string Name;
    public string SqlType;   // e.g. int, bigint, bit, decimal(18,2), datetime, nvarchar
}

public class TdsWriter : Sink
{
    public MemoryStream Buf = new MemoryStream();
    // the server's and every database's collation, Arabic_CI_AS (LCID 0x0401, sort id 0): varchar and char hold code page 1256,
    // which the client encodes its varchar parameters with once the login's environment change announces it
    public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 };
    public static readonly Encoding Ansi = CodePagesEncodingProvider.Instance.GetEncoding(1256);
    public void B(byte b) => Buf.WriteByte(b);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) { U16(v & 0xFFFF); U16((v >> 16) & 0xFFFF); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => Buf.Write(b, 0, b.Length);
    public void BVar(string s) { s ??= ""; B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Token(byte type, Action<TdsWriter> body)
    {
        var inner = new TdsWriter(); body(inner);
        B(type); U16((int)inner.Buf.Length); inner.Buf.WriteTo(Buf);
    }

    public void EnvChange(byte type, string newV, string oldV) => Token(0xE3, w => { w.B(type); w.BVar(newV); w.BVar(oldV); });
    public void EnvChangeBytes(byte type, byte[] newV, byte[] oldV) => Token(0xE3, w => { w.B(type); w.B((byte)newV.Length); w.Bytes(newV); w.B((byte)oldV.Length); w.Bytes(oldV); });

    public void Error(string msg, int number, byte cls = 16, byte tok = 0xAA) => Token(tok, w =>
    {
        w.I32(number); w.B(1); w.B(cls); w.UsVar(msg); w.BVar("SQLSTUB"); w.BVar(""); w.I32(1);
    });
    public override void Info(string msg) => Error(msg, 0, 0, 0xAB);

    public void DoneTok(byte tok, int status, long count, int curCmd = 0xC1) { B(tok); U16(status); U16(curCmd); I64(count); }
    public override void Done(long count, bool countValid, bool inProc, bool dml = false) => DoneTok(inProc ? (byte)0xFF : (byte)0xFD, 0x01 | (countValid ? 0x10 : 0), count, dml ? 0xC5 : 0xC1);

    public override void Rows(List<ColInfo> cols, List<object[]> rows)
    {
        var types = cols.Select((c, i) => TypeMap.Resolve(c.SqlType, rows.Select(r => r[i]))).ToList();
        B(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            I32(0); U16(0x0009);
            types[i].WriteTypeInfo(this);
            BVar(cols[i].Name);
        }
        foreach (var r in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) types[i].WriteValue(this, r[i]);
        }
    }

    public void ReturnValue(int ordinal, string name, string sqlType, object value)
    {
        var t = TypeMap.Resolve(sqlType, new[] { value });
        B(0xAC); U16(ordinal); BVar(name); B(1); I32(0); U16(0x0009);
        t.WriteTypeInfo(this); t.WriteValue(this, value);
    }
}

public class TdsSession
{
    readonly NetworkStream stream;
    int packetSize = 4096;
    Engine engine;
    static int nextSpid = 51;
    readonly int spid = Interlocked.Increment(ref nextSpid);
    static long nextTran = 1;

    public TdsSession(TcpClient c) { stream = c.GetStream(); }

    int firstStatus;

    (byte type, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0; bool first = true;
        var hdr = new byte[8];
        while (true)
        {
            if (!ReadFull(hdr, 8)) return (0, null);
            type = hdr[0];
            if (first) { firstStatus = hdr[1]; first = false; }
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (0, null);
            ms.Write(body);
            if ((hdr[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }

    bool ReadFull(byte[] b, int n)
    {
        int off = 0;
        while (off < n) { int r = stream.Read(b, off, n - off); if (r <= 0) return false; off += r; }
        return true;
    }

    void Send(TdsWriter w, byte type = 0x04)
    {
        var data = w.Buf.ToArray();
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Array.Copy(data, off, p, 8, n);
            stream.Write(p);
            off += n;
        } while (off < data.Length);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                if (data == null) return;
                if ((firstStatus & 0x18) != 0 && engine != null) engine.Reset();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Tm(data); break;
                    case 0x06: { var w = new TdsWriter(); w.DoneTok(0xFD, 0x20, 0); Send(w); break; }
                    default: return;
                }
            }
        }
        finally { engine?.Dispose(); }
    }

    void PreLogin()
    {
        var w = new TdsWriter();
        // option table: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS, terminator
        byte[] ver = { 16, 0, 0x0F, 0xA0, 0, 0 }; int off = 5 * 5 + 1;
        void Opt(byte tok, int len) { w.B(tok); w.B((byte)(off >> 8)); w.B((byte)off); w.B((byte)(len >> 8)); w.B((byte)len); off += len; }
        Opt(0, 6); Opt(1, 1); Opt(2, 1); Opt(3, 4); Opt(4, 1); w.B(0xFF);
        w.Bytes(ver); w.B(2); w.B(0); w.I32(0); w.B(0);
        Send(w);
    }

    static string Str(byte[] d, int offPos)
    {
        int off = BitConverter.ToUInt16(d, offPos), len = BitConverter.ToUInt16(d, offPos + 2);
        return Encoding.Unicode.GetString(d, off, len * 2);
    }

    bool Login(byte[] d)
    {
        int size = BitConverter.ToInt32(d, 8);
        string user = Str(d, 40);
        int poff = BitConverter.ToUInt16(d, 44), plen = BitConverter.ToUInt16(d, 46);
        var pw = new byte[plen * 2];
        for (int i = 0; i < pw.Length; i++) { byte b = (byte)(d[poff + i] ^ 0xA5); pw[i] = (byte)((b << 4) | (b >> 4)); }
        string password = Encoding.Unicode.GetString(pw);
        string db = Str(d, 68);
        if (string.IsNullOrEmpty(db)) db = "master";
        var w = new TdsWriter();
        if (user != Program.User || password != Program.Password)
        {
            w.Error($"Login failed for user '{user}'.", 18456, 14); w.DoneTok(0xFD, 0x02, 0); Send(w); return false;
        }
        try { engine = new Engine(db, mustExist: true); }
        catch (SqlError e) { w.Error(e.Message, e.Number, 11); w.DoneTok(0xFD, 0x02, 0); Send(w); return false; }
        if (size >= 512 && size <= 32767) packetSize = size;
        w.EnvChange(1, db, "master");
        w.Token(0xE3, x => { x.B(7); x.B(5); x.Bytes(TdsWriter.Collation); x.B(0); });
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Token(0xAD, x => { x.B(1); x.B(0x74); x.B(0); x.B(0); x.B(4); x.BVar("SQLSTUB"); x.B(16); x.B(0); x.B(0x0F); x.B(0xA0); });
        w.DoneTok(0xFD, 0, 0);
        Send(w);
        return true;
    }

    static int SkipHeaders(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) <= d.Length && BitConverter.ToInt32(d, 0) >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(byte[] d)
    {
        int off = SkipHeaders(d);
        string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
        var w = new TdsWriter();
        try { engine.ExecuteBatch(sql, w); w.DoneTok(0xFD, 0, 0); }
        catch (Exception e) { var (m, n) = Engine.MapError(e); w.Error(m, n); w.DoneTok(0xFD, 0x02, 0); }
        Send(w);
    }

    void Rpc(byte[] d)
    {
        int off = SkipHeaders(d);
        var w = new TdsWriter();
        var r = new TdsReader(d, off);
        try
        {
            while (r.Pos < d.Length)
            {
                string name;
                int nlen = r.U16();
                if (nlen == 0xFFFF) { int id = r.U16(); name = id switch { 10 => "sp_executesql", 12 => "sp_prepexec", 13 => "sp_execute", 11 => "sp_prepare", 15 => "sp_unprepare", _ => "sp_" + id }; }
                else name = r.Chars(nlen);
                r.U16(); // option flags
                var ps = new List<RpcParam>();
                while (r.Pos < d.Length && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF && d[r.Pos] != 0xFE)
                {
                    var p = new RpcParam { Name = r.Chars(r.B()) };
                    p.Output = (r.B() & 1) != 0;
                    r.ReadTyped(out p.SqlType, out p.Value);
                    ps.Add(p);
                }
                engine.CallRpc(name, ps, w);
                if (r.Pos < d.Length) r.B(); // batch separator
            }
        }
        catch (Exception e) { var (m, n) = Engine.MapError(e); w.Error(m, n); w.DoneTok(0xFD, 0x02, 0); }
        Send(w);
    }

    void Tm(byte[] d)
    {
        int off = SkipHeaders(d);
        int req = BitConverter.ToUInt16(d, off);
        var w = new TdsWriter();
        try
        {
            if (req == 5)
            {
                engine.BeginTran();
                var desc = BitConverter.GetBytes(Interlocked.Increment(ref nextTran));
                engine.TranDescriptor = desc;
                w.EnvChangeBytes(8, desc, Array.Empty<byte>());
            }
            else if (req == 7 || req == 8)
            {
                if (req == 7) engine.Commit(); else engine.Rollback();
                w.EnvChangeBytes((byte)(req == 7 ? 9 : 10), Array.Empty<byte>(), engine.TranDescriptor ?? new byte[8]);
            }
            w.DoneTok(0xFD, 0, 0);
        }
        catch (Exception e) { w.Error(e.Message, 50000); w.DoneTok(0xFD, 0x02, 0); }
        Send(w);
    }
}

public class TvpValue { public List<object[]> Rows = new(); }

public class RpcParam
{
    public string Name; public bool Output; public string SqlType; public object Value;
}

public class TdsReader
{
    readonly byte[] d; public int Pos;
    public TdsReader(byte[] d, int pos) { this.d = d; Pos = pos; }
    public int B() => d[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(d, Pos, n * 2); Pos += n * 2; return s; }
    public byte[] Take(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }

    object ReadTvp(out string sqlType)
    {
        Chars(B()); Chars(B()); sqlType = "table:" + Chars(B());
        int n = U16();
        var infos = new List<int>();
        var tv = new TvpValue();
        if (n != 0xFFFF)
            for (int i = 0; i < n; i++)
            {
                I32(); U16(); infos.Add(Pos);
                int t = B();
                Pos += t switch { 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24 or 0x29 or 0x2A or 0x2B => 1, 0x6A or 0x6C => 3, 0xE7 or 0xEF or 0xA7 or 0xAF => 7, 0xA5 or 0xAD => 2, _ => 0 };
                Chars(B());
            }
        while (true)
        {
            int tok = B();
            if (tok == 0) break;
            int cnt = U16();
            Pos += tok == 0x10 ? cnt * 3 : cnt * 2;
        }
        while (B() == 1)
        {
            var row = new object[infos.Count];
            for (int i = 0; i < infos.Count; i++) { ReadTyped(new TdsReader(d, infos[i]), out _, out row[i]); }
            tv.Rows.Add(row);
        }
        return tv;
    }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(d, Pos); Pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(Take(n)); }
        return ms.ToArray();
    }

    public void ReadTyped(out string sqlType, out object value) => ReadTyped(this, out sqlType, out value);

    /// <summary>Reads a TYPE_INFO from I and the value that it describes from this reader.</summary>
    public void ReadTyped(TdsReader I, out string sqlType, out object value)
    {
        int t = I.B();
        if (t == 0xF3) { value = ReadTvp(out sqlType); return; }
        value = null;
        switch (t)
        {
            case 0x26: { int max = I.B(); sqlType = max switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }; int n = B(); var b = Take(n);
                    if (n == 1) value = (long)b[0]; else if (n == 2) value = (long)BitConverter.ToInt16(b); else if (n == 4) value = (long)BitConverter.ToInt32(b); else if (n == 8) value = BitConverter.ToInt64(b); break; }
            case 0x68: { I.B(); sqlType = "bit"; int n = B(); if (n > 0) value = (long)Take(n)[0]; break; }
            case 0x6D: { int max = I.B(); sqlType = max == 4 ? "real" : "float"; int n = B(); var b = Take(n); if (n == 4) value = (double)BitConverter.ToSingle(b); else if (n == 8) value = BitConverter.ToDouble(b); break; }
            case 0x6E: { I.B(); sqlType = "money"; int n = B(); var b = Take(n);
                    if (n == 4) value = BitConverter.ToInt32(b) / 10000m; else if (n == 8) value = (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m; break; }
            case 0x6F: { I.B(); sqlType = "datetime"; int n = B(); var b = Take(n);
                    if (n == 8) value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10.0 / 3);
                    else if (n == 4) value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)); break; }
            case 0x6A: case 0x6C: { I.B(); int p = I.B(), s = I.B(); sqlType = $"decimal({p},{s})"; int n = B();
                    if (n > 0) { int sign = B(); var mag = Take(n - 1); var bi = new System.Numerics.BigInteger(mag, isUnsigned: true);
                        decimal v = (decimal)bi; for (int i = 0; i < s; i++) v /= 10; value = sign == 0 ? -v : v; } break; }
            case 0x28: { sqlType = "date"; int n = B(); if (n == 3) { var b = Take(3); value = new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16)); } break; }
            case 0x29: case 0x2A: case 0x2B: { int scale = I.B(); sqlType = t == 0x29 ? "time" : "datetime2"; int n = B(); if (n == 0) break; var b = Take(n);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = (ticks << 8) | b[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    if (t == 0x29) { value = new TimeSpan(ticks).ToString(); break; }
                    var date = new DateTime(1, 1, 1).AddDays(b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16)).AddTicks(ticks);
                    value = date; break; }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int max = I.U16(); I.Take(5); bool uni = t == 0xE7 || t == 0xEF; sqlType = uni ? "nvarchar" : "varchar";
                    byte[] b; if (max == 0xFFFF) b = Plp(); else { int n = U16(); b = n == 0xFFFF ? null : Take(n); }
                    if (b != null) value = uni ? Encoding.Unicode.GetString(b) : TdsWriter.Ansi.GetString(b); break;
                }
            case 0xA5: case 0xAD:
                {
                    int max = I.U16(); sqlType = "varbinary";
                    if (max == 0xFFFF) value = Plp(); else { int n = U16(); value = n == 0xFFFF ? null : Take(n); } break;
                }
            case 0x63: case 0x23: case 0x22:
                {
                    I.I32(); if (t != 0x22) I.Take(5); sqlType = t == 0x22 ? "varbinary" : "nvarchar";
                    int tp = B(); if (tp == 0) break; Take(tp); Take(8); int n = I32(); var b = Take(n);
                    value = t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? TdsWriter.Ansi.GetString(b) : b; break;
                }
            case 0x24: { I.B(); sqlType = "uniqueidentifier"; int n = B(); if (n == 16) value = new Guid(Take(16)).ToString().ToUpperInvariant(); break; }
            case 0x38: sqlType = "int"; value = (long)I32(); break;
            case 0x34: sqlType = "smallint"; value = (long)(short)U16(); break;
            case 0x30: sqlType = "tinyint"; value = (long)B(); break;
            case 0x32: sqlType = "bit"; value = (long)B(); break;
            case 0x7F: sqlType = "bigint"; value = BitConverter.ToInt64(Take(8)); break;
            case 0x3E: sqlType = "float"; value = BitConverter.ToDouble(Take(8)); break;
            default: throw new SqlError($"unsupported parameter type 0x{t:X2}");
        }
    }
}
