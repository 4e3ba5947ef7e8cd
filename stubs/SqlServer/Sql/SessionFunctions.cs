// A stand-in for Microsoft SQL Server: T-SQL built-in functions registered on each SQLite connection
// (dates, strings, conversions, metadata functions, T-SQL LIKE, user scalar functions).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn.Sql
{
    public sealed partial class Session
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        void Fn(SqliteConnection c, string name, Func<object[], object> fn, bool deterministic = true)
        {
            c.CreateFunction<object>(name, (Func<object[], object>)(args =>
            {
                for (int i = 0; i < args.Length; i++) if (args[i] is DBNull) args[i] = null;
                try { return fn(args); }
                catch (SqlError e) { udfError = e; throw; }
                catch (Exception e) when (!(e is SqlError)) { var se = new SqlError(50000, e.Message); udfError = se; throw se; }
            }), deterministic);
        }

        static object A(object[] a, int i) => i < a.Length ? a[i] : null;
        static string S(object[] a, int i) => SqlType.ToText(A(a, i));
        static long L(object[] a, int i, long def = 0) => A(a, i) == null ? def : (long)SqlType.ToDouble(A(a, i), true);

        void RegisterFunctions(SqliteConnection c)
        {
            Fn(c, "tsql_getdate", a => DateTime.Now.ToString(SqlType.DateTimeFormat, Inv), false);
            Fn(c, "tsql_sysdatetime", a => DateTime.Now.ToString(SqlType.DateTimeFormat, Inv), false);
            Fn(c, "tsql_getutcdate", a => DateTime.UtcNow.ToString(SqlType.DateTimeFormat, Inv), false);
            Fn(c, "tsql_sysutcdatetime", a => DateTime.UtcNow.ToString(SqlType.DateTimeFormat, Inv), false);
            Fn(c, "tsql_sysdatetimeoffset", a => SqlType.FormatOffset(DateTimeOffset.Now), false);
            Fn(c, "tsql_newid", a => Guid.NewGuid().ToString("D"), false);
            // The optional seed argument is ignored and each call draws from a shared generator,
            // unlike SQL Server, where RAND(seed) starts a repeatable sequence.
            Fn(c, "tsql_rand", a => Random.Shared.NextDouble(), false);

            Fn(c, "tsql_len", a => A(a, 0) == null ? null : (object)(long)S(a, 0).TrimEnd(' ').Length);
            Fn(c, "tsql_datalength", a =>
            {
                var v = A(a, 0);
                // Every string counts two bytes per character and every other non-binary value
                // counts 8 bytes, unlike SQL Server, which gives one byte per character for
                // varchar and the type's own size for numbers, such as 4 for int.
                return v switch { null => null, string s => (long)s.Length * 2, byte[] b => (long)b.Length, _ => (object)8L };
            });
            Fn(c, "tsql_charindex", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string find = S(a, 0), s = S(a, 1);
                int start = (int)Math.Max(1, L(a, 2, 1)) - 1;
                if (find.Length == 0 || start > s.Length) return 0L;
                return (long)(s.IndexOf(find, start, StringComparison.OrdinalIgnoreCase) + 1);
            });
            Fn(c, "tsql_patindex", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string p = S(a, 0), s = S(a, 1);
                bool lead = p.StartsWith("%");
                // No end anchor is added, so a pattern without a trailing % matches any string it
                // prefixes (pattern 'ab' against 'abc' gives 1), unlike SQL Server, where PATINDEX
                // gives 0 unless the pattern also covers the rest of the string.
                var rx = new Regex("^" + LikeToRegex(lead ? p.Substring(1) : p, null, false), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (!lead) return rx.IsMatch(s) ? 1L : 0L;
                for (int i = 0; i < s.Length; i++) if (rx.IsMatch(s.Substring(i))) return (long)(i + 1);
                return 0L;
            });
            Fn(c, "tsql_substring", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null || A(a, 2) == null) return null;
                long start = L(a, 1), len = L(a, 2);
                if (len < 0) throw new SqlError(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
                long end = start + len;
                if (start < 1) start = 1;
                if (A(a, 0) is byte[] b)
                {
                    if (start > b.Length || end <= start) return Array.Empty<byte>();
                    return b.Skip((int)start - 1).Take((int)Math.Min(end - start, b.Length - start + 1)).ToArray();
                }
                string s = S(a, 0);
                if (start > s.Length || end <= start) return "";
                return s.Substring((int)start - 1, (int)Math.Min(end - start, s.Length - start + 1));
            });
            Fn(c, "tsql_left", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string s = S(a, 0); long n = L(a, 1);
                if (n < 0) throw new SqlError(537, "Invalid length parameter passed to the left function.");
                return n >= s.Length ? s : s.Substring(0, (int)n);
            });
            Fn(c, "tsql_right", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string s = S(a, 0); long n = L(a, 1);
                if (n < 0) throw new SqlError(537, "Invalid length parameter passed to the right function.");
                return n >= s.Length ? s : s.Substring(s.Length - (int)n);
            });
            Fn(c, "tsql_upper", a => A(a, 0) == null ? null : S(a, 0).ToUpperInvariant());
            Fn(c, "tsql_lower", a => A(a, 0) == null ? null : S(a, 0).ToLowerInvariant());
            Fn(c, "tsql_ltrim", a => A(a, 0) == null ? null : (a.Length > 1 ? S(a, 0).TrimStart(S(a, 1).ToCharArray()) : S(a, 0).TrimStart(' ')));
            Fn(c, "tsql_rtrim", a => A(a, 0) == null ? null : (a.Length > 1 ? S(a, 0).TrimEnd(S(a, 1).ToCharArray()) : S(a, 0).TrimEnd(' ')));
            Fn(c, "tsql_trim", a => A(a, 0) == null ? null : (a.Length > 1 ? S(a, 1).Trim(S(a, 0).ToCharArray()) : S(a, 0).Trim(' ')));
            Fn(c, "tsql_replace", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null || A(a, 2) == null) return null;
                string s = S(a, 0), f = S(a, 1);
                if (f.Length == 0) return s;
                return s.Replace(f, S(a, 2), StringComparison.OrdinalIgnoreCase);
            });
            Fn(c, "tsql_replicate", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null || L(a, 1) < 0) return null;
                return string.Concat(Enumerable.Repeat(S(a, 0), (int)L(a, 1)));
            });
            Fn(c, "tsql_space", a => A(a, 0) == null || L(a, 0) < 0 ? null : new string(' ', (int)L(a, 0)));
            Fn(c, "tsql_reverse", a => A(a, 0) == null ? null : new string(S(a, 0).Reverse().ToArray()));
            Fn(c, "tsql_stuff", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null || A(a, 2) == null) return null;
                string s = S(a, 0); long st = L(a, 1), len = L(a, 2);
                if (st < 1 || st > s.Length || len < 0) return null;
                int take = (int)Math.Min(len, s.Length - st + 1);
                return s.Substring(0, (int)st - 1) + (S(a, 3) ?? "") + s.Substring((int)st - 1 + take);
            });
            Fn(c, "tsql_concat", a => string.Concat(a.Select(x => SqlType.ToText(x) ?? "")));
            Fn(c, "tsql_concat_ws", a => string.Join(S(a, 0) ?? "", a.Skip(1).Where(x => x != null).Select(SqlType.ToText)));
            Fn(c, "tsql_str", a =>
            {
                if (A(a, 0) == null) return null;
                int len = (int)L(a, 1, 10), dec = (int)L(a, 2, 0);
                string s = Math.Round(SqlType.ToDouble(A(a, 0)), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            });
            Fn(c, "tsql_format", a =>
            {
                var v = A(a, 0);
                if (v == null) return null;
                string fmt = S(a, 1);
                var culture = Inv;
                try { if (A(a, 2) != null) culture = CultureInfo.GetCultureInfo(S(a, 2)); } catch (CultureNotFoundException) { }
                if (v is long l) return l.ToString(fmt, culture);
                if (v is double d) return d.ToString(fmt, culture);
                var s = (string)v;
                if (double.TryParse(s, NumberStyles.Float, Inv, out var dv) && !s.Contains('-', StringComparison.Ordinal)) return dv.ToString(fmt, culture);
                try { return SqlType.ToDateTime(s).ToString(fmt, culture); } catch (SqlError) { return null; }
            });
            Fn(c, "tsql_quotename", a =>
            {
                if (A(a, 0) == null) return null;
                string q = S(a, 1) ?? "[";
                string s = S(a, 0);
                return q switch { "[" or "]" => "[" + s.Replace("]", "]]") + "]", "'" => "'" + s.Replace("'", "''") + "'", "\"" => "\"" + s.Replace("\"", "\"\"") + "\"", _ => null };
            });
            Fn(c, "tsql_translate", a =>
            {
                if (A(a, 0) == null) return null;
                var sb = new StringBuilder(S(a, 0));
                string f = S(a, 1), t = S(a, 2);
                for (int i = 0; i < sb.Length; i++) { int k = f.IndexOf(sb[i]); if (k >= 0) sb[i] = t[k]; }
                return sb.ToString();
            });
            Fn(c, "tsql_isnumeric", a => A(a, 0) is long || A(a, 0) is double || (A(a, 0) is string s && double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _)) ? 1L : 0L);
            Fn(c, "tsql_isdate", a => { try { if (A(a, 0) is string s) { SqlType.ToDateTime(s); return 1L; } return 0L; } catch (SqlError) { return 0L; } });

            // dates
            Fn(c, "tsql_dateadd", a => A(a, 1) == null || A(a, 2) == null ? null : DateAdd(S(a, 0), SqlType.ToDouble(A(a, 1)), A(a, 2)));
            Fn(c, "tsql_datediff", a => A(a, 1) == null || A(a, 2) == null ? null : (object)DateDiff(S(a, 0), ToDate(A(a, 1)), ToDate(A(a, 2))));
            Fn(c, "tsql_datepart", a => A(a, 1) == null ? null : (object)DatePart(S(a, 0), A(a, 1)));
            Fn(c, "tsql_datename", a =>
            {
                if (A(a, 1) == null) return null;
                string p = NormPart(S(a, 0));
                var d = ToDate(A(a, 1));
                if (p == "month") return d.ToString("MMMM", Inv);
                if (p == "weekday") return d.ToString("dddd", Inv);
                return DatePart(p, A(a, 1)).ToString(Inv);
            });
            Fn(c, "tsql_datetrunc", a =>
            {
                if (A(a, 1) == null) return null;
                var d = ToDate(A(a, 1));
                d = NormPart(S(a, 0)) switch
                {
                    "year" => new DateTime(d.Year, 1, 1), "quarter" => new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1), "month" => new DateTime(d.Year, d.Month, 1),
                    "day" or "dayofyear" => d.Date, "hour" => d.Date.AddHours(d.Hour), "minute" => d.Date.AddHours(d.Hour).AddMinutes(d.Minute),
                    "second" => new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second), _ => d
                };
                return SameKind(A(a, 1), d);
            });
            Fn(c, "tsql_eomonth", a =>
            {
                if (A(a, 0) == null) return null;
                var d = ToDate(A(a, 0)).AddMonths((int)L(a, 1, 0));
                return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)).ToString("yyyy-MM-dd", Inv);
            });
            Fn(c, "tsql_datefromparts", a => a.Any(x => x == null) ? null : new DateTime((int)L(a, 0), (int)L(a, 1), (int)L(a, 2)).ToString("yyyy-MM-dd", Inv));
            Fn(c, "tsql_datetimefromparts", a => a.Take(3).Any(x => x == null) ? null :
                new DateTime((int)L(a, 0), (int)L(a, 1), (int)L(a, 2), (int)L(a, 3), (int)L(a, 4), (int)L(a, 5)).AddMilliseconds(L(a, 6)).ToString(SqlType.DateTimeFormat, Inv));
            Fn(c, "tsql_timefromparts", a => a.Take(3).Any(x => x == null) ? null : new TimeSpan(0, (int)L(a, 0), (int)L(a, 1), (int)L(a, 2)).ToString(@"hh\:mm\:ss\.fffffff", Inv));
            Fn(c, "tsql_todatetimeoffset", a =>
            {
                if (A(a, 0) == null) return null;
                var d = ToDate(A(a, 0));
                return SqlType.FormatOffset(new DateTimeOffset(d, Offset(A(a, 1))));
            });
            Fn(c, "tsql_switchoffset", a => A(a, 0) == null ? null : SqlType.FormatOffset(SqlType.ToDateTimeOffset(A(a, 0)).ToOffset(Offset(A(a, 1)))));

            // numbers
            Fn(c, "tsql_sign", a => A(a, 0) switch { null => null, long l => (object)(long)Math.Sign(l), var v => (double)Math.Sign(SqlType.ToDouble(v)) });
            Fn(c, "tsql_round", a =>
            {
                var v = A(a, 0);
                if (v == null || A(a, 1) == null) return null;
                int n = (int)L(a, 1);
                bool trunc = L(a, 2, 0) != 0;
                if (v is long l)
                {
                    if (n >= 0) return l;
                    double f = Math.Pow(10, -n);
                    return (long)((trunc ? Math.Truncate(l / f) : Math.Round(l / f, MidpointRounding.AwayFromZero)) * f);
                }
                double d = SqlType.ToDouble(v);
                if (n >= 0)
                {
                    if (trunc) { double f = Math.Pow(10, n); return Math.Truncate(d * f) / f; }
                    return (double)Math.Round((decimal)d, Math.Min(n, 28), MidpointRounding.AwayFromZero);
                }
                double g = Math.Pow(10, -n);
                return (trunc ? Math.Truncate(d / g) : Math.Round(d / g, MidpointRounding.AwayFromZero)) * g;
            });
            Fn(c, "tsql_floor", a => A(a, 0) switch { null => null, long l => (object)l, var v => Math.Floor(SqlType.ToDouble(v)) });
            Fn(c, "tsql_ceiling", a => A(a, 0) switch { null => null, long l => (object)l, var v => Math.Ceiling(SqlType.ToDouble(v)) });
            Fn(c, "tsql_power", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                double r = Math.Pow(SqlType.ToDouble(A(a, 0)), SqlType.ToDouble(A(a, 1)));
                return A(a, 0) is long ? (object)(long)r : r;
            });
            Fn(c, "tsql_sqrt", a => A(a, 0) == null ? null : (object)Math.Sqrt(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_square", a => A(a, 0) == null ? null : (object)Math.Pow(SqlType.ToDouble(A(a, 0)), 2));
            Fn(c, "tsql_exp", a => A(a, 0) == null ? null : (object)Math.Exp(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_log", a => A(a, 0) == null ? null : (object)(a.Length > 1 ? Math.Log(SqlType.ToDouble(A(a, 0)), SqlType.ToDouble(A(a, 1))) : Math.Log(SqlType.ToDouble(A(a, 0)))));
            Fn(c, "tsql_log10", a => A(a, 0) == null ? null : (object)Math.Log10(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_pi", a => Math.PI);
            Fn(c, "tsql_sin", a => A(a, 0) == null ? null : (object)Math.Sin(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_cos", a => A(a, 0) == null ? null : (object)Math.Cos(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_tan", a => A(a, 0) == null ? null : (object)Math.Tan(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_atan", a => A(a, 0) == null ? null : (object)Math.Atan(SqlType.ToDouble(A(a, 0))));
            Fn(c, "tsql_add", a => Add(A(a, 0), A(a, 1)));
            Fn(c, "tsql_sub", a =>
            {
                var x = A(a, 0); var y = A(a, 1);
                if (x == null || y == null) return null;
                if (x is string && (y is long || y is double)) return DateAdd("day", -SqlType.ToDouble(y), x);
                if (x is string xs && y is string ys) return new DateTime(1900, 1, 1).Add(SqlType.ToDateTime(xs) - SqlType.ToDateTime(ys)).ToString(SqlType.DateTimeFormat, Inv);
                if (x is long lx && y is long ly) return lx - ly;
                return SqlType.ToDouble(x) - SqlType.ToDouble(y);
            });
            Fn(c, "tsql_div", a =>
            {
                var x = A(a, 0); var y = A(a, 1);
                if (x == null || y == null) return null;
                if (SqlType.ToDouble(y) == 0) throw new SqlError(8134, "Divide by zero error encountered.");
                if (x is long lx && y is long ly) return lx / ly;
                return SqlType.ToDouble(x) / SqlType.ToDouble(y);
            });

            // conversion
            Fn(c, "tsql_cast", a => Cast(A(a, 0), S(a, 1), A(a, 2)));
            Fn(c, "tsql_trycast", a => { try { return Cast(A(a, 0), S(a, 1), A(a, 2)); } catch (SqlError) { return null; } });

            // metadata
            Fn(c, "tsql_object_id", a => A(a, 0) == null ? null : ObjectId(S(a, 0), S(a, 1)), false);
            Fn(c, "tsql_object_name", a => A(a, 0) == null ? null : Db.Find(L(a, 0))?.Name, false);
            Fn(c, "tsql_object_schema_name", a => A(a, 0) == null ? null : Db.Find(L(a, 0))?.Schema, false);
            Fn(c, "tsql_schema_name", a => { if (A(a, 0) == null) return CurrentSchema ?? "dbo"; lock (Db.Lock) return Db.Schemas.TryGetValue(L(a, 0), out var n) ? n : null; }, false);
            Fn(c, "tsql_schema_id", a => A(a, 0) == null ? (object)(long)Database.DboId : Db.SchemaId(S(a, 0)), false);
            Fn(c, "tsql_col_length", a =>
            {
                var m = ModelFor(S(a, 0));
                var col = m?.Find(S(a, 1));
                if (col == null) return null;
                var t = col.Type();
                if (t.IsString) return (long)(t.Length < 0 ? -1 : t.Length * (t.IsUnicode ? 2 : 1));
                if (t.IsBinary) return (long)(t.Length < 0 ? -1 : t.Length);
                return t.Kind switch { SqlKind.Bit or SqlKind.TinyInt => 1L, SqlKind.SmallInt => 2L, SqlKind.Int or SqlKind.Real => 4L, SqlKind.UniqueIdentifier => 16L, _ => 8L };
            }, false);
            Fn(c, "tsql_col_name", a =>
            {
                var o = Db.Find(L(a, 0));
                int i = (int)L(a, 1) - 1;
                return o?.Table != null && i >= 0 && i < o.Table.Columns.Count ? o.Table.Columns[i].Name : null;
            }, false);
            Fn(c, "tsql_objectproperty", a =>
            {
                var o = Db.Find(L(a, 0));
                if (o == null) return null;
                switch (S(a, 1)?.ToLowerInvariant())
                {
                    case "isusertable": case "istable": return o.Type == "U" ? 1L : 0L;
                    case "isview": return o.Type == "V" ? 1L : 0L;
                    case "isprocedure": return o.Type == "P" ? 1L : 0L;
                    case "isscalarfunction": return o.Type == "FN" ? 1L : 0L;
                    case "istablefunction": return o.Type == "IF" || o.Type == "TF" ? 1L : 0L;
                    case "isprimarykey": return o.Type == "PK" ? 1L : 0L;
                    case "isforeignkey": return o.Type == "F" ? 1L : 0L;
                    case "isdefaultcnst": return o.Type == "D" ? 1L : 0L;
                    case "ismsshipped": return 0L;
                    default: return null;
                }
            }, false);
            Fn(c, "tsql_columnproperty", a =>
            {
                var o = Db.Find(L(a, 0));
                var col = o?.Table?.Find(S(a, 1));
                if (col == null) return null;
                switch (S(a, 2)?.ToLowerInvariant())
                {
                    case "isidentity": return col.Identity ? 1L : 0L;
                    case "allowsnull": return col.Nullable ? 1L : 0L;
                    case "iscomputed": return col.ComputedSql != null ? 1L : 0L;
                    case "precision": return (long)(col.Type()?.Precision ?? 0);
                    case "scale": return (long)(col.Type()?.Scale ?? 0);
                    default: return null;
                }
            }, false);
            Fn(c, "tsql_object_definition", a => A(a, 0) == null ? null : Db.Find(L(a, 0))?.Definition, false);
            // The result is the internal kind number plus one, not SQL Server's system type id
            // (TYPE_ID('int') is 56 there), and an unknown name gives null.
            Fn(c, "tsql_type_id", a => { try { return (long)(SqlType.Parse(S(a, 0)).Kind) + 1; } catch (SqlError) { return null; } });
            // Always null, unlike SQL Server, which returns the type name for a valid type id.
            Fn(c, "tsql_type_name", a => null);
            Fn(c, "tsql_db_name", a => Db.Name, false);
            // Ids are fixed: 5 for the current database or a null argument, and 6 for any other
            // database the server finds, unlike SQL Server, which returns each database's own id.
            Fn(c, "tsql_db_id", a => A(a, 0) == null || S(a, 0).Equals(Db.Name, StringComparison.OrdinalIgnoreCase) ? 5L : (Server.GetDatabase(S(a, 0), false) == null ? null : (object)6L), false);
            Fn(c, "tsql_serverproperty", a => ServerProperty(S(a, 0)), false);
            // The database name argument is ignored and each property has a fixed value, unlike
            // SQL Server, which reads it from the named database.
            Fn(c, "tsql_databasepropertyex", a => S(a, 1)?.ToLowerInvariant() switch
            {
                "collation" => "SQL_Latin1_General_CP1_CI_AS", "status" => "ONLINE", "recovery" => "SIMPLE", "updateability" => "READ_WRITE",
                "useraccess" => "MULTI_USER", "version" => (object)904L, "isautoclose" => 0L, "isautoshrink" => 0L, "edition" => "Developer", _ => null
            }, false);
            Fn(c, "tsql_ident_current", a =>
            {
                var tr = new Emitter(this).ResolveTable(SplitName(S(a, 0)), null);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT seq FROM sqlite_sequence WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", tr.Sql.Trim('"'));
                return cmd.ExecuteScalar() is long l ? (object)l : null;
            }, false);
            // Reads SQLite's last inserted rowid for the whole connection and treats 0 as no
            // value, unlike SQL Server, which limits SCOPE_IDENTITY to identity values inserted in
            // the current scope.
            Fn(c, "tsql_scope_identity", a => { long id = raw.sqlite3_last_insert_rowid(conn.Handle); return id == 0 ? null : (object)id; }, false);
            // The argument is ignored and the name is always dbo, unlike SQL Server, which
            // resolves the given user id or the current user.
            Fn(c, "tsql_user_name", a => "dbo", false);
            Fn(c, "tsql_host_name", a => Environment.MachineName, false);
            Fn(c, "tsql_app_name", a => app ?? "", false);
            Fn(c, "tsql_one", a => 1L);
            Fn(c, "tsql_null", a => null);
            // Only 1 or 0 come back, never -1, unlike SQL Server, which returns -1 when the open
            // transaction cannot be committed.
            Fn(c, "tsql_xact_state", a => TranCount > 0 ? 1L : 0L, false);
            Fn(c, "tsql_error_message", a => CatchError?.Message, false);
            Fn(c, "tsql_error_number", a => CatchError == null ? null : (object)(long)CatchError.Number, false);
            Fn(c, "tsql_error_severity", a => CatchError == null ? null : (object)(long)CatchError.Class, false);
            Fn(c, "tsql_error_state", a => CatchError == null ? null : (object)(long)CatchError.State, false);
            // The line is always 1 inside a catch, unlike SQL Server, which reports the line where
            // the error was raised.
            Fn(c, "tsql_error_line", a => CatchError == null ? null : (object)1L, false);
            // Always null, unlike SQL Server, which names the procedure or trigger where the
            // caught error arose.
            Fn(c, "tsql_error_procedure", a => null, false);
            Fn(c, "tsql_checksum", a =>
            {
                int h = 17;
                // Built on .NET string hash codes, which are randomized per process, so the same
                // input can give a different checksum after a restart, unlike SQL Server, whose
                // CHECKSUM is stable.
                foreach (var x in a) h = unchecked(h * 31 + (SqlType.ToText(x)?.ToUpperInvariant().GetHashCode() ?? 0));
                return (long)h;
            });
            Fn(c, "tsql_hashbytes", a =>
            {
                if (A(a, 1) == null) return null;
                byte[] data = A(a, 1) as byte[] ?? Encoding.Unicode.GetBytes(S(a, 1));
                // Only MD5, SHA1/SHA, SHA2_256 and SHA2_512 are known here; MD2 and MD4, which SQL
                // Server also accepts, throw error 8116.
                return S(a, 0).ToUpperInvariant() switch
                {
                    "MD5" => MD5.HashData(data), "SHA1" or "SHA" => SHA1.HashData(data), "SHA2_256" => SHA256.HashData(data), "SHA2_512" => SHA512.HashData(data),
                    _ => throw new SqlError(8116, "Argument data type is invalid for argument 1 of hashbytes function.")
                };
            });
            Fn(c, "tsql_json_value", a => JsonPathGet(S(a, 0), S(a, 1), false));
            Fn(c, "tsql_json_query", a => JsonPathGet(S(a, 0), S(a, 1), true));
            Fn(c, "tsql_json_modify", a =>
            {
                if (A(a, 0) == null) return null;
                var root = JsonNode.Parse(S(a, 0));
                var path = JsonPathParts(S(a, 1), out _);
                JsonNode node = root;
                for (int i = 0; i < path.Count - 1; i++) node = path[i] is int k ? node[k] : node[(string)path[i]];
                var last = path[path.Count - 1];
                JsonNode val = A(a, 2) switch { null => null, long l => JsonValue.Create(l), double d => JsonValue.Create(d), var v => JsonValue.Create(SqlType.ToText(v)) };
                if (last is int li) node[li] = val; else if (A(a, 2) == null) ((JsonObject)node).Remove((string)last); else node[(string)last] = val;
                return root.ToJsonString();
            });
            Fn(c, "tsql_split_json", a =>
            {
                if (A(a, 0) == null) return "[]";
                return JsonSerializer.Serialize(S(a, 0).Split(S(a, 1) ?? ","));
            });
            Fn(c, "tsql_udf", a => CallScalarFunction(S(a, 0), a.Skip(1).ToArray()), false);

            // T-SQL LIKE: case-insensitive, [set] and [^set] classes, ESCAPE
            Fn(c, "like", a =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                return LikeRegex(S(a, 0), a.Length > 2 ? S(a, 2) : null).IsMatch(S(a, 1)) ? 1L : 0L;
            });
        }

        // ------------------------------------------------------------ helpers
        static readonly ConcurrentDictionary<string, Regex> likeCache = new ConcurrentDictionary<string, Regex>();

        static Regex LikeRegex(string pattern, string escape) =>
            likeCache.GetOrAdd(pattern + "\u0001" + escape, _ => new Regex("^" + LikeToRegex(pattern, escape, true) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant));

        static string LikeToRegex(string p, string escape, bool anchoredEnd)
        {
            var sb = new StringBuilder();
            char? esc = string.IsNullOrEmpty(escape) ? (char?)null : escape[0];
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc.HasValue && ch == esc.Value && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[')
                {
                    int end = p.IndexOf(']', i + 1);
                    if (end < 0) { sb.Append("\\["); continue; }
                    string set = p.Substring(i + 1, end - i - 1);
                    bool neg = set.StartsWith("^");
                    if (neg) set = set.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            if (!anchoredEnd && !p.EndsWith("%")) { }
            return sb.ToString();
        }

        static TimeSpan Offset(object v)
        {
            if (v == null) return TimeSpan.Zero;
            if (v is long l) return TimeSpan.FromMinutes(l);
            string s = SqlType.ToText(v).Trim();
            bool neg = s.StartsWith("-");
            var ts = TimeSpan.Parse(s.TrimStart('+', '-'), Inv);
            return neg ? -ts : ts;
        }

        static DateTime ToDate(object v) => v is string s && s.Length > 10 && (s.Contains('+') || s.LastIndexOf('-') > 10) ? SqlType.ToDateTimeOffset(s).DateTime : SqlType.ToDateTime(v);

        static string NormPart(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                case "microsecond": case "mcs": return "microsecond";
                case "nanosecond": case "ns": return "nanosecond";
                case "iso_week": case "isowk": case "isoww": return "iso_week";
                case "tzoffset": case "tz": return "tzoffset";
                default: throw new SqlError(155, "'" + p + "' is not a recognized datepart option.");
            }
        }

        /// <summary>Writes a date back in the stored form of the value it came from (date, time or datetime).</summary>
        static object SameKind(object original, DateTime d)
        {
            if (original is string s)
            {
                s = s.Trim();
                if (s.Length == 10 && s[4] == '-') return d.ToString("yyyy-MM-dd", Inv);
                if (s.Length >= 5 && s.Length <= 16 && s[2] == ':') return d.TimeOfDay.ToString(@"hh\:mm\:ss\.fffffff", Inv);
                if (s.Length > 19 && (s.LastIndexOf('+') > 18 || s.LastIndexOf('-') > 18))
                {
                    var dto = SqlType.ToDateTimeOffset(s);
                    return SqlType.FormatOffset(new DateTimeOffset(d, dto.Offset));
                }
            }
            return d.ToString(SqlType.DateTimeFormat, Inv);
        }

        static object DateAdd(string part, double n, object dv)
        {
            var d = ToDate(dv);
            long k = (long)Math.Truncate(n);
            switch (NormPart(part))
            {
                case "year": d = d.AddYears((int)k); break;
                case "quarter": d = d.AddMonths((int)k * 3); break;
                case "month": d = d.AddMonths((int)k); break;
                case "dayofyear": case "day": case "weekday": d = d.AddDays(k); break;
                case "week": d = d.AddDays(7 * k); break;
                case "hour": d = d.AddHours(k); break;
                case "minute": d = d.AddMinutes(k); break;
                case "second": d = d.AddSeconds(k); break;
                case "millisecond": d = d.AddMilliseconds(k); break;
                case "microsecond": d = d.AddTicks(k * 10); break;
                case "nanosecond": d = d.AddTicks(k / 100); break;
                default: throw new SqlError(9810, "The datepart " + part + " is not supported by date function dateadd.");
            }
            return SameKind(dv, d);
        }

        static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (NormPart(part))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "dayofyear": case "day": return (long)(b.Date - a.Date).TotalDays;
                case "week": return (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                case "weekday": return (long)(b.Date - a.Date).TotalDays;
                case "hour": return Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour);
                case "minute": return Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute);
                case "second": return Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond);
                case "millisecond": return Trunc(b, TimeSpan.TicksPerMillisecond) - Trunc(a, TimeSpan.TicksPerMillisecond);
                case "microsecond": return (b.Ticks - a.Ticks) / 10;
                case "nanosecond": return (b.Ticks - a.Ticks) * 100;
                default: throw new SqlError(9810, "The datepart " + part + " is not supported by date function datediff.");
            }
        }

        static long Trunc(DateTime d, long unit) => d.Ticks / unit;

        static long DatePart(string part, object v)
        {
            string p = NormPart(part);
            if (p == "tzoffset") return (long)SqlType.ToDateTimeOffset(v).Offset.TotalMinutes;
            var d = ToDate(v);
            switch (p)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                case "week":
                    {
                        int jan1 = (int)new DateTime(d.Year, 1, 1).DayOfWeek;
                        return (d.DayOfYear + jan1 - 1) / 7 + 1;
                    }
                // Weeks here always start on Sunday (Sunday gives 1, and the week case above
                // counts from the Sunday before January 1), unlike SQL Server, where both follow
                // SET DATEFIRST.
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                case "microsecond": return d.Ticks % TimeSpan.TicksPerSecond / 10;
                case "nanosecond": return d.Ticks % TimeSpan.TicksPerSecond * 100;
                case "iso_week": return ISOWeek.GetWeekOfYear(d);
            }
            return 0;
        }

        static object Add(object x, object y)
        {
            if (x == null || y == null) return null;
            if (x is string xs && y is string ys) return xs + ys;
            if (x is byte[] xb && y is byte[] yb) return xb.Concat(yb).ToArray();
            if (x is string s1 && (y is long || y is double))
            {
                if (LooksLikeDate(s1)) return DateAdd("day", SqlType.ToDouble(y), s1);
                if (double.TryParse(s1.Trim(), NumberStyles.Float, Inv, out var d1)) return y is long ly && long.TryParse(s1.Trim(), out var l1) ? (object)(l1 + ly) : d1 + SqlType.ToDouble(y);
                throw new SqlError(245, "Conversion failed when converting the varchar value '" + s1 + "' to data type int.");
            }
            if (y is string s2 && (x is long || x is double))
            {
                if (LooksLikeDate(s2)) return DateAdd("day", SqlType.ToDouble(x), s2);
                if (double.TryParse(s2.Trim(), NumberStyles.Float, Inv, out var d2)) return x is long lx && long.TryParse(s2.Trim(), out var l2) ? (object)(lx + l2) : d2 + SqlType.ToDouble(x);
                throw new SqlError(245, "Conversion failed when converting the varchar value '" + s2 + "' to data type int.");
            }
            if (x is long a && y is long b) return checked(a + b);
            return SqlType.ToDouble(x) + SqlType.ToDouble(y);
        }

        static bool LooksLikeDate(string s) => s.Length >= 10 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]);

        static readonly ConcurrentDictionary<string, SqlType> typeCache = new ConcurrentDictionary<string, SqlType>();

        static object Cast(object v, string typeName, object style)
        {
            var t = typeCache.GetOrAdd(typeName, n => SqlType.Parse(n));
            if (v == null) return null;
            if (style != null && v is string s && t.IsString && LooksLikeDateOrTime(s))
                return FormatDateStyle(s, (int)SqlType.ToDouble(style), t);
            if (style != null && v is string s2 && t.IsDate)
            {
                int st = (int)SqlType.ToDouble(style);
                string[] fmts = st switch
                {
                    103 or 3 => new[] { "dd/MM/yyyy", "dd/MM/yy", "dd/MM/yyyy HH:mm:ss" },
                    101 or 1 => new[] { "MM/dd/yyyy", "MM/dd/yy" },
                    104 or 4 => new[] { "dd.MM.yyyy", "dd.MM.yy" },
                    105 or 5 => new[] { "dd-MM-yyyy", "dd-MM-yy" },
                    112 => new[] { "yyyyMMdd" },
                    _ => null
                };
                if (fmts != null && DateTime.TryParseExact(s2.Trim(), fmts, Inv, DateTimeStyles.None, out var dt)) return t.Convert(dt.ToString(SqlType.DateTimeFormat, Inv));
            }
            if (t.Kind == SqlKind.Bit && v is string bs && !double.TryParse(bs, NumberStyles.Float, Inv, out _) && !bs.Equals("true", StringComparison.OrdinalIgnoreCase) && !bs.Equals("false", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(245, "Conversion failed when converting the varchar value '" + bs + "' to data type bit.");
            if (t.IsInteger && v is string ns && !long.TryParse(ns.Trim(), out _) && double.TryParse(ns.Trim(), NumberStyles.Float, Inv, out _))
                throw new SqlError(245, "Conversion failed when converting the varchar value '" + ns + "' to data type " + t.BaseName + ".");
            if (t.IsString && v is byte[] b && style == null) return Encoding.Unicode.GetString(b);
            return t.Convert(v);
        }

        static bool LooksLikeDateOrTime(string s) => s.Length >= 8 && ((s[4] == '-' && s[7] == '-') || (s[2] == ':' && s[5] == ':'));

        static string FormatDateStyle(string s, int style, SqlType t)
        {
            var d = ToDate(s);
            string r = style switch
            {
                1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
                2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
                3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
                4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
                5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
                8 or 108 or 24 => d.ToString("HH:mm:ss", Inv),
                10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
                11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
                12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
                14 or 114 => d.ToString("HH:mm:ss:fff", Inv),
                20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
                21 or 121 or 25 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
                23 => d.ToString("yyyy-MM-dd", Inv),
                126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
                _ => d.ToString("MMM dd yyyy h:mmtt", Inv)
            };
            if (t.Length > 0 && r.Length > t.Length) r = r.Substring(0, t.Length);
            return r;
        }

        object ObjectId(string name, string type)
        {
            var parts = SplitName(name);
            if (parts.Count == 0) return null;
            string obj = parts[parts.Count - 1];
            // Temp table ids come from a .NET string hash code, randomized per process, so the
            // same name can get a different id in another run, unlike SQL Server, which gives each
            // temp table a real object id.
            if (obj.StartsWith("#")) return TempTables.ContainsKey(obj.ToLowerInvariant()) ? (object)(long)(-Math.Abs(obj.ToLowerInvariant().GetHashCode() % 1000000) - 1) : null;
            string schema = parts.Count >= 2 && parts[parts.Count - 2] != "" ? parts[parts.Count - 2] : null;
            var o = Db.Find(schema ?? "dbo", obj);
            if (o == null && schema == null && CurrentSchema != null) o = Db.Find(CurrentSchema, obj);
            if (o == null) return null;
            if (type != null && !o.Type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)) return null;
            return o.Id;
        }

        TableModel ModelFor(string name)
        {
            var tr = new Emitter(this).ResolveTable(SplitName(name), null);
            return tr.Model;
        }

        object ServerProperty(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                // Version, edition and level are fixed strings, unlike SQL Server, which reports
                // the running instance.
                case "productversion": return "16.0.1000.6";
                case "productmajorversion": return "16";
                case "productminorversion": return "0";
                case "productlevel": return "RTM";
                case "edition": return "Developer Edition (64-bit)";
                case "engineedition": return 3L;
                case "servername": case "machinename": return Server.ServerName;
                case "instancename": return null;
                case "collation": return "SQL_Latin1_General_CP1_CI_AS";
                case "isfulltextinstalled": case "isintegratedsecurityonly": case "isclustered": case "ishadrenabled": case "issingleuser": return 0L;
                case "processid": return (long)Environment.ProcessId;
                default: return null;
            }
        }

        static List<object> JsonPathParts(string path, out bool strict)
        {
            strict = false;
            path = (path ?? "$").Trim();
            if (path.StartsWith("strict ", StringComparison.OrdinalIgnoreCase)) { strict = true; path = path.Substring(7).Trim(); }
            if (path.StartsWith("lax ", StringComparison.OrdinalIgnoreCase)) path = path.Substring(4).Trim();
            var parts = new List<object>();
            int i = 1;
            while (i < path.Length)
            {
                if (path[i] == '.')
                {
                    i++;
                    if (i < path.Length && path[i] == '"')
                    {
                        int end = path.IndexOf('"', i + 1);
                        parts.Add(path.Substring(i + 1, end - i - 1));
                        i = end + 1;
                    }
                    else
                    {
                        int st = i;
                        while (i < path.Length && path[i] != '.' && path[i] != '[') i++;
                        parts.Add(path.Substring(st, i - st));
                    }
                }
                else if (path[i] == '[')
                {
                    int end = path.IndexOf(']', i);
                    parts.Add(int.Parse(path.Substring(i + 1, end - i - 1), Inv));
                    i = end + 1;
                }
                else i++;
            }
            return parts;
        }

        static object JsonPathGet(string json, string path, bool wantObject)
        {
            if (json == null || path == null) return null;
            JsonNode node;
            try { node = JsonNode.Parse(json); } catch (JsonException) { throw new SqlError(13609, "JSON text is not properly formatted."); }
            // The strict flag is parsed but discarded, so a missing path gives null even in strict
            // mode, unlike SQL Server, where strict mode raises an error.
            foreach (var p in JsonPathParts(path, out _))
            {
                if (node == null) return null;
                if (p is int k) node = node is JsonArray arr && k < arr.Count ? arr[k] : null;
                else node = node is JsonObject obj && obj.TryGetPropertyValue((string)p, out var n) ? n : null;
            }
            if (node == null) return null;
            bool isObj = node is JsonObject || node is JsonArray;
            if (wantObject) return isObj ? node.ToJsonString() : null;
            if (isObj) return null;
            var el = node.GetValue<JsonElement>();
            return el.ValueKind switch
            {
                JsonValueKind.String => el.GetString(),
                JsonValueKind.True => "true",
                JsonValueKind.False => "false",
                JsonValueKind.Null => null,
                _ => el.GetRawText()
            };
        }
    }
}
