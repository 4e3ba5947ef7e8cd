// A stand-in for Microsoft SQL Server: T-SQL built-in functions mapped onto SQLite functions (many of them the
// tsql_* functions the session registers), and the result type of each.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn.Sql
{
    public sealed partial class Emitter
    {
        /// <summary>
        /// NEWSEQUENTIALID calls the same function as NEWID, so its values need not rise the way
        /// SQL Server's do. CHAR maps to SQLite's char, which gives a character for any code point,
        /// while SQL Server's CHAR gives NULL outside 0 to 255.
        /// </summary>
        static readonly Dictionary<string, string> Direct = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["GETDATE"] = "tsql_getdate", ["SYSDATETIME"] = "tsql_sysdatetime", ["GETUTCDATE"] = "tsql_getutcdate", ["SYSUTCDATETIME"] = "tsql_sysutcdatetime",
            ["SYSDATETIMEOFFSET"] = "tsql_sysdatetimeoffset", ["NEWID"] = "tsql_newid", ["NEWSEQUENTIALID"] = "tsql_newid",
            ["ISNULL"] = "ifnull", ["COALESCE"] = "coalesce", ["NULLIF"] = "nullif",
            ["LEN"] = "tsql_len", ["DATALENGTH"] = "tsql_datalength", ["CHARINDEX"] = "tsql_charindex", ["PATINDEX"] = "tsql_patindex",
            ["SUBSTRING"] = "tsql_substring", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["UPPER"] = "tsql_upper", ["LOWER"] = "tsql_lower",
            ["LTRIM"] = "tsql_ltrim", ["RTRIM"] = "tsql_rtrim", ["TRIM"] = "tsql_trim", ["REPLACE"] = "tsql_replace", ["REPLICATE"] = "tsql_replicate",
            ["SPACE"] = "tsql_space", ["REVERSE"] = "tsql_reverse", ["STUFF"] = "tsql_stuff", ["CONCAT"] = "tsql_concat", ["CONCAT_WS"] = "tsql_concat_ws",
            ["STR"] = "tsql_str", ["FORMAT"] = "tsql_format", ["QUOTENAME"] = "tsql_quotename", ["TRANSLATE"] = "tsql_translate",
            ["ISNUMERIC"] = "tsql_isnumeric", ["ISDATE"] = "tsql_isdate", ["EOMONTH"] = "tsql_eomonth",
            ["DATEFROMPARTS"] = "tsql_datefromparts", ["DATETIMEFROMPARTS"] = "tsql_datetimefromparts", ["DATETIME2FROMPARTS"] = "tsql_datetimefromparts",
            ["SMALLDATETIMEFROMPARTS"] = "tsql_datetimefromparts", ["TIMEFROMPARTS"] = "tsql_timefromparts", ["TODATETIMEOFFSET"] = "tsql_todatetimeoffset",
            ["SWITCHOFFSET"] = "tsql_switchoffset",
            ["ABS"] = "abs", ["SIGN"] = "tsql_sign", ["ROUND"] = "tsql_round", ["FLOOR"] = "tsql_floor", ["CEILING"] = "tsql_ceiling", ["POWER"] = "tsql_power",
            ["SQRT"] = "tsql_sqrt", ["SQUARE"] = "tsql_square", ["EXP"] = "tsql_exp", ["LOG"] = "tsql_log", ["LOG10"] = "tsql_log10", ["PI"] = "tsql_pi",
            ["RAND"] = "tsql_rand", ["SIN"] = "tsql_sin", ["COS"] = "tsql_cos", ["TAN"] = "tsql_tan", ["ATAN"] = "tsql_atan",
            ["ASCII"] = "unicode", ["UNICODE"] = "unicode", ["CHAR"] = "char", ["NCHAR"] = "char",
            ["OBJECT_ID"] = "tsql_object_id", ["OBJECT_NAME"] = "tsql_object_name", ["SCHEMA_NAME"] = "tsql_schema_name", ["SCHEMA_ID"] = "tsql_schema_id",
            ["OBJECT_SCHEMA_NAME"] = "tsql_object_schema_name", ["COL_LENGTH"] = "tsql_col_length", ["COL_NAME"] = "tsql_col_name",
            ["OBJECTPROPERTY"] = "tsql_objectproperty", ["COLUMNPROPERTY"] = "tsql_columnproperty", ["OBJECT_DEFINITION"] = "tsql_object_definition",
            ["TYPE_ID"] = "tsql_type_id", ["TYPE_NAME"] = "tsql_type_name", ["DB_NAME"] = "tsql_db_name", ["DB_ID"] = "tsql_db_id",
            ["SERVERPROPERTY"] = "tsql_serverproperty", ["DATABASEPROPERTYEX"] = "tsql_databasepropertyex", ["IDENT_CURRENT"] = "tsql_ident_current",
            ["USER_NAME"] = "tsql_user_name", ["SUSER_SNAME"] = "tsql_user_name", ["SUSER_NAME"] = "tsql_user_name", ["ORIGINAL_LOGIN"] = "tsql_user_name",
            ["USER_ID"] = "tsql_one", ["SUSER_ID"] = "tsql_one", ["IS_MEMBER"] = "tsql_one", ["IS_SRVROLEMEMBER"] = "tsql_one", ["HAS_PERMS_BY_NAME"] = "tsql_one",
            ["HOST_NAME"] = "tsql_host_name", ["APP_NAME"] = "tsql_app_name", ["XACT_STATE"] = "tsql_xact_state",
            ["ERROR_MESSAGE"] = "tsql_error_message", ["ERROR_NUMBER"] = "tsql_error_number", ["ERROR_SEVERITY"] = "tsql_error_severity",
            ["ERROR_STATE"] = "tsql_error_state", ["ERROR_LINE"] = "tsql_error_line", ["ERROR_PROCEDURE"] = "tsql_error_procedure",
            ["CHECKSUM"] = "tsql_checksum", ["BINARY_CHECKSUM"] = "tsql_checksum", ["HASHBYTES"] = "tsql_hashbytes",
            ["JSON_VALUE"] = "tsql_json_value", ["JSON_QUERY"] = "tsql_json_query", ["ISJSON"] = "json_valid", ["JSON_MODIFY"] = "tsql_json_modify",
            ["GREATEST"] = "max", ["LEAST"] = "min", ["SESSION_CONTEXT"] = "tsql_null", ["CONTEXT_INFO"] = "tsql_null",
            ["ROW_NUMBER"] = "row_number", ["RANK"] = "rank", ["DENSE_RANK"] = "dense_rank", ["NTILE"] = "ntile", ["LAG"] = "lag", ["LEAD"] = "lead",
            ["FIRST_VALUE"] = "first_value", ["LAST_VALUE"] = "last_value", ["PERCENT_RANK"] = "percent_rank", ["CUME_DIST"] = "cume_dist",
            ["SUM"] = "sum", ["MIN"] = "min", ["MAX"] = "max", ["SCOPE_IDENTITY"] = "tsql_scope_identity",
        };

        static readonly HashSet<string> DatePartFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEDIFF_BIG", "DATEPART", "DATENAME", "DATETRUNC" };

        static string DatePartArg(Expr e)
        {
            if (e is ColumnExpr c && c.Parts.Count == 1) return Lit(c.Name.ToLowerInvariant());
            if (e is LiteralExpr l && l.Value is string s) return Lit(s.ToLowerInvariant());
            throw new SqlError(1023, "Invalid parameter 1 specified for datepart function.");
        }

        string Function(FuncExpr f, Scope sc)
        {
            string n = f.Upper;
            string sql;
            if (n == null || (!Direct.ContainsKey(n) && !DatePartFunctions.Contains(n) && !IsBuiltInSpecial(n)))
            {
                // user scalar function
                string schema = f.Name.Count >= 2 ? f.Name[f.Name.Count - 2] : "dbo";
                string fname = f.Name[f.Name.Count - 1];
                var o = s.Db.Find(schema, fname);
                if (o != null && o.Type == "FN")
                    return "tsql_udf(" + Lit(o.Schema + "." + o.Name) + string.Concat(f.Args.Select(a => ", " + Expr(a, sc))) + ")";
                if (f.Name.Count >= 2) throw new SqlError(4121, "Cannot find either column \"" + schema + "\" or the user-defined function or aggregate \"" + string.Join(".", f.Name) + "\", or the name is ambiguous.");
                // An unknown one-part name is passed to SQLite as a lower-case function call of
                // the same name, while SQL Server reports it as not a recognized built-in
                // function.
                sql = fname.ToLowerInvariant() + "(" + (f.Star ? "*" : (f.Distinct ? "DISTINCT " : "") + string.Join(", ", f.Args.Select(a => Expr(a, sc)))) + ")";
                return sql + Over(f, sc);
            }
            var args = DatePartFunctions.Contains(n) ? null : f.Args.Select(a => Expr(a, sc)).ToList();
            switch (n)
            {
                case "IIF":
                    return "CASE WHEN " + args[0] + " THEN " + args[1] + " ELSE " + args[2] + " END";
                case "CHOOSE":
                    return "CASE " + args[0] + string.Concat(args.Skip(1).Select((a, i) => " WHEN " + (i + 1) + " THEN " + a)) + " END";
                case "DATEADD":
                    return "tsql_dateadd(" + DatePartArg(f.Args[0]) + ", " + Expr(f.Args[1], sc) + ", " + DateArg(f.Args[2], sc) + ")";
                case "DATEDIFF": case "DATEDIFF_BIG":
                    return "tsql_datediff(" + DatePartArg(f.Args[0]) + ", " + DateArg(f.Args[1], sc) + ", " + DateArg(f.Args[2], sc) + ")";
                case "DATEPART":
                    return "tsql_datepart(" + DatePartArg(f.Args[0]) + ", " + DateArg(f.Args[1], sc) + ")";
                case "DATENAME":
                    return "tsql_datename(" + DatePartArg(f.Args[0]) + ", " + DateArg(f.Args[1], sc) + ")";
                case "DATETRUNC":
                    return "tsql_datetrunc(" + DatePartArg(f.Args[0]) + ", " + DateArg(f.Args[1], sc) + ")";
                case "YEAR": case "MONTH": case "DAY":
                    return "tsql_datepart(" + Lit(n.ToLowerInvariant()) + ", " + DateArg(f.Args[0], sc) + ")";
                case "COUNT": case "COUNT_BIG":
                    return "count(" + (f.Star ? "*" : (f.Distinct ? "DISTINCT " : "") + args[0]) + ")" + Over(f, sc);
                case "AVG":
                    {
                        var t = TypeOf(f.Args[0], sc);
                        string a = "avg(" + (f.Distinct ? "DISTINCT " : "") + args[0] + ")" + Over(f, sc);
                        return t != null && t.IsInteger ? "CAST(" + a + " AS INTEGER)" : a;
                    }
                case "STDEV": case "STDEVP": case "VAR": case "VARP":
                    return "tsql_" + n.ToLowerInvariant() + "_unsupported(" + args[0] + ")";
                case "STRING_AGG":
                    {
                        string order = f.WithinGroup != null ? " ORDER BY " + string.Join(", ", f.WithinGroup.Select(o => Expr(o.E, sc) + (o.Desc ? " DESC" : ""))) : "";
                        return "group_concat(" + args[0] + ", " + args[1] + order + ")" + Over(f, sc);
                    }
                // GREATEST and LEAST become SQLite's multi-argument max and min, which return NULL
                // as soon as any argument is NULL. SQL Server's GREATEST and LEAST skip NULL
                // arguments instead.
                case "GREATEST": case "LEAST":
                    if (args.Count == 1) return args[0];
                    break;
                case "LTRIM": case "RTRIM": case "TRIM":
                    break;
                case "COALESCE":
                    if (args.Count == 1) return args[0];
                    break;
            }
            string fn = Direct[n];
            sql = fn + "(" + (f.Distinct ? "DISTINCT " : "") + string.Join(", ", args) + ")";
            return sql + Over(f, sc);
        }

        static bool IsBuiltInSpecial(string n) =>
            n == "IIF" || n == "CHOOSE" || n == "YEAR" || n == "MONTH" || n == "DAY" || n == "COUNT" || n == "COUNT_BIG" || n == "AVG" || n == "STRING_AGG"
            || n == "STDEV" || n == "STDEVP" || n == "VAR" || n == "VARP";

        string DateArg(Expr e, Scope sc) => Expr(e, sc);

        string Over(FuncExpr f, Scope sc)
        {
            if (f.Over == null) return "";
            var parts = new List<string>();
            if (f.Over.Partition.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", f.Over.Partition.Select(p => Expr(p, sc))));
            if (f.Over.Order.Count > 0) parts.Add("ORDER BY " + string.Join(", ", f.Over.Order.Select(o => Expr(o.E, sc) + (o.Desc ? " DESC" : ""))));
            if (f.Over.Frame != null) parts.Add(f.Over.Frame);
            return " OVER (" + string.Join(" ", parts) + ")";
        }

        static readonly SqlType NVar128 = SqlType.NVarChar(128);

        SqlType FunctionType(FuncExpr f, Scope sc)
        {
            string n = f.Upper;
            SqlType A(int i) => i < f.Args.Count ? TypeOf(f.Args[i], sc) : null;
            SqlType StrOf(int i) { var t = A(i); return t != null && t.IsString ? t : SqlType.VarChar(8000); }
            if (n == null || (!Direct.ContainsKey(n) && !DatePartFunctions.Contains(n) && !IsBuiltInSpecial(n)))
            {
                string schema = f.Name.Count >= 2 ? f.Name[f.Name.Count - 2] : "dbo";
                var o = s.Db.Find(schema, f.Name[f.Name.Count - 1]);
                if (o != null && o.Type == "FN") return s.ParseRoutine(o).Returns;
                return null;
            }
            switch (n)
            {
                case "GETDATE": case "GETUTCDATE": return SqlType.DateTime;
                case "SYSDATETIME": case "SYSUTCDATETIME": return SqlType.DateTime2;
                case "SYSDATETIMEOFFSET": case "TODATETIMEOFFSET": case "SWITCHOFFSET": return new SqlType(SqlKind.DateTimeOffset, 0, 0, 7);
                case "NEWID": case "NEWSEQUENTIALID": return SqlType.Guid;
                case "ISNULL": return A(0) ?? A(1);
                case "COALESCE": case "GREATEST": case "LEAST":
                    {
                        SqlType t = null;
                        for (int i = 0; i < f.Args.Count; i++) t = SqlType.Higher(t, A(i));
                        return t;
                    }
                case "NULLIF": return A(0);
                case "IIF": return SqlType.Higher(A(1), A(2));
                case "CHOOSE":
                    {
                        SqlType t = null;
                        for (int i = 1; i < f.Args.Count; i++) t = SqlType.Higher(t, A(i));
                        return t;
                    }
                case "LEN": case "CHARINDEX": case "PATINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY":
                case "DATALENGTH": case "ASCII": case "UNICODE": case "OBJECT_ID": case "SCHEMA_ID": case "DB_ID": case "COUNT": case "COL_LENGTH":
                case "ISNUMERIC": case "ISDATE": case "CHECKSUM": case "BINARY_CHECKSUM": case "XACT_STATE": case "ERROR_NUMBER": case "ERROR_SEVERITY":
                case "ERROR_STATE": case "ERROR_LINE": case "USER_ID": case "SUSER_ID": case "OBJECTPROPERTY": case "COLUMNPROPERTY": case "TYPE_ID":
                case "IS_MEMBER": case "IS_SRVROLEMEMBER": case "HAS_PERMS_BY_NAME": case "ISJSON":
                    return SqlType.Int;
                case "DATEDIFF_BIG": case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE":
                    return SqlType.BigInt;
                case "SUBSTRING": case "LEFT": case "RIGHT": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE":
                case "REVERSE": case "STUFF": case "TRANSLATE":
                    return StrOf(0);
                case "REPLICATE": { var t = StrOf(0); return t.IsUnicode ? SqlType.NVarCharMax : SqlType.VarCharMax; }
                case "SPACE": return SqlType.VarChar(8000);
                case "CONCAT": case "CONCAT_WS":
                    {
                        bool uni = false;
                        for (int i = 0; i < f.Args.Count; i++) { var t = A(i); if (t == null || t.IsUnicode || !t.IsString) uni = true; }
                        return uni ? SqlType.NVarChar(4000) : SqlType.VarChar(8000);
                    }
                // STR is always typed varchar(10) in this stub, while SQL Server's result takes
                // its length from the length argument when one is given.
                case "STR": return SqlType.VarChar(10);
                case "FORMAT": case "ERROR_MESSAGE": case "JSON_VALUE": return SqlType.NVarChar(4000);
                case "QUOTENAME": return SqlType.NVarChar(258);
                case "DATENAME": return SqlType.NVarChar(30);
                case "CHAR": return new SqlType(SqlKind.Char, 1);
                case "NCHAR": return new SqlType(SqlKind.NChar, 1);
                case "OBJECT_NAME": case "SCHEMA_NAME": case "DB_NAME": case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "ORIGINAL_LOGIN":
                case "HOST_NAME": case "APP_NAME": case "COL_NAME": case "TYPE_NAME": case "OBJECT_SCHEMA_NAME": case "ERROR_PROCEDURE":
                    return NVar128;
                case "OBJECT_DEFINITION": case "JSON_QUERY": case "JSON_MODIFY": return SqlType.NVarCharMax;
                case "SERVERPROPERTY": case "DATABASEPROPERTYEX": return new SqlType(SqlKind.Variant);
                case "STRING_AGG": { var t = A(0); return t != null && t.IsString && !t.IsUnicode ? SqlType.VarCharMax : SqlType.NVarCharMax; }
                case "HASHBYTES": return new SqlType(SqlKind.VarBinary, 8000);
                case "DATEADD": case "DATETRUNC": { var t = A(f.Args.Count - 1); return t != null && t.IsDate ? t : SqlType.DateTime; }
                case "EOMONTH": case "DATEFROMPARTS": return new SqlType(SqlKind.Date);
                case "DATETIMEFROMPARTS": return SqlType.DateTime;
                case "DATETIME2FROMPARTS": return SqlType.DateTime2;
                case "SMALLDATETIMEFROMPARTS": return new SqlType(SqlKind.SmallDateTime);
                case "TIMEFROMPARTS": return new SqlType(SqlKind.Time, 0, 0, 7);
                case "SUM":
                    {
                        var t = A(0);
                        if (t == null) return null;
                        // A bit argument is summed as int in this stub, and AVG below does the
                        // same, while SQL Server rejects a bit argument to SUM and AVG.
                        if (t.Kind == SqlKind.TinyInt || t.Kind == SqlKind.SmallInt || t.Kind == SqlKind.Int || t.Kind == SqlKind.Bit) return SqlType.Int;
                        if (t.Kind == SqlKind.Decimal) return new SqlType(SqlKind.Decimal, 0, 38, t.Scale);
                        return t;
                    }
                case "AVG":
                    {
                        var t = A(0);
                        if (t == null) return null;
                        if (t.Kind == SqlKind.TinyInt || t.Kind == SqlKind.SmallInt || t.Kind == SqlKind.Int || t.Kind == SqlKind.Bit) return SqlType.Int;
                        if (t.Kind == SqlKind.Decimal) return new SqlType(SqlKind.Decimal, 0, 38, Math.Max(t.Scale, (byte)6));
                        return t;
                    }
                case "MIN": case "MAX": case "FIRST_VALUE": case "LAST_VALUE": case "LAG": case "LEAD": case "ABS": case "SIGN": case "FLOOR":
                case "CEILING": case "ROUND": case "POWER":
                    return A(0);
                case "SQRT": case "SQUARE": case "EXP": case "LOG": case "LOG10": case "PI": case "RAND": case "SIN": case "COS": case "TAN": case "ATAN":
                case "PERCENT_RANK": case "CUME_DIST": case "STDEV": case "STDEVP": case "VAR": case "VARP":
                    return SqlType.Float;
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Numeric38;
            }
            return null;
        }
    }
}
