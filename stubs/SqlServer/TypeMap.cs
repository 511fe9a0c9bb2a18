// A stand-in for Microsoft SQL Server, used because SQL Server can't be had on these machines.
// Maps declared column types and SQLite values onto TDS types.
using System.Globalization;
using System.Text;

namespace SqlServerStub;

public abstract class ColType
{
    public abstract void WriteTypeInfo(TdsWriter w);
    public abstract void WriteValue(TdsWriter w, object v);
}

public static class TypeMap
{
    public static string Base(string t)
    {
        if (string.IsNullOrEmpty(t)) return "";
        t = t.Trim().ToLowerInvariant();
        int p = t.IndexOfAny(new[] { '(', ' ' }); return (p >= 0 ? t[..p] : t).Trim();
    }

    public static ColType Resolve(string sqlType, IEnumerable<object> values)
    {
        string b = Base(sqlType);
        var vals = values.Where(v => v != null && v is not DBNull).ToList();
        switch (b)
        {
            case "int": case "integer": case "smallint": case "tinyint":
                if (vals.All(v => v is long l && l >= int.MinValue && l <= int.MaxValue))
                    return new IntT(b == "smallint" ? 2 : b == "tinyint" ? 1 : 4);
                return vals.All(v => v is long) ? new IntT(8) : new StrT();
            case "bigint": return vals.All(v => v is long) ? new IntT(8) : new StrT();
            case "bit": return new BitT();
            case "decimal": case "numeric": case "money": case "smallmoney":
                {
                    int p = 18, s = 0;
                    if (b == "money" || b == "smallmoney") { p = 19; s = 4; }
                    var m = System.Text.RegularExpressions.Regex.Match(sqlType, @"\((\d+)\s*(?:,\s*(\d+))?\)");
                    if (m.Success) { p = int.Parse(m.Groups[1].Value); s = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0; }
                    else if (s == 0)
                    {
                        // SQLite reports the declared type without its (p,s): keep every digit the values hold
                        p = 38;
                        foreach (var v in vals) { var d = ToDec(v); if (d != null) s = Math.Max(s, Math.Min(8, (int)((decimal.GetBits(d.Value)[3] >> 16) & 0xFF))); }
                    }
                    return new DecT(p, s);
                }
            case "float": case "real": case "double": return new FltT();
            case "datetime": case "smalldatetime": case "datetime2": return new DateTimeT(false);
            case "date": return new DateTimeT(true);
            case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion": return new BinT();
            case "nvarchar": case "varchar": case "nchar": case "char": case "text": case "ntext": case "uniqueidentifier": case "xml": case "time":
                return new StrT();
        }
        // no declared type: decide from values
        if (vals.Count == 0) return new IntT(4);
        if (vals.All(v => v is long l && l >= int.MinValue && l <= int.MaxValue)) return new IntT(4);
        if (vals.All(v => v is long)) return new IntT(8);
        if (vals.All(v => v is long || v is double || v is decimal)) return new DecT(38, 8);
        if (vals.All(v => v is bool)) return new BitT();
        if (vals.All(v => v is DateTime)) return new DateTimeT(false);
        if (vals.All(v => v is byte[])) return new BinT();
        return new StrT();
    }

    public static DateTime? ToDate(object v)
    {
        if (v is DateTime d) return d;
        if (v is string s8 && s8.Length == 8 && DateTime.TryParseExact(s8, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var r8)) return r8;
        if (v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var r)) return r;
        if (v is double dd) return new DateTime(1900, 1, 1).AddDays(dd);
        if (v is long ll) return new DateTime(1900, 1, 1).AddDays(ll);
        return null;
    }

    public static decimal? ToDec(object v)
    {
        try
        {
            return v switch
            {
                long l => l, double d => (decimal)d, decimal m => m, bool b => b ? 1 : 0,
                string s => decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture),
                _ => null
            };
        }
        catch { return null; }
    }

    static bool IsNull(object v) => v == null || v is DBNull;

    class IntT : ColType
    {
        readonly int n; public IntT(int n) { this.n = n; }
        public override void WriteTypeInfo(TdsWriter w) { w.B(0x26); w.B((byte)n); }
        public override void WriteValue(TdsWriter w, object v)
        {
            var d = ToDec(v);
            if (IsNull(v) || d == null) { w.B(0); return; }
            long l = (long)Math.Round(d.Value);
            w.B((byte)n);
            if (n == 1) w.B((byte)l); else if (n == 2) w.U16((int)l); else if (n == 4) w.I32((int)l); else w.I64(l);
        }
    }
    class BitT : ColType
    {
        public override void WriteTypeInfo(TdsWriter w) { w.B(0x68); w.B(1); }
        public override void WriteValue(TdsWriter w, object v)
        {
            var d = v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : s.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0 : ToDec(v)) : ToDec(v);
            if (IsNull(v) || d == null) { w.B(0); return; }
            w.B(1); w.B((byte)(d.Value != 0 ? 1 : 0));
        }
    }
    class FltT : ColType
    {
        public override void WriteTypeInfo(TdsWriter w) { w.B(0x6D); w.B(8); }
        public override void WriteValue(TdsWriter w, object v)
        {
            var d = ToDec(v);
            if (IsNull(v) || (d == null && v is not double)) { w.B(0); return; }
            w.B(8); w.Bytes(BitConverter.GetBytes(v is double dd ? dd : (double)d.Value));
        }
    }
    class DecT : ColType
    {
        readonly int p, s;
        public DecT(int p, int s) { this.p = Math.Clamp(p, 1, 38); this.s = Math.Min(s, this.p); }
        int Len => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
        public override void WriteTypeInfo(TdsWriter w) { w.B(0x6A); w.B((byte)Len); w.B((byte)p); w.B((byte)s); }
        public override void WriteValue(TdsWriter w, object v)
        {
            var d = ToDec(v);
            if (IsNull(v) || d == null) { w.B(0); return; }
            var m = Math.Round(d.Value, s, MidpointRounding.AwayFromZero);
            var bi = new System.Numerics.BigInteger(Math.Abs(m));
            var frac = Math.Abs(m) - Math.Truncate(Math.Abs(m));
            bi = new System.Numerics.BigInteger(Math.Truncate(Math.Abs(m)));
            for (int i = 0; i < s; i++) { frac *= 10; bi = bi * 10 + (int)Math.Truncate(frac); frac -= Math.Truncate(frac); }
            var bytes = bi.ToByteArray(isUnsigned: true);
            w.B((byte)Len); w.B((byte)(m < 0 ? 0 : 1));
            for (int i = 0; i < Len - 1; i++) w.B(i < bytes.Length ? bytes[i] : (byte)0);
        }
    }
    class DateTimeT : ColType
    {
        readonly bool dateOnly; public DateTimeT(bool d) { dateOnly = d; }
        public override void WriteTypeInfo(TdsWriter w) { if (dateOnly) w.B(0x28); else { w.B(0x6F); w.B(8); } }
        public override void WriteValue(TdsWriter w, object v)
        {
            var d = IsNull(v) ? null : ToDate(v);
            if (d == null) { w.B(0); return; }
            var x = d.Value;
            if (dateOnly) { int days = (int)(x.Date - DateTime.MinValue).TotalDays; w.B(3); w.B((byte)days); w.B((byte)(days >> 8)); w.B((byte)(days >> 16)); return; }
            w.B(8); w.I32((int)(x.Date - new DateTime(1900, 1, 1)).TotalDays);
            w.I32((int)Math.Round((x - x.Date).TotalMilliseconds * 0.3));
        }
    }
    class StrT : ColType
    {
        public override void WriteTypeInfo(TdsWriter w) { w.B(0xE7); w.U16(0xFFFF); w.Bytes(TdsWriter.Collation); }
        public override void WriteValue(TdsWriter w, object v)
        {
            if (IsNull(v)) { w.I64(-1); return; }
            string s = v switch
            {
                double d => d.ToString(CultureInfo.InvariantCulture), decimal m => m.ToString(CultureInfo.InvariantCulture),
                DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff"), byte[] b => Convert.ToHexString(b), _ => Convert.ToString(v, CultureInfo.InvariantCulture)
            };
            var bytes = Encoding.Unicode.GetBytes(s);
            w.I64(bytes.Length);
            if (bytes.Length > 0) { w.I32(bytes.Length); w.Bytes(bytes); }
            w.I32(0);
        }
    }
    class BinT : ColType
    {
        public override void WriteTypeInfo(TdsWriter w) { w.B(0xA5); w.U16(0xFFFF); }
        public override void WriteValue(TdsWriter w, object v)
        {
            if (IsNull(v)) { w.I64(-1); return; }
            var bytes = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
            w.I64(bytes.Length);
            if (bytes.Length > 0) { w.I32(bytes.Length); w.Bytes(bytes); }
            w.I32(0);
        }
    }
}
