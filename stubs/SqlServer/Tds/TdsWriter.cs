// A stand-in for Microsoft SQL Server: writes TDS 7.4 tokens (MS-TDS) into a buffer that is sent as packets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public static class TokenType
    {
        public const byte ColMetadata = 0x81, Error = 0xAA, Info = 0xAB, LoginAck = 0xAD, Row = 0xD1, EnvChange = 0xE3,
            Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF, ReturnStatus = 0x79, ReturnValue = 0xAC, FeatureExtAck = 0xAE, Order = 0xA9;
    }

    public static class DoneStatus
    {
        public const ushort Final = 0x00, More = 0x01, Error = 0x02, InXact = 0x04, Count = 0x10, Attn = 0x20, SrvError = 0x100;
    }

    /// <summary>One column as the client sees it: name and T-SQL type.</summary>
    public sealed class ResultColumn
    {
        public string Name;
        public SqlType Type;
        public bool Identity;
        public ResultColumn(string name, SqlType type) { Name = name ?? ""; Type = type; }
    }

    public sealed class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

        public long Length => ms.Length;
        public byte[] ToArray() => ms.ToArray();
        public void Clear() => ms.SetLength(0);

        public void Byte(byte b) => ms.WriteByte(b);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void UShort(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void ULong(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        // ------------------------------------------------------------ simple tokens
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var nv = Encoding.Unicode.GetBytes(newValue ?? "");
            var ov = Encoding.Unicode.GetBytes(oldValue ?? "");
            Byte(TokenType.EnvChange);
            UShort(1 + 1 + nv.Length + 1 + ov.Length);
            Byte(type);
            Byte((byte)(newValue ?? "").Length); Bytes(nv);
            Byte((byte)(oldValue ?? "").Length); Bytes(ov);
        }

        public void EnvChangeBinary(byte type, byte[] newValue, byte[] oldValue)
        {
            newValue ??= Array.Empty<byte>();
            oldValue ??= Array.Empty<byte>();
            Byte(TokenType.EnvChange);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length); Bytes(newValue);
            Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName, byte major, byte minor, ushort build)
        {
            Byte(TokenType.LoginAck);
            var name = Encoding.Unicode.GetBytes(progName);
            UShort(1 + 4 + 1 + name.Length + 4);
            Byte(1);                               // SQL_TSQL
            // The TDS version in the acknowledgement is fixed at 7.4 whatever the client asked
            // for; SQL Server answers with the version it settles on with that client.
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            Byte((byte)progName.Length); Bytes(name);
            Byte(major); Byte(minor); Byte((byte)(build >> 8)); Byte((byte)build);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line)
        {
            text ??= "";
            if (text.Length > 4000) text = text.Substring(0, 4000);
            var t = Encoding.Unicode.GetBytes(text);
            var s = Encoding.Unicode.GetBytes(server ?? "");
            var p = Encoding.Unicode.GetBytes(proc ?? "");
            Byte(error ? TokenType.Error : TokenType.Info);
            UShort(4 + 1 + 1 + 2 + t.Length + 1 + s.Length + 1 + p.Length + 4);
            Int(number); Byte(state); Byte(cls);
            UShort(text.Length); Bytes(t);
            Byte((byte)(server ?? "").Length); Bytes(s);
            Byte((byte)(proc ?? "").Length); Bytes(p);
            Int(line);
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void ReturnStatus(int value) { Byte(TokenType.ReturnStatus); Int(value); }

        public void ReturnValue(int ordinal, string name, SqlType type, object value, byte status = 0x01)
        {
            Byte(TokenType.ReturnValue);
            UShort(ordinal);
            BVarChar(name);
            Byte(status);
            UInt(0);               // user type
            UShort(0x0001);        // flags: nullable
            var col = new ResultColumn(name, type);
            TypeInfo(col, value == null ? 0 : MeasureLength(type, value));
            Value(col, value);
            plp.Remove(col);
        }

        // ------------------------------------------------------------ result sets
        public void ColMetadata(IList<ResultColumn> cols, IList<object[]> rows)
        {
            plp.Clear();
            Byte(TokenType.ColMetadata);
            UShort(cols.Count);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                int maxLen = 0;
                if (rows != null && (c.Type.IsString || c.Type.IsBinary))
                    foreach (var r in rows) maxLen = Math.Max(maxLen, MeasureLength(c.Type, r[i]));
                UInt(c.Type.Kind == SqlKind.Timestamp ? 0x50u : 0u);
                // Every column is flagged nullable whatever its values, and integer, bit, money,
                // float and datetime columns always go out as their nullable N types; SQL Server
                // reports each column's real nullability and uses the fixed-length types for NOT
                // NULL columns.
                UShort(0x0001 | (c.Identity ? 0x0010 : 0) | 0x0008);
                TypeInfo(c, maxLen);
                BVarChar(c.Name);
            }
        }

        static int MeasureLength(SqlType t, object v)
        {
            if (v == null) return 0;
            if (t.IsString) return SqlType.ToText(v).Length;
            if (v is byte[] b) return b.Length;
            if (v is string s) return Encoding.UTF8.GetByteCount(s);
            return 8;
        }

        /// <summary>Writes TYPE_INFO; string and binary columns become nvarchar/varbinary, PLP when long.</summary>
        void TypeInfo(ResultColumn c, int maxActualLength)
        {
            var t = c.Type;
            switch (t.Kind)
            {
                case SqlKind.Bit: Byte(0x68); Byte(1); break;
                case SqlKind.TinyInt: Byte(0x26); Byte(1); break;
                case SqlKind.SmallInt: Byte(0x26); Byte(2); break;
                case SqlKind.Int: Byte(0x26); Byte(4); break;
                case SqlKind.BigInt: Byte(0x26); Byte(8); break;
                // Decimal columns always declare a 17-byte length, whatever the precision, and
                // Value always writes 17 bytes too; SQL Server declares 5, 9, 13 or 17 bytes
                // depending on the precision.
                case SqlKind.Decimal: Byte(0x6A); Byte(17); Byte(t.Precision == 0 ? (byte)18 : t.Precision); Byte(t.Scale); break;
                case SqlKind.Money: Byte(0x6E); Byte(8); break;
                case SqlKind.SmallMoney: Byte(0x6E); Byte(4); break;
                case SqlKind.Float: Byte(0x6D); Byte(8); break;
                case SqlKind.Real: Byte(0x6D); Byte(4); break;
                case SqlKind.Date: Byte(0x28); break;
                case SqlKind.Time: Byte(0x29); Byte(t.Scale); break;
                case SqlKind.DateTime: Byte(0x6F); Byte(8); break;
                case SqlKind.SmallDateTime: Byte(0x6F); Byte(4); break;
                case SqlKind.DateTime2: Byte(0x2A); Byte(t.Scale); break;
                case SqlKind.DateTimeOffset: Byte(0x2B); Byte(t.Scale); break;
                case SqlKind.UniqueIdentifier: Byte(0x24); Byte(16); break;
                case SqlKind.Timestamp: Byte(0xAD); UShort(8); break;
                case SqlKind.Binary: case SqlKind.VarBinary: case SqlKind.Image:
                    Byte(0xA5);
                    UShort(IsPlp(c, maxActualLength) ? 0xFFFF : Math.Max(1, t.Length));
                    break;
                default:
                    Byte(0xE7);
                    UShort(IsPlp(c, maxActualLength) ? 0xFFFF : Math.Max(1, t.Length) * 2);
                    // Every string column, char and varchar included, goes out as nvarchar with
                    // this one fixed collation; SQL Server sends single-byte char and varchar
                    // columns as their own types, each with its column's own collation.
                    Bytes(Collation);
                    break;
            }
        }

        readonly Dictionary<ResultColumn, bool> plp = new Dictionary<ResultColumn, bool>();

        bool IsPlp(ResultColumn c, int maxActual)
        {
            if (plp.TryGetValue(c, out var b)) return b;
            var t = c.Type;
            int limit = t.IsBinary ? 8000 : 4000;
            // Text, ntext, xml and image columns are sent as max-length nvarchar or varbinary
            // here; SQL Server sends them as their own legacy text, ntext, image or xml types.
            b = t.Length <= 0 || t.Length > limit || maxActual > t.Length || t.Kind == SqlKind.Text || t.Kind == SqlKind.NText || t.Kind == SqlKind.Xml || t.Kind == SqlKind.Image;
            plp[c] = b;
            return b;
        }

        public void Row(IList<ResultColumn> cols, object[] row)
        {
            Byte(TokenType.Row);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
        }

        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        void Value(ResultColumn c, object v)
        {
            var t = c.Type;
            if (v is DBNull) v = null;
            switch (t.Kind)
            {
                case SqlKind.Bit:
                    if (v == null) { Byte(0); return; }
                    Byte(1); Byte((byte)(SqlType.ToDouble(t.Convert(v)) != 0 ? 1 : 0)); return;
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                    {
                        if (v == null) { Byte(0); return; }
                        long l = (long)t.Convert(v);
                        int n = t.Kind == SqlKind.TinyInt ? 1 : t.Kind == SqlKind.SmallInt ? 2 : t.Kind == SqlKind.Int ? 4 : 8;
                        Byte((byte)n);
                        var b = BitConverter.GetBytes(l);
                        ms.Write(b, 0, n);
                        return;
                    }
                case SqlKind.Decimal:
                    {
                        if (v == null) { Byte(0); return; }
                        decimal d = ToDecimal(v);
                        d = Math.Round(d, Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                        var bi = new BigInteger(d * Pow10(t.Scale));
                        Byte(17);
                        Byte((byte)(bi.Sign < 0 ? 0 : 1));
                        var mag = BigInteger.Abs(bi).ToByteArray(isUnsigned: true, isBigEndian: false);
                        var buf = new byte[16];
                        Array.Copy(mag, buf, Math.Min(16, mag.Length));
                        Bytes(buf);
                        return;
                    }
                case SqlKind.Money: case SqlKind.SmallMoney:
                    {
                        if (v == null) { Byte(0); return; }
                        long m = (long)Math.Round(ToDecimal(v) * 10000m);
                        if (t.Kind == SqlKind.SmallMoney) { Byte(4); Int((int)m); }
                        else { Byte(8); Int((int)(m >> 32)); UInt((uint)m); }
                        return;
                    }
                case SqlKind.Float:
                    if (v == null) { Byte(0); return; }
                    Byte(8); Bytes(BitConverter.GetBytes(SqlType.ToDouble(v, true))); return;
                case SqlKind.Real:
                    if (v == null) { Byte(0); return; }
                    Byte(4); Bytes(BitConverter.GetBytes((float)SqlType.ToDouble(v, true))); return;
                case SqlKind.Date:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = SqlType.ToDateTime(v);
                        Byte(3); Date3(d);
                        return;
                    }
                case SqlKind.Time:
                    {
                        if (v == null) { Byte(0); return; }
                        var ts = SqlType.ToTime(v);
                        int len = TimeLen(t.Scale);
                        Byte((byte)len); TimeN(ts, t.Scale, len);
                        return;
                    }
                case SqlKind.DateTime:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = SqlType.ToDateTime(v);
                        int days = (int)(d.Date - Epoch1900).TotalDays;
                        long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
                        Byte(8); Int(days); UInt((uint)ticks300);
                        return;
                    }
                case SqlKind.SmallDateTime:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = SqlType.ToDateTime(v);
                        Byte(4); UShort((ushort)(d.Date - Epoch1900).TotalDays); UShort((ushort)(d.Hour * 60 + d.Minute));
                        return;
                    }
                case SqlKind.DateTime2:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = SqlType.ToDateTime(v);
                        int len = TimeLen(t.Scale);
                        Byte((byte)(len + 3)); TimeN(d.TimeOfDay, t.Scale, len); Date3(d);
                        return;
                    }
                case SqlKind.DateTimeOffset:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = SqlType.ToDateTimeOffset(v);
                        var u = d.UtcDateTime;
                        int len = TimeLen(t.Scale);
                        Byte((byte)(len + 5)); TimeN(u.TimeOfDay, t.Scale, len); Date3(u); UShort((short)d.Offset.TotalMinutes);
                        return;
                    }
                case SqlKind.UniqueIdentifier:
                    {
                        if (v == null) { Byte(0); return; }
                        var g = Guid.Parse((string)t.Convert(v));
                        Byte(16); Bytes(g.ToByteArray());
                        return;
                    }
                case SqlKind.Timestamp:
                    {
                        if (v == null) { UShort(0xFFFF); return; }
                        var b = v as byte[] ?? BitConverter.GetBytes(Convert.ToInt64(SqlType.ToDouble(v)));
                        UShort(b.Length); Bytes(b);
                        return;
                    }
                case SqlKind.Binary: case SqlKind.VarBinary: case SqlKind.Image:
                    {
                        byte[] b = v == null ? null : (v as byte[] ?? (byte[])new SqlType(SqlKind.VarBinary, -1).Convert(v));
                        Var(c, b);
                        return;
                    }
                default:
                    {
                        byte[] b = v == null ? null : Encoding.Unicode.GetBytes(TextOf(t, v));
                        Var(c, b);
                        return;
                    }
            }
        }

        static string TextOf(SqlType t, object v)
        {
            if (t.Kind == SqlKind.Char || t.Kind == SqlKind.NChar)
            {
                string s = SqlType.ToText(v);
                return t.Length > 0 && s.Length < t.Length ? s.PadRight(t.Length) : s;
            }
            return SqlType.ToText(v);
        }

        void Var(ResultColumn c, byte[] b)
        {
            if (plp.TryGetValue(c, out var isPlp) && isPlp)
            {
                if (b == null) { ULong(ulong.MaxValue); return; }
                ULong((ulong)b.Length);
                if (b.Length > 0) { UInt((uint)b.Length); Bytes(b); }
                UInt(0);
                return;
            }
            if (b == null) { UShort(0xFFFF); return; }
            UShort(b.Length); Bytes(b);
        }

        static int TimeLen(byte scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

        void TimeN(TimeSpan ts, byte scale, int len)
        {
            long units = ts.Ticks / (long)Math.Pow(10, 7 - scale);
            var b = BitConverter.GetBytes(units);
            ms.Write(b, 0, len);
        }

        void Date3(DateTime d)
        {
            int days = (int)(d.Date - DateTime.MinValue).TotalDays;
            Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        public static decimal ToDecimal(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (decimal)d;
                case string s: return decimal.Parse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                default: return Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
