// Stand-in for Microsoft SQL Server (TDS protocol part), used because SQL Server cannot be had on these machines.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

public class TdsType
{
    public byte Type; public int Len; public byte Prec, Scale; public byte[] Collation = { 9, 4, 208, 0, 52 };
    public bool Plp => (Type == 0xE7 || Type == 0xA7 || Type == 0xA5) && Len == 0xFFFF;

    public static TdsType Int(int len) => new TdsType { Type = 0x26, Len = len };
    public static TdsType Of(string sqlType)
    {
        string t = (sqlType ?? "").ToLowerInvariant().Replace("float_", "").Trim();
        int p = t.IndexOf('('); string b = p < 0 ? t : t.Substring(0, p).Trim();
        string[] a = p < 0 ? new string[0] : t.Substring(p + 1).TrimEnd(')').Split(',');
        switch (b)
        {
            case "int": case "integer": return Int(4);
            case "bigint": return Int(8);
            case "smallint": return Int(2);
            case "tinyint": return Int(1);
            case "bit": return new TdsType { Type = 0x68, Len = 1 };
            case "float": return new TdsType { Type = 0x6D, Len = 8 };
            case "real": return new TdsType { Type = 0x6D, Len = 4 };
            case "decimal": case "numeric":
                return new TdsType { Type = 0x6A, Len = 17, Prec = (byte)(a.Length > 0 ? int.Parse(a[0]) : 18), Scale = (byte)(a.Length > 1 ? int.Parse(a[1]) : 0) };
            case "money": return new TdsType { Type = 0x6A, Len = 17, Prec = 19, Scale = 4 };
            case "smallmoney": return new TdsType { Type = 0x6A, Len = 17, Prec = 10, Scale = 4 };
            case "datetime": case "smalldatetime": return new TdsType { Type = 0x6F, Len = 8 };
            case "datetime2": return new TdsType { Type = 0x2A, Scale = 7 };
            case "date": return new TdsType { Type = 0x28 };
            case "time": return new TdsType { Type = 0x29, Scale = 7 };
            case "uniqueidentifier": return new TdsType { Type = 0x24, Len = 16 };
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                return new TdsType { Type = 0xA5, Len = b == "image" || a.Length == 0 || a[0].Trim() == "max" ? 0xFFFF : 8000 };
            default: return new TdsType { Type = 0xE7, Len = b.Contains("text") || b == "xml" || (a.Length > 0 && a[0].Trim() == "max") ? 0xFFFF : 8000 };
        }
    }

    public void WriteInfo(TdsWriter w)
    {
        w.Byte(Type);
        switch (Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: w.Byte((byte)Len); break;
            case 0x6A: case 0x6C: w.Byte(17); w.Byte(Prec); w.Byte(Scale); break;
            case 0x28: break;
            case 0x29: case 0x2A: w.Byte(Scale); break;
            case 0xA5: w.UShort(Len); break;
            default: w.UShort(Len); w.Bytes(Collation); break;
        }
    }

    public void WriteValue(TdsWriter w, object v)
    {
        if (v is DBNull) v = null;
        if (Plp)
        {
            if (v == null) { w.ULong(ulong.MaxValue); return; }
            byte[] d = Type == 0xA5 ? Conv.ToBytes(v) : Encoding.Unicode.GetBytes(Conv.ToStr(v));
            w.ULong((ulong)d.Length); if (d.Length > 0) { w.UInt((uint)d.Length); w.Bytes(d); }
            w.UInt(0); return;
        }
        switch (Type)
        {
            case 0x26:
                if (v == null) { w.Byte(0); return; }
                long l = Conv.ToLong(v); w.Byte((byte)Len);
                if (Len == 1) w.Byte((byte)l); else if (Len == 2) w.UShort((int)l); else if (Len == 4) w.UInt((uint)(int)l); else w.ULong((ulong)l);
                return;
            case 0x68: if (v == null) w.Byte(0); else { w.Byte(1); w.Byte((byte)(Conv.ToBool(v) ? 1 : 0)); } return;
            case 0x6D:
                if (v == null) { w.Byte(0); return; }
                double dv = Conv.ToDouble(v); w.Byte((byte)Len);
                if (Len == 4) w.Bytes(BitConverter.GetBytes((float)dv)); else w.Bytes(BitConverter.GetBytes(dv));
                return;
            case 0x6E:
                if (v == null) { w.Byte(0); return; }
                long m = (long)Math.Round(Conv.ToDecimal(v) * 10000m); w.Byte((byte)Len);
                if (Len == 4) w.UInt((uint)(int)m); else { w.UInt((uint)(m >> 32)); w.UInt((uint)m); }
                return;
            case 0x6A: case 0x6C:
                {
                    if (v == null) { w.Byte(0); return; }
                    decimal d = Math.Round(Conv.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                    var mag = new System.Numerics.BigInteger(decimal.Truncate(Math.Abs(d) * Pow10(Scale)));
                    w.Byte(17); w.Byte((byte)(d < 0 ? 0 : 1));
                    var mb = mag.ToByteArray(); var o = new byte[16]; Array.Copy(mb, o, Math.Min(16, mb.Length)); w.Bytes(o);
                    return;
                }
            case 0x6F:
                {
                    if (v == null) { w.Byte(0); return; }
                    DateTime dt = Conv.ToDate(v); w.Byte(8);
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    w.UInt((uint)days); w.UInt((uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                    return;
                }
            case 0x28:
                { if (v == null) { w.Byte(0); return; } w.Byte(3); Days3(w, Conv.ToDate(v)); return; }
            case 0x29:
                { if (v == null) { w.Byte(0); return; } w.Byte(5); Time5(w, Conv.ToDate(v).TimeOfDay.Ticks); return; }
            case 0x2A:
                { if (v == null) { w.Byte(0); return; } var dt = Conv.ToDate(v); w.Byte(8); Time5(w, dt.TimeOfDay.Ticks); Days3(w, dt); return; }
            case 0x24:
                { if (v == null) { w.Byte(0); return; } w.Byte(16); w.Bytes((v is Guid g ? g : Guid.Parse(Conv.ToStr(v))).ToByteArray()); return; }
            case 0xA5:
                { if (v == null) { w.UShort(0xFFFF); return; } var d = Conv.ToBytes(v); w.UShort(d.Length); w.Bytes(d); return; }
            default:
                {
                    if (v == null) { w.UShort(0xFFFF); return; }
                    var d = Type == 0xE7 || Type == 0xEF ? Encoding.Unicode.GetBytes(Conv.ToStr(v)) : Encoding.Latin1.GetBytes(Conv.ToStr(v));
                    w.UShort(d.Length); w.Bytes(d); return;
                }
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    static void Days3(TdsWriter w, DateTime d) { int days = (d.Date - DateTime.MinValue).Days; w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16)); }
    static void Time5(TdsWriter w, long ticks) { for (int i = 0; i < 5; i++) w.Byte((byte)(ticks >> (8 * i))); }

    public static TdsType Read(TdsReader r)
    {
        var t = new TdsType { Type = r.Byte() };
        switch (t.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: t.Len = r.Byte(); break;
            case 0x30: t.Type = 0x26; t.Len = 1; break;
            case 0x34: t.Type = 0x26; t.Len = 2; break;
            case 0x38: t.Type = 0x26; t.Len = 4; break;
            case 0x7F: t.Type = 0x26; t.Len = 8; break;
            case 0x32: t.Type = 0x68; t.Len = 1; break;
            case 0x3E: t.Type = 0x6D; t.Len = 8; break;
            case 0x3B: t.Type = 0x6D; t.Len = 4; break;
            case 0x3D: t.Type = 0x6F; t.Len = 8; break;
            case 0x3A: t.Type = 0x6F; t.Len = 4; break;
            case 0x3C: t.Type = 0x6E; t.Len = 8; break;
            case 0x7A: t.Type = 0x6E; t.Len = 4; break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: t.Len = r.Byte(); t.Prec = r.Byte(); t.Scale = r.Byte(); t.Type = 0x6A; break;
            case 0x28: break;
            case 0x29: case 0x2A: t.Scale = r.Byte(); break;
            case 0x2B: t.Scale = r.Byte(); break;
            case 0xA5: case 0xAD: t.Len = r.UShort(); t.Type = 0xA5; break;
            case 0xE7: case 0xA7: case 0xAF: case 0xEF: t.Len = r.UShort(); t.Collation = r.Bytes(5); break;
            case 0x22: t.Len = r.Int(); break;
            case 0x23: case 0x63: t.Len = r.Int(); t.Collation = r.Bytes(5); break;
            default: throw new SqlError(8016, "Unsupported parameter type 0x" + t.Type.ToString("X2"));
        }
        return t;
    }

    public object ReadValue(TdsReader r)
    {
        if (Plp)
        {
            ulong total = r.ULong(); if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int n = r.Int(); if (n == 0) break; ms.Write(r.Bytes(n)); }
            return Type == 0xA5 ? ms.ToArray() : (object)Text(ms.ToArray());
        }
        switch (Type)
        {
            case 0x22: case 0x23: case 0x63:
                {
                    int tp = r.Byte(); if (tp == 0) return null; r.Bytes(tp); r.Bytes(8);
                    int n = r.Int(); var d = r.Bytes(n); return Type == 0x22 ? d : Type == 0x63 ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d);
                }
            case 0xA5: case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                {
                    int n = r.UShort(); if (n == 0xFFFF) return null; var d = r.Bytes(n);
                    return Type == 0xA5 ? d : Text(d);
                }
        }
        int len = r.Byte(); if (len == 0) return null;
        var b = r.Bytes(len);
        switch (Type)
        {
            case 0x26: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
            case 0x68: return b[0] != 0;
            case 0x6D: return len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: return len == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x6A:
                {
                    var mag = new System.Numerics.BigInteger(b.AsSpan(1), true);
                    decimal d = (decimal)mag; for (int i = 0; i < Scale; i++) d /= 10;
                    return b[0] == 0 ? -d : d;
                }
            case 0x6F:
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
            case 0x28: return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
            case 0x29: return new DateTime(1900, 1, 1).AddTicks(Ticks(b, 0, len) * Pow(7 - Scale));
            case 0x2A: return DateTime.MinValue.AddDays(b[len - 3] | b[len - 2] << 8 | b[len - 1] << 16).AddTicks(Ticks(b, 0, len - 3) * Pow(7 - Scale));
            case 0x2B: return DateTime.MinValue.AddDays(b[len - 5] | b[len - 4] << 8 | b[len - 3] << 16).AddTicks(Ticks(b, 0, len - 5) * Pow(7 - Scale));
            case 0x24: return new Guid(b);
        }
        return null;
    }

    string Text(byte[] d) => Type == 0xE7 || Type == 0xEF ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d);
    static long Ticks(byte[] b, int o, int n) { long t = 0; for (int i = n - 1; i >= 0; i--) t = t << 8 | b[o + i]; return t; }
    static long Pow(int n) { long r = 1; while (n-- > 0) r *= 10; return r; }
}

public class TdsReader
{
    readonly byte[] d; int p;
    public TdsReader(byte[] data, int pos = 0) { d = data; p = pos; }
    public int Pos { get => p; set => p = value; }
    public bool End => p >= d.Length;
    public byte Byte() => d[p++];
    public int UShort() { int v = d[p] | d[p + 1] << 8; p += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(d, p); p += 4; return v; }
    public ulong ULong() { ulong v = BitConverter.ToUInt64(d, p); p += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(d, p, r, 0, n); p += n; return r; }
    public string BVarchar() => Encoding.Unicode.GetString(Bytes(Byte() * 2));
    public string UnicodeRest() => Encoding.Unicode.GetString(d, p, d.Length - p);
}

public class TdsWriter
{
    public MemoryStream Ms = new MemoryStream();
    public void Byte(byte b) => Ms.WriteByte(b);
    public void UShort(int v) { Ms.WriteByte((byte)v); Ms.WriteByte((byte)(v >> 8)); }
    public void UInt(uint v) => Ms.Write(BitConverter.GetBytes(v));
    public void ULong(ulong v) => Ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => Ms.Write(b);
    public void BVarchar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarchar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, int status, long? count)
    {
        Byte(token); UShort(status | (count.HasValue ? 0x10 : 0)); UShort(0xC1); ULong((ulong)(count ?? 0));
    }
    public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
    {
        var t = new TdsWriter(); t.UInt((uint)number); t.Byte(state); t.Byte(cls); t.USVarchar(text); t.BVarchar("SQLSTUB"); t.BVarchar(proc); t.UInt((uint)line);
        Byte((byte)(error ? 0xAA : 0xAB)); UShort((int)t.Ms.Length); Bytes(t.Ms.ToArray());
    }
    public void EnvChange(byte type, byte[] newV, byte[] oldV)
    {
        Byte(0xE3); UShort(3 + newV.Length + oldV.Length); Byte(type); Byte((byte)newV.Length); Bytes(newV); Byte((byte)oldV.Length); Bytes(oldV);
    }
    public void EnvChange(byte type, string newV, string oldV)
    {
        var t = new TdsWriter(); t.Byte(type); t.BVarchar(newV); t.BVarchar(oldV);
        Byte(0xE3); UShort((int)t.Ms.Length); Bytes(t.Ms.ToArray());
    }
}

public class TdsConnection
{
    readonly NetworkStream s; readonly Server server; Session session; int packetSize = 4096;
    bool attention;

    public TdsConnection(TcpClient c, Server srv) { s = c.GetStream(); server = srv; }

    (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0, status = 0; var h = new byte[8];
        do
        {
            if (!Fill(h)) return (0, 0, null);
            type = h[0]; status = h[1]; int len = h[2] << 8 | h[3];
            var body = new byte[len - 8]; if (!Fill(body)) return (0, 0, null);
            ms.Write(body);
        } while ((status & 1) == 0);
        return (type, status, ms.ToArray());
    }

    bool Fill(byte[] b)
    {
        int o = 0;
        while (o < b.Length) { int n = s.Read(b, o, b.Length - o); if (n <= 0) return false; o += n; }
        return true;
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, o = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - o); bool last = o + n >= data.Length;
            var h = new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id++, 0 };
            s.Write(h); s.Write(data, o, n); o += n;
        } while (o < data.Length);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                if ((status & 0x18) != 0 && session != null) session.Reset();
                var w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: if (!Login(data, w)) { Send(w.Ms.ToArray()); return; } break;
                    case 0x01: Guard(w, () => session.RunBatch(new TdsReader(data, SkipHeaders(data)).UnicodeRest(), null, w)); break;
                    case 0x03: Guard(w, () => Rpc(data, w)); break;
                    case 0x0E: Guard(w, () => Transaction(data, w)); break;
                    case 0x06: w.Done(0xFD, 0x20, null); break;
                    default: w.Message(true, 40000, 1, 16, "Unsupported message type " + type, "", 0); w.Done(0xFD, 2, null); break;
                }
                Send(w.Ms.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { session?.Dispose(); s.Dispose(); }
    }

    void Guard(TdsWriter w, Action a)
    {
        try { a(); }
        catch (Exception e)
        {
            var err = e as SqlError ?? new SqlError(50000, e.Message);
            w.Message(true, err.Number, 1, (byte)err.Class, err.Message, "", 1);
            w.Done(0xFD, 2, null);
        }
    }

    static int SkipHeaders(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) >= 4 && BitConverter.ToInt32(d, 0) <= d.Length && d.Length > 22 ? BitConverter.ToInt32(d, 0) : 0;

    void PreLogin(TdsWriter w)
    {
        // options: version, encryption (not supported), instance, thread id, MARS
        byte[][] vals = { new byte[] { 16, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++)
        {
            w.Byte((byte)i); w.Byte((byte)(off >> 8)); w.Byte((byte)off); w.Byte(0); w.Byte((byte)vals[i].Length); off += vals[i].Length;
        }
        w.Byte(0xFF); foreach (var v in vals) w.Bytes(v);
    }

    bool Login(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d);
        string Field(int at, bool pwd = false)
        {
            r.Pos = at; int off = r.UShort(), len = r.UShort();
            var b = new byte[len * 2]; Array.Copy(d, off, b, 0, b.Length);
            if (pwd) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        r.Pos = 8; int ps = r.Int(); if (ps >= 512 && ps <= 32767) packetSize = ps;
        string user = Field(40), pass = Field(44, true), db = Field(68);
        if (!string.Equals(user, server.User, StringComparison.OrdinalIgnoreCase) || pass != server.Password)
        {
            w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", "", 1); w.Done(0xFD, 2, null); return false;
        }
        try { session = new Session(server, string.IsNullOrEmpty(db) ? "master" : db); }
        catch (SqlError e) { w.Message(true, e.Number, 1, 11, e.Message, "", 1); w.Done(0xFD, 2, null); return false; }
        w.EnvChange(1, session.DbName, "master");
        w.EnvChange(7, new TdsType().Collation, new byte[0]);
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, packetSize.ToString(), "4096");
        var t = new TdsWriter(); t.Byte(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BVarchar("Microsoft SQL Server"); t.Bytes(new byte[] { 16, 0, 0x0F, 0xA0 });
        w.Byte(0xAD); w.UShort((int)t.Ms.Length); w.Bytes(t.Ms.ToArray());
        w.Done(0xFD, 0, null);
        return true;
    }

    static readonly Dictionary<int, string> ProcIds = new() { [10] = "sp_executesql", [11] = "sp_prepare", [12] = "sp_execute", [13] = "sp_prepexec", [15] = "sp_unprepare" };

    void Rpc(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        while (!r.End)
        {
            int nl = r.UShort();
            string name = nl == 0xFFFF ? ProcIds.GetValueOrDefault(r.UShort(), "sp_unknown") : Encoding.Unicode.GetString(r.Bytes(nl * 2));
            r.UShort();
            var ps = new List<RpcParam>();
            while (!r.End && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF && d[r.Pos] != 0xFE)
            {
                var p = new RpcParam { Name = r.BVarchar(), Output = (r.Byte() & 1) != 0 };
                p.Type = TdsType.Read(r); p.Value = p.Type.ReadValue(r);
                ps.Add(p);
            }
            session.RunRpc(name, ps, w);
            if (!r.End) r.Byte();
        }
    }

    void Transaction(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        int req = r.UShort();
        byte[] desc = BitConverter.GetBytes((long)session.Id + 1);
        switch (req)
        {
            case 5: session.Exec("BEGIN TRANSACTION"); w.EnvChange(8, desc, new byte[0]); break;
            case 7: session.Exec("COMMIT"); w.EnvChange(9, new byte[0], desc); break;
            case 8:
                {
                    string name = r.End ? "" : r.BVarchar();
                    session.Exec(name == "" ? "ROLLBACK" : "ROLLBACK TRANSACTION [" + name + "]");
                    if (session.TranCount == 0) w.EnvChange(10, new byte[0], desc);
                    break;
                }
            case 9: session.Exec("SAVE TRANSACTION [" + r.BVarchar() + "]"); break;
            default: throw new SqlError(8525, "Distributed transactions are not supported.");
        }
        w.Done(0xFD, 0, null);
    }
}

public class RpcParam { public string Name; public bool Output; public TdsType Type; public object Value; }

public class SqlError : Exception
{
    public int Number, Class = 16, State = 1;
    public SqlError(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
}
