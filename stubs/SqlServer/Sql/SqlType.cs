// A stand-in for Microsoft SQL Server: T-SQL data types and the value conversions between them.
// Values live in SQLite as long, double, string or byte[]; dates are ISO text, uniqueidentifiers lower-case text.
using System;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn.Sql
{
    /// <summary>
    /// Parses T-SQL type names into a kind with length, precision and scale, ranks types by
    /// precedence, and casts stored values into the stored form of a target type, throwing SqlError
    /// with SQL Server error numbers when a conversion fails.
    /// </summary>
    public enum SqlKind
    {
        Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real,
        Date, Time, DateTime, DateTime2, SmallDateTime, DateTimeOffset,
        Char, VarChar, NChar, NVarChar, Text, NText, Binary, VarBinary, Image, Timestamp,
        UniqueIdentifier, Xml, Variant
    }

    public sealed class SqlError : Exception
    {
        public int Number;
        public byte Class;
        public byte State;
        public SqlError(int number, string message, byte cls = 16, byte state = 1) : base(message) { Number = number; Class = cls; State = state; }
    }

    public sealed class SqlType
    {
        public SqlKind Kind;
        public int Length;          // characters or bytes; -1 = max
        public byte Precision, Scale;

        public SqlType(SqlKind kind, int length = 0, byte precision = 0, byte scale = 0)
        {
            Kind = kind; Length = length; Precision = precision; Scale = scale;
        }

        public static readonly SqlType Int = new SqlType(SqlKind.Int);
        public static readonly SqlType BigInt = new SqlType(SqlKind.BigInt);
        public static readonly SqlType Bit = new SqlType(SqlKind.Bit);
        public static readonly SqlType Float = new SqlType(SqlKind.Float);
        public static readonly SqlType NVarCharMax = new SqlType(SqlKind.NVarChar, -1);
        public static readonly SqlType VarCharMax = new SqlType(SqlKind.VarChar, -1);
        public static readonly SqlType VarBinaryMax = new SqlType(SqlKind.VarBinary, -1);
        public static readonly SqlType DateTime = new SqlType(SqlKind.DateTime);
        public static readonly SqlType DateTime2 = new SqlType(SqlKind.DateTime2, 0, 0, 7);
        public static readonly SqlType Guid = new SqlType(SqlKind.UniqueIdentifier);
        public static readonly SqlType Numeric38 = new SqlType(SqlKind.Decimal, 0, 38, 0);

        public static SqlType NVarChar(int n) => new SqlType(SqlKind.NVarChar, n);
        public static SqlType VarChar(int n) => new SqlType(SqlKind.VarChar, n);

        public bool IsString => Kind == SqlKind.Char || Kind == SqlKind.VarChar || Kind == SqlKind.NChar || Kind == SqlKind.NVarChar || Kind == SqlKind.Text || Kind == SqlKind.NText || Kind == SqlKind.Xml;
        public bool IsUnicode => Kind == SqlKind.NChar || Kind == SqlKind.NVarChar || Kind == SqlKind.NText || Kind == SqlKind.Xml;
        public bool IsInteger => Kind == SqlKind.Bit || Kind == SqlKind.TinyInt || Kind == SqlKind.SmallInt || Kind == SqlKind.Int || Kind == SqlKind.BigInt;
        public bool IsNumeric => IsInteger || Kind == SqlKind.Decimal || Kind == SqlKind.Money || Kind == SqlKind.SmallMoney || Kind == SqlKind.Float || Kind == SqlKind.Real;
        public bool IsDate => Kind == SqlKind.Date || Kind == SqlKind.Time || Kind == SqlKind.DateTime || Kind == SqlKind.DateTime2 || Kind == SqlKind.SmallDateTime || Kind == SqlKind.DateTimeOffset;
        public bool IsBinary => Kind == SqlKind.Binary || Kind == SqlKind.VarBinary || Kind == SqlKind.Image || Kind == SqlKind.Timestamp;

        /// <summary>Type precedence as T-SQL orders it (higher wins in an expression).</summary>
        public int Precedence
        {
            get
            {
                switch (Kind)
                {
                    case SqlKind.Variant: return 27;
                    case SqlKind.Xml: return 26;
                    case SqlKind.DateTimeOffset: return 25;
                    case SqlKind.DateTime2: return 24;
                    case SqlKind.DateTime: return 23;
                    case SqlKind.SmallDateTime: return 22;
                    case SqlKind.Date: return 21;
                    case SqlKind.Time: return 20;
                    case SqlKind.Float: return 19;
                    case SqlKind.Real: return 18;
                    case SqlKind.Decimal: return 17;
                    case SqlKind.Money: return 16;
                    case SqlKind.SmallMoney: return 15;
                    case SqlKind.BigInt: return 14;
                    case SqlKind.Int: return 13;
                    case SqlKind.SmallInt: return 12;
                    case SqlKind.TinyInt: return 11;
                    case SqlKind.Bit: return 10;
                    case SqlKind.NText: return 9;
                    case SqlKind.Text: return 8;
                    case SqlKind.Image: return 7;
                    case SqlKind.Timestamp: return 6;
                    case SqlKind.UniqueIdentifier: return 5;
                    case SqlKind.NVarChar: return 4;
                    case SqlKind.NChar: return 3;
                    case SqlKind.VarChar: return 2;
                    case SqlKind.Char: return 1;
                    default: return 0;
                }
            }
        }

        public static SqlType Higher(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return a.Precedence >= b.Precedence ? a : b;
        }

        /// <summary>Parses a type name such as "nvarchar(150)", "decimal(18, 2)", "datetime2(7)" or "varchar(max)".</summary>
        public static SqlType Parse(string name, string arg1 = null, string arg2 = null)
        {
            string n = name.Trim().ToLowerInvariant();
            int p = n.IndexOf('(');
            if (p >= 0 && arg1 == null)
            {
                string args = n.Substring(p + 1).TrimEnd(')', ' ');
                n = n.Substring(0, p).Trim();
                var parts = args.Split(',');
                arg1 = parts[0].Trim();
                if (parts.Length > 1) arg2 = parts[1].Trim();
            }
            int len(int def) => arg1 == null ? def : (arg1.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : Math.Max(-1, int.Parse(arg1, CultureInfo.InvariantCulture)));
            byte scale(byte def) => arg1 == null ? def : byte.Parse(arg1, CultureInfo.InvariantCulture);
            switch (n)
            {
                case "bit": return new SqlType(SqlKind.Bit);
                case "tinyint": return new SqlType(SqlKind.TinyInt);
                case "smallint": return new SqlType(SqlKind.SmallInt);
                case "int": case "integer": return new SqlType(SqlKind.Int);
                case "bigint": return new SqlType(SqlKind.BigInt);
                case "decimal": case "numeric": case "dec":
                    return new SqlType(SqlKind.Decimal, 0, arg1 == null ? (byte)18 : byte.Parse(arg1, CultureInfo.InvariantCulture), arg2 == null ? (byte)0 : byte.Parse(arg2, CultureInfo.InvariantCulture));
                case "money": return new SqlType(SqlKind.Money, 0, 19, 4);
                case "smallmoney": return new SqlType(SqlKind.SmallMoney, 0, 10, 4);
                case "float":
                    {
                        int bits = arg1 == null ? 53 : int.Parse(arg1, CultureInfo.InvariantCulture);
                        return new SqlType(bits <= 24 ? SqlKind.Real : SqlKind.Float);
                    }
                case "double precision": return new SqlType(SqlKind.Float);
                case "real": return new SqlType(SqlKind.Real);
                case "date": return new SqlType(SqlKind.Date);
                case "time": return new SqlType(SqlKind.Time, 0, 0, scale(7));
                case "datetime": return new SqlType(SqlKind.DateTime, 0, 0, 3);
                case "datetime2": return new SqlType(SqlKind.DateTime2, 0, 0, scale(7));
                case "smalldatetime": return new SqlType(SqlKind.SmallDateTime);
                case "datetimeoffset": return new SqlType(SqlKind.DateTimeOffset, 0, 0, scale(7));
                // Every length left out here becomes 1, while SQL Server gives 1 only in
                // declarations and uses 30 in CAST and CONVERT.
                case "char": case "character": return new SqlType(SqlKind.Char, len(1));
                case "varchar": return new SqlType(SqlKind.VarChar, len(1));
                case "nchar": return new SqlType(SqlKind.NChar, len(1));
                case "nvarchar": return new SqlType(SqlKind.NVarChar, len(1));
                case "sysname": return new SqlType(SqlKind.NVarChar, 128);
                case "text": return new SqlType(SqlKind.Text, -1);
                case "ntext": return new SqlType(SqlKind.NText, -1);
                case "binary": return new SqlType(SqlKind.Binary, len(1));
                case "varbinary": return new SqlType(SqlKind.VarBinary, len(1));
                case "image": return new SqlType(SqlKind.Image, -1);
                case "timestamp": case "rowversion": return new SqlType(SqlKind.Timestamp, 8);
                case "uniqueidentifier": return new SqlType(SqlKind.UniqueIdentifier);
                case "xml": return new SqlType(SqlKind.Xml, -1);
                case "sql_variant": return new SqlType(SqlKind.Variant);
                // hierarchyid, geography and geometry become varbinary(max) here, while SQL Server
                // keeps them as distinct CLR types.
                case "hierarchyid": case "geography": case "geometry": return new SqlType(SqlKind.VarBinary, -1);
                default: throw new SqlError(2715, "Column, parameter, or variable: Cannot find data type " + name + ".");
            }
        }

        public override string ToString()
        {
            switch (Kind)
            {
                case SqlKind.Decimal: return "decimal(" + Precision + "," + Scale + ")";
                case SqlKind.Time: case SqlKind.DateTime2: case SqlKind.DateTimeOffset: return Kind.ToString().ToLowerInvariant() + "(" + Scale + ")";
                case SqlKind.Char: case SqlKind.VarChar: case SqlKind.NChar: case SqlKind.NVarChar: case SqlKind.Binary: case SqlKind.VarBinary:
                    return Kind.ToString().ToLowerInvariant() + "(" + (Length < 0 ? "max" : Length.ToString(CultureInfo.InvariantCulture)) + ")";
                case SqlKind.Variant: return "sql_variant";
                default: return Kind.ToString().ToLowerInvariant();
            }
        }

        /// <summary>Declared type for SQLite DDL ("max" is written as -1, which Parse reads back as max).</summary>
        public string SqliteDecl => ToString().Replace("(max)", "(-1)");

        /// <summary>Name used in INFORMATION_SCHEMA / sys views.</summary>
        public string BaseName => Kind == SqlKind.Variant ? "sql_variant" : Kind.ToString().ToLowerInvariant();

        // ---------------------------------------------------------------- conversions

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        /// <summary>Converts a stored value to the stored form of this type (CAST semantics).</summary>
        public object Convert(object v)
        {
            if (v == null || v is DBNull) return null;
            switch (Kind)
            {
                case SqlKind.Bit:
                    {
                        if (v is string bs)
                        {
                            if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                            if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                        }
                        // Any string other than true, false or a number gives 0 here, where SQL
                        // Server fails the conversion.
                        return ToDouble(v) != 0 ? 1L : 0L;
                    }
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                    {
                        if (v is long l) return CheckRange(l);
                        if (v is double d) return CheckRange((long)Math.Truncate(d));
                        if (v is byte[] b) { long r = 0; foreach (var x in b) r = (r << 8) | x; return r; }
                        string s = ((string)v).Trim();
                        // Date-shaped text becomes days since 1900-01-01, while SQL Server fails
                        // when it casts a varchar such as '2020-01-01' to int.
                        if (LooksLikeDate(s)) return CheckRange((long)Math.Round((ToDateTime(s) - new System.DateTime(1900, 1, 1)).TotalDays, MidpointRounding.AwayFromZero));
                        if (long.TryParse(s, NumberStyles.Integer, Inv, out var li)) return CheckRange(li);
                        if (Kind == SqlKind.BigInt || Kind == SqlKind.Int)
                            throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + BaseName + ".");
                        throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type " + BaseName + ".");
                    }
                case SqlKind.Decimal: case SqlKind.Money: case SqlKind.SmallMoney:
                    {
                        double d = ToDouble(v, true);
                        // Precision is never checked, so a value too wide for decimal(p,s) passes
                        // where SQL Server raises error 8115, and the value is held as a double
                        // rather than an exact decimal.
                        double r = Math.Round(d, Kind == SqlKind.Decimal ? Scale : 4, MidpointRounding.AwayFromZero);
                        if (r == Math.Floor(r) && Math.Abs(r) < 9e15) return (long)r;
                        return r;
                    }
                case SqlKind.Float: case SqlKind.Real:
                    if (v is string ds && LooksLikeDate(ds.Trim())) return (ToDateTime(ds) - new System.DateTime(1900, 1, 1)).TotalDays;
                    return ToDouble(v, true);
                case SqlKind.Date:
                    return ToDateTime(v).ToString("yyyy-MM-dd", Inv);
                case SqlKind.Time:
                    return ToTime(v).ToString(@"hh\:mm\:ss\.fffffff", Inv);
                case SqlKind.DateTime: case SqlKind.DateTime2: case SqlKind.SmallDateTime:
                    {
                        var dt = ToDateTime(v);
                        // Rounds up from 30 whole seconds and ignores fractions, while SQL Server
                        // rounds up from 29.999 seconds.
                        if (Kind == SqlKind.SmallDateTime) dt = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0).AddMinutes(dt.Second >= 30 ? 1 : 0);
                        // datetime keeps seven fraction digits here instead of SQL Server's steps
                        // of .000, .003 and .007, and a datetime2 scale below 7 is ignored.
                        return dt.ToString(DateTimeFormat, Inv);
                    }
                case SqlKind.DateTimeOffset:
                    return FormatOffset(ToDateTimeOffset(v));
                case SqlKind.UniqueIdentifier:
                    {
                        if (v is byte[] gb && gb.Length == 16) return new Guid(gb).ToString("D");
                        string s = ToText(v).Trim();
                        if (System.Guid.TryParse(s, out var g)) return g.ToString("D");
                        throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
                    }
                case SqlKind.Binary: case SqlKind.VarBinary: case SqlKind.Image: case SqlKind.Timestamp:
                    {
                        // binary(n) is only cut to n bytes here; SQL Server also pads a shorter
                        // value with zero bytes.
                        if (v is byte[] b) return Length > 0 && b.Length > Length ? b[..Length] : b;
                        // Text always becomes UTF-16 bytes, so 'abc' from a varchar gives six
                        // bytes where SQL Server gives 0x616263; a long always gives eight
                        // big-endian bytes, where SQL Server gives four for an int.
                        if (v is string s) return Encoding.Unicode.GetBytes(s);
                        if (v is long l) { var r = BitConverter.GetBytes(l); Array.Reverse(r); return r; }
                        return BitConverter.GetBytes((double)v);
                    }
                case SqlKind.Variant:
                    return v;
                default:
                    {
                        string s = ToText(v);
                        // char(n) and nchar(n) results are cut but not padded with spaces to n as
                        // they are in SQL Server.
                        if (Length > 0 && s.Length > Length) s = s.Substring(0, Length);
                        return s;
                    }
            }
        }

        object CheckRange(long l)
        {
            long min, max;
            switch (Kind)
            {
                case SqlKind.TinyInt: min = 0; max = 255; break;
                case SqlKind.SmallInt: min = short.MinValue; max = short.MaxValue; break;
                case SqlKind.Int: min = int.MinValue; max = int.MaxValue; break;
                default: return l;
            }
            if (l < min || l > max) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type " + BaseName + ".");
            return l;
        }

        public static bool LooksLikeDate(string s) => s.Length >= 10 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]) && char.IsDigit(s[3]);

        public static double ToDouble(object v, bool strict = false)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return d;
                case byte[] b: { long r = 0; foreach (var x in b) r = (r << 8) | x; return r; }
                case string s:
                    if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r2)) return r2;
                    if (strict) throw new SqlError(8114, "Error converting data type nvarchar to numeric.");
                    return 0;
                default: return System.Convert.ToDouble(v, Inv);
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case long l: return l.ToString(Inv);
                case double d:
                    {
                        if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
                        return d.ToString("0.############", Inv);
                    }
                case byte[] b: return "0x" + System.Convert.ToHexString(b);
                default: return System.Convert.ToString(v, Inv);
            }
        }

        /// <summary>
        /// dd/MM/yyyy is tried before MM/dd/yyyy, so '01/02/2020' reads as 1 February, while SQL
        /// Server under the default us_english DATEFORMAT of mdy reads 2 January.
        /// </summary>
        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFFFFFF",
            "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss"
        };

        public static System.DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case string s:
                    {
                        s = s.Trim();
                        if (System.DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var dt)) return dt;
                        if (System.DateTimeOffset.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out var dto) && (s.Contains('+') || s.EndsWith("Z") || s.LastIndexOf('-') > 10))
                            return dto.DateTime;
                        if (System.DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
                        if (TimeSpan.TryParse(s, Inv, out var ts)) return new System.DateTime(1900, 1, 1).Add(ts);
                        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                    }
                case long l: return new System.DateTime(1900, 1, 1).AddDays(l);
                case double d: return new System.DateTime(1900, 1, 1).AddDays(d);
                // byte[] input throws here, though SQL Server allows a cast from binary to
                // datetime.
                default: throw new SqlError(529, "Explicit conversion to datetime is not allowed.");
            }
        }

        public static DateTimeOffset ToDateTimeOffset(object v)
        {
            if (v is string s && System.DateTimeOffset.TryParse(s.Trim(), Inv, DateTimeStyles.AssumeUniversal, out var dto)) return dto;
            return new DateTimeOffset(ToDateTime(v), TimeSpan.Zero);
        }

        public static TimeSpan ToTime(object v)
        {
            if (v is string s)
            {
                s = s.Trim();
                if (s.Length <= 16 && TimeSpan.TryParse(s, Inv, out var ts) && ts.Ticks >= 0 && ts.Days == 0) return ts;
            }
            return ToDateTime(v).TimeOfDay;
        }

        public static string FormatOffset(DateTimeOffset d) => d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv) + d.ToString("zzz", Inv);
    }
}
