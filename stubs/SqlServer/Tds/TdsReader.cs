// A stand-in for Microsoft SQL Server: reads TDS 7.4 request payloads (LOGIN7, RPC parameters) per MS-TDS.
using System;
using System.Globalization;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public sealed class RpcParam
    {
        public string Name;       // lower-case, with '@' (may be empty for positional parameters)
        public byte Status;
        public SqlType Type;
        public object Value;      // stored form (see SqlType)
        public bool Output => (Status & 0x01) != 0;
        public bool IsDefault => (Status & 0x02) != 0;
    }

    public sealed class TdsReader
    {
        readonly byte[] b;
        public int Pos;

        static TdsReader()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }

        public bool AtEnd => Pos >= b.Length;
        public byte Byte() => b[Pos++];
        public ushort UShort() { var v = (ushort)(b[Pos] | (b[Pos + 1] << 8)); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());

        /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of SQL batch, RPC and transaction manager requests.</summary>
        public void SkipAllHeaders()
        {
            if (b.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(b, Pos);
            if (total >= 4 && total <= b.Length - Pos) Pos += total;
        }

        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        /// <summary>Reads one RPC parameter: name, status flags, TYPE_INFO and value.</summary>
        public RpcParam Param()
        {
            var p = new RpcParam { Name = BVarChar().ToLowerInvariant() };
            p.Status = Byte();
            byte type = Byte();
            switch (type)
            {
                case 0x1F: p.Type = SqlType.Int; p.Value = null; break;
                case 0x30: p.Type = new SqlType(SqlKind.TinyInt); p.Value = (long)Byte(); break;
                case 0x32: p.Type = SqlType.Bit; p.Value = (long)(Byte() != 0 ? 1 : 0); break;
                case 0x34: p.Type = new SqlType(SqlKind.SmallInt); p.Value = (long)(short)UShort(); break;
                case 0x38: p.Type = SqlType.Int; p.Value = (long)Int(); break;
                case 0x7F: p.Type = SqlType.BigInt; p.Value = Long(); break;
                case 0x3B: p.Type = new SqlType(SqlKind.Real); p.Value = (double)BitConverter.ToSingle(Bytes(4), 0); break;
                case 0x3E: p.Type = SqlType.Float; p.Value = BitConverter.ToDouble(Bytes(8), 0); break;
                case 0x3C: p.Type = new SqlType(SqlKind.Money, 0, 19, 4); p.Value = Money(8); break;
                case 0x7A: p.Type = new SqlType(SqlKind.SmallMoney, 0, 10, 4); p.Value = Money(4); break;
                case 0x3D: p.Type = SqlType.DateTime; p.Value = DateTimeValue(8); break;
                case 0x3A: p.Type = new SqlType(SqlKind.SmallDateTime); p.Value = DateTimeValue(4); break;
                case 0x26:
                    {
                        int max = Byte();
                        p.Type = max == 1 ? new SqlType(SqlKind.TinyInt) : max == 2 ? new SqlType(SqlKind.SmallInt) : max == 4 ? SqlType.Int : SqlType.BigInt;
                        int len = Byte();
                        p.Value = len == 0 ? null : len == 1 ? (long)Byte() : len == 2 ? (long)(short)UShort() : len == 4 ? (long)Int() : (object)Long();
                        break;
                    }
                case 0x68:
                    {
                        Byte(); p.Type = SqlType.Bit;
                        int len = Byte();
                        p.Value = len == 0 ? null : (object)(long)(Byte() != 0 ? 1 : 0);
                        break;
                    }
                case 0x6D:
                    {
                        int max = Byte(); p.Type = max == 4 ? new SqlType(SqlKind.Real) : SqlType.Float;
                        int len = Byte();
                        p.Value = len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : (object)BitConverter.ToDouble(Bytes(8), 0);
                        break;
                    }
                case 0x6E:
                    {
                        int max = Byte(); p.Type = max == 4 ? new SqlType(SqlKind.SmallMoney, 0, 10, 4) : new SqlType(SqlKind.Money, 0, 19, 4);
                        int len = Byte();
                        p.Value = len == 0 ? null : Money(len);
                        break;
                    }
                case 0x6F:
                    {
                        int max = Byte(); p.Type = max == 4 ? new SqlType(SqlKind.SmallDateTime) : SqlType.DateTime;
                        int len = Byte();
                        p.Value = len == 0 ? null : DateTimeValue(len);
                        break;
                    }
                case 0x24:
                    {
                        Byte(); p.Type = SqlType.Guid;
                        int len = Byte();
                        p.Value = len == 0 ? null : new Guid(Bytes(16)).ToString("D");
                        break;
                    }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        Byte();
                        byte prec = Byte(), scale = Byte();
                        p.Type = new SqlType(SqlKind.Decimal, 0, prec, scale);
                        int len = Byte();
                        if (len == 0) { p.Value = null; break; }
                        bool positive = Byte() == 1;
                        var mag = new BigInteger(Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                        if (!positive) mag = -mag;
                        // The decimal is kept as a long when whole and below 9e15, and as a double
                        // otherwise. For example, 12.50 at scale 2 has magnitude 1250 and becomes
                        // the double 12.5, so it lacks the exact up-to-38-digit value SQL Server
                        // keeps.
                        decimal d = (decimal)mag;
                        for (int i = 0; i < scale; i++) d /= 10;
                        double dv = (double)d;
                        p.Value = dv == Math.Floor(dv) && Math.Abs(dv) < 9e15 ? (object)(long)dv : dv;
                        break;
                    }
                case 0x28:
                    {
                        p.Type = new SqlType(SqlKind.Date);
                        int len = Byte();
                        p.Value = len == 0 ? null : Date3().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        break;
                    }
                case 0x29:
                    {
                        byte scale = Byte(); p.Type = new SqlType(SqlKind.Time, 0, 0, scale);
                        int len = Byte();
                        p.Value = len == 0 ? null : TimeN(scale, len).ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture);
                        break;
                    }
                case 0x2A:
                    {
                        byte scale = Byte(); p.Type = new SqlType(SqlKind.DateTime2, 0, 0, scale);
                        int len = Byte();
                        if (len == 0) { p.Value = null; break; }
                        var t = TimeN(scale, len - 3);
                        var d = Date3();
                        p.Value = d.Add(t).ToString(SqlType.DateTimeFormat, CultureInfo.InvariantCulture);
                        break;
                    }
                case 0x2B:
                    {
                        byte scale = Byte(); p.Type = new SqlType(SqlKind.DateTimeOffset, 0, 0, scale);
                        int len = Byte();
                        if (len == 0) { p.Value = null; break; }
                        var t = TimeN(scale, len - 5);
                        var d = Date3();
                        short off = (short)UShort();
                        var utc = new DateTimeOffset(d.Add(t), TimeSpan.Zero);
                        p.Value = SqlType.FormatOffset(utc.ToOffset(TimeSpan.FromMinutes(off)));
                        break;
                    }
                case 0xA5: case 0xAD: case 0x25: case 0x2D:
                    {
                        int max = type == 0x25 || type == 0x2D ? Byte() : UShort();
                        p.Type = new SqlType(type == 0xAD || type == 0x2D ? SqlKind.Binary : SqlKind.VarBinary, max == 0xFFFF ? -1 : max);
                        byte[] data = max == 0xFFFF ? Plp() : ((type == 0x25 || type == 0x2D) ? ShortBytes1() : ShortBytes());
                        p.Value = data;
                        break;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0x27: case 0x2F:
                    {
                        bool small = type == 0x27 || type == 0x2F;
                        int max = small ? Byte() : UShort();
                        var coll = small ? null : Bytes(5);
                        bool unicode = type == 0xE7 || type == 0xEF;
                        SqlKind kind = type == 0xE7 ? SqlKind.NVarChar : type == 0xEF ? SqlKind.NChar : (type == 0xAF || type == 0x2F) ? SqlKind.Char : SqlKind.VarChar;
                        int chars = max == 0xFFFF ? -1 : (unicode ? max / 2 : max);
                        p.Type = new SqlType(kind, chars);
                        byte[] data = max == 0xFFFF ? Plp() : (small ? ShortBytes1() : ShortBytes());
                        p.Value = data == null ? null : Decode(data, unicode, coll);
                        break;
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        Int();
                        byte[] coll = type != 0x22 ? Bytes(5) : null;
                        p.Type = type == 0x22 ? new SqlType(SqlKind.Image, -1) : type == 0x23 ? new SqlType(SqlKind.Text, -1) : new SqlType(SqlKind.NText, -1);
                        int len = Int();
                        if (len == -1) { p.Value = null; break; }
                        var data = Bytes(len);
                        p.Value = type == 0x22 ? data : (object)Decode(data, type == 0x63, coll);
                        break;
                    }
                case 0xF1:
                    {
                        byte schema = Byte();
                        if (schema != 0) { BVarChar(); BVarChar(); UsVarChar(); }
                        p.Type = new SqlType(SqlKind.Xml, -1);
                        var data = Plp();
                        p.Value = data == null ? null : DecodeXml(data);
                        break;
                    }
                case 0x62:
                    {
                        Int();
                        int len = Int();
                        p.Type = new SqlType(SqlKind.Variant);
                        if (len == 0) { p.Value = null; break; }
                        var inner = Bytes(len);
                        p.Value = Variant(inner);
                        break;
                    }
                default:
                    // Table-valued (0xF3) and CLR user-defined (0xF0) parameters land here and are
                    // refused, unlike SQL Server, which accepts both.
                    throw new SqlError(8009, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter \"" + p.Name + "\": data type 0x" + type.ToString("X2") + " is not supported by this server.");
            }
            return p;
        }

        object Variant(byte[] data)
        {
            var r = new TdsReader(data);
            byte baseType = r.Byte();
            int props = r.Byte();
            var rest = new byte[data.Length - 2];
            Array.Copy(data, 2, rest, 0, rest.Length);
            // Only int, bigint, float and the four character base types are decoded. Any other
            // sql_variant base type is passed to SqlType.ToText as raw bytes, whereas SQL Server
            // reads every base type.
            switch (baseType)
            {
                case 0x38: return (long)BitConverter.ToInt32(rest, props);
                case 0x7F: return BitConverter.ToInt64(rest, props);
                case 0x3E: return BitConverter.ToDouble(rest, props);
                case 0xE7: case 0xEF: return Encoding.Unicode.GetString(rest, props, rest.Length - props);
                case 0xA7: case 0xAF: return Encoding.GetEncoding(1252).GetString(rest, props, rest.Length - props);
                default: return SqlType.ToText(rest);
            }
        }

        /// <summary>
        /// The collation is ignored and every non-Unicode string is decoded as code page 1252,
        /// unlike SQL Server, which uses the code page of the parameter's collation.
        /// </summary>
        static string Decode(byte[] data, bool unicode, byte[] collation)
        {
            if (unicode) return Encoding.Unicode.GetString(data);
            return Encoding.GetEncoding(1252).GetString(data);
        }

        static string DecodeXml(byte[] data)
        {
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE) return Encoding.Unicode.GetString(data, 2, data.Length - 2);
            return Encoding.Unicode.GetString(data);
        }

        byte[] ShortBytes()
        {
            int len = UShort();
            if (len == 0xFFFF) return null;
            return Bytes(len);
        }

        byte[] ShortBytes1()
        {
            int len = Byte();
            if (len == 0xFF) return null;
            return Bytes(len);
        }

        byte[] Plp()
        {
            ulong total = ULong();
            if (total == ulong.MaxValue) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                uint chunk = UInt();
                if (chunk == 0) break;
                ms.Write(b, Pos, (int)chunk);
                Pos += (int)chunk;
            }
            return ms.ToArray();
        }

        object Money(int len)
        {
            long v;
            if (len == 4) v = Int();
            else { long hi = Int(); uint lo = UInt(); v = (hi << 32) | lo; }
            // Money is likewise turned into a long or a double rather than kept as an exact
            // four-decimal value as in SQL Server.
            double d = v / 10000.0;
            return d == Math.Floor(d) ? (object)(long)d : d;
        }

        string DateTimeValue(int len)
        {
            DateTime d;
            if (len == 4)
            {
                int days = UShort(); int mins = UShort();
                d = Epoch1900.AddDays(days).AddMinutes(mins);
            }
            else
            {
                int days = Int(); uint t300 = UInt();
                d = Epoch1900.AddDays(days).AddTicks((long)Math.Round(t300 * (double)TimeSpan.TicksPerSecond / 300.0));
            }
            return d.ToString(SqlType.DateTimeFormat, CultureInfo.InvariantCulture);
        }

        DateTime Date3()
        {
            int days = b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16);
            Pos += 3;
            return DateTime.MinValue.AddDays(days);
        }

        TimeSpan TimeN(byte scale, int len)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)b[Pos + i] << (8 * i);
            Pos += len;
            return new TimeSpan(v * (long)Math.Pow(10, 7 - scale));
        }
    }
}
