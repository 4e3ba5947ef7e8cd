// A stand-in for Microsoft SQL Server: the sys.* and INFORMATION_SCHEMA.* views, computed from the catalog and
// filled into session temp tables whenever a statement reads them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn.Sql
{
    /// <summary>
    /// Registers each sys.* and INFORMATION_SCHEMA.* view under its dotted name, with a column
    /// model parsed from a "name type; ..." list and a function that builds the rows from the
    /// session's database objects on every read.
    /// </summary>
    public sealed class SystemView
    {
        public string Key;
        public TableModel Model;
        public Func<Session, IEnumerable<object[]>> Rows;
    }

    public static class SystemViews
    {
        static readonly Dictionary<string, SystemView> views = new Dictionary<string, SystemView>(StringComparer.OrdinalIgnoreCase);

        static void Add(string key, string columns, Func<Session, IEnumerable<object[]>> rows)
        {
            var m = new TableModel();
            foreach (var part in columns.Split(';'))
            {
                var p = part.Trim();
                int sp = p.IndexOf(' ');
                var c = new ColumnModel { Name = p.Substring(0, sp) };
                c.SetType(SqlType.Parse(p.Substring(sp + 1)));
                m.Columns.Add(c);
            }
            views[key] = new SystemView { Key = key, Model = m, Rows = rows };
        }

        public static SystemView Get(string schema, string name) => views.TryGetValue(schema + "." + name, out var v) ? v : null;

        static string TypeDesc(string t) => t switch
        {
            "U" => "USER_TABLE", "V" => "VIEW", "P" => "SQL_STORED_PROCEDURE", "FN" => "SQL_SCALAR_FUNCTION", "IF" => "SQL_INLINE_TABLE_VALUED_FUNCTION",
            "TF" => "SQL_TABLE_VALUED_FUNCTION", "SN" => "SYNONYM", "PK" => "PRIMARY_KEY_CONSTRAINT", "UQ" => "UNIQUE_CONSTRAINT",
            "F" => "FOREIGN_KEY_CONSTRAINT", "D" => "DEFAULT_CONSTRAINT", "C" => "CHECK_CONSTRAINT", _ => t
        };

        static object B(bool b) => b ? 1L : 0L;

        static int TypeId(SqlType t) => t.Kind switch
        {
            SqlKind.Bit => 104, SqlKind.TinyInt => 48, SqlKind.SmallInt => 52, SqlKind.Int => 56, SqlKind.BigInt => 127, SqlKind.Decimal => 106,
            SqlKind.Money => 60, SqlKind.SmallMoney => 122, SqlKind.Float => 62, SqlKind.Real => 59, SqlKind.Date => 40, SqlKind.Time => 41,
            SqlKind.DateTime => 61, SqlKind.DateTime2 => 42, SqlKind.SmallDateTime => 58, SqlKind.DateTimeOffset => 43, SqlKind.Char => 175,
            SqlKind.VarChar => 167, SqlKind.NChar => 239, SqlKind.NVarChar => 231, SqlKind.Text => 35, SqlKind.NText => 99, SqlKind.Binary => 173,
            SqlKind.VarBinary => 165, SqlKind.Image => 34, SqlKind.Timestamp => 189, SqlKind.UniqueIdentifier => 36, SqlKind.Xml => 241, _ => 98
        };

        static long MaxLength(SqlType t)
        {
            switch (t.Kind)
            {
                case SqlKind.NChar: case SqlKind.NVarChar: return t.Length < 0 ? -1 : t.Length * 2;
                case SqlKind.Char: case SqlKind.VarChar: case SqlKind.Binary: case SqlKind.VarBinary: return t.Length < 0 ? -1 : t.Length;
                case SqlKind.Text: case SqlKind.NText: case SqlKind.Image: return 16;
                case SqlKind.Xml: return -1;
                case SqlKind.Bit: case SqlKind.TinyInt: return 1;
                case SqlKind.SmallInt: return 2;
                case SqlKind.Int: case SqlKind.Real: case SqlKind.SmallMoney: case SqlKind.SmallDateTime: return 4;
                case SqlKind.Date: return 3;
                // time, datetime2 and datetimeoffset always get their seven-digit sizes here,
                // while SQL Server uses fewer bytes at lower scales, such as 6 for datetime2(2).
                case SqlKind.Time: return 5;
                case SqlKind.DateTime2: return 8;
                case SqlKind.DateTimeOffset: return 10;
                case SqlKind.Decimal: return t.Precision <= 9 ? 5 : t.Precision <= 19 ? 9 : t.Precision <= 28 ? 13 : 17;
                case SqlKind.UniqueIdentifier: return 16;
                default: return 8;
            }
        }

        static IEnumerable<(DbObject table, ColumnModel col, int ordinal)> Columns(Session s)
        {
            foreach (var o in s.Db.All())
                if ((o.Type == "U" || o.Type == "V") && o.Table != null)
                    for (int i = 0; i < o.Table.Columns.Count; i++) yield return (o, o.Table.Columns[i], i + 1);
        }

        static SystemViews()
        {
            const string objCols = "name nvarchar(128); object_id int; principal_id int; schema_id int; parent_object_id int; type char(2); type_desc nvarchar(60); create_date datetime; modify_date datetime; is_ms_shipped bit; is_published bit; is_schema_published bit";
            IEnumerable<object[]> Objs(Session s, Func<DbObject, bool> filter) =>
                s.Db.All().Where(o => o.Type != "IX" && filter(o)).Select(o => new object[] { o.Name, o.Id, null, o.SchemaId, o.ParentId, o.Type, TypeDesc(o.Type), o.CreateDate, o.CreateDate, 0L, 0L, 0L });
            Add("sys.objects", objCols, s => Objs(s, o => true));
            Add("sys.all_objects", objCols, s => Objs(s, o => true));
            Add("sys.tables", objCols, s => Objs(s, o => o.Type == "U"));
            Add("sys.views", objCols, s => Objs(s, o => o.Type == "V"));
            Add("sys.procedures", objCols, s => Objs(s, o => o.Type == "P"));
            Add("sys.key_constraints", objCols, s => Objs(s, o => o.Type == "PK" || o.Type == "UQ"));
            Add("sys.foreign_keys", objCols, s => Objs(s, o => o.Type == "F"));
            Add("sys.check_constraints", objCols, s => Objs(s, o => o.Type == "C"));
            // sys.triggers, sys.extended_properties and sys.sequences always return no rows in
            // this stub.
            Add("sys.triggers", "name nvarchar(128); object_id int; parent_id int; type char(2); is_disabled bit", s => Array.Empty<object[]>());
            Add("sys.synonyms", objCols + "; base_object_name nvarchar(1035)",
                s => s.Db.All().Where(o => o.Type == "SN").Select(o => new object[] { o.Name, o.Id, null, o.SchemaId, 0L, "SN", "SYNONYM", o.CreateDate, o.CreateDate, 0L, 0L, 0L, "[" + o.Definition.Replace(".", "].[") + "]" }));
            Add("sys.default_constraints", objCols + "; parent_column_id int; definition nvarchar(max)",
                s => s.Db.All().Where(o => o.Type == "D").Select(o =>
                {
                    var t = s.Db.Find(o.ParentId);
                    int colId = t?.Table == null ? 0 : t.Table.Columns.FindIndex(c => c.Name.Equals(o.Key.Columns[0], StringComparison.OrdinalIgnoreCase)) + 1;
                    return new object[] { o.Name, o.Id, null, o.SchemaId, o.ParentId, "D", "DEFAULT_CONSTRAINT", o.CreateDate, o.CreateDate, 0L, 0L, 0L, (long)colId, o.Key.Sql };
                }));
            Add("sys.schemas", "name nvarchar(128); schema_id int; principal_id int", s => { lock (s.Db.Lock) return s.Db.Schemas.Select(kv => new object[] { kv.Value, kv.Key, 1L }).ToList(); });
            Add("sys.columns", "object_id int; name nvarchar(128); column_id int; system_type_id tinyint; user_type_id int; max_length smallint; precision tinyint; scale tinyint; collation_name nvarchar(128); is_nullable bit; is_identity bit; is_computed bit; default_object_id int",
                s => Columns(s).Select(x =>
                {
                    var t = x.col.Type() ?? SqlType.NVarCharMax;
                    var d = s.Db.All().FirstOrDefault(o => o.Type == "D" && o.ParentId == x.table.Id && o.Key.Columns[0].Equals(x.col.Name, StringComparison.OrdinalIgnoreCase));
                    // precision is the type's own, so an int column shows 0 where SQL Server shows
                    // 10, and the collation is always SQL_Latin1_General_CP1_CI_AS rather than the
                    // database collation.
                    return new object[] { x.table.Id, x.col.Name, (long)x.ordinal, (long)TypeId(t), (long)TypeId(t), MaxLength(t), (long)t.Precision, (long)t.Scale,
                        t.IsString ? "SQL_Latin1_General_CP1_CI_AS" : null, B(x.col.Nullable), B(x.col.Identity), B(x.col.ComputedSql != null), d?.Id ?? 0L };
                }));
            Add("sys.all_columns", "object_id int; name nvarchar(128); column_id int; system_type_id tinyint; user_type_id int; max_length smallint; is_nullable bit; is_identity bit",
                s => Columns(s).Select(x => { var t = x.col.Type() ?? SqlType.NVarCharMax; return new object[] { x.table.Id, x.col.Name, (long)x.ordinal, (long)TypeId(t), (long)TypeId(t), MaxLength(t), B(x.col.Nullable), B(x.col.Identity) }; }));
            Add("sys.indexes", "object_id int; name nvarchar(128); index_id int; type tinyint; type_desc nvarchar(60); is_unique bit; is_primary_key bit; is_unique_constraint bit; is_disabled bit; has_filter bit; filter_definition nvarchar(max)",
                s =>
                {
                    var list = new List<object[]>();
                    int n = 1;
                    foreach (var o in s.Db.All().Where(o => o.Type == "PK" || o.Type == "UQ" || o.Type == "IX"))
                        list.Add(new object[] { o.ParentId, o.Name, (long)(o.Type == "PK" ? 1 : ++n), (long)(o.Type == "PK" ? 1 : 2), o.Type == "PK" ? "CLUSTERED" : "NONCLUSTERED",
                            B(o.Type != "IX" || o.Key.Unique), B(o.Type == "PK"), B(o.Type == "UQ"), 0L, B(o.Key.Where != null), o.Key.Where });
                    return list;
                });
            Add("sys.index_columns", "object_id int; index_id int; index_column_id int; column_id int; key_ordinal tinyint; is_descending_key bit; is_included_column bit",
                s =>
                {
                    var list = new List<object[]>();
                    int n = 1;
                    foreach (var o in s.Db.All().Where(o => o.Type == "PK" || o.Type == "UQ" || o.Type == "IX"))
                    {
                        int ix = o.Type == "PK" ? 1 : ++n;
                        var t = s.Db.Find(o.ParentId);
                        for (int i = 0; i < o.Key.Columns.Count; i++)
                        {
                            int colId = t?.Table == null ? 0 : t.Table.Columns.FindIndex(c => c.Name.Equals(o.Key.Columns[i], StringComparison.OrdinalIgnoreCase)) + 1;
                            list.Add(new object[] { o.ParentId, (long)ix, (long)(i + 1), (long)colId, (long)(i + 1), B(o.Key.Desc != null && i < o.Key.Desc.Count && o.Key.Desc[i]), 0L });
                        }
                    }
                    return list;
                });
            Add("sys.sql_modules", "object_id int; definition nvarchar(max)",
                s => s.Db.All().Where(o => o.Type == "V" || o.Type == "P" || o.Type == "FN" || o.Type == "IF" || o.Type == "TF").Select(o => new object[] { o.Id, o.Definition }));
            Add("sys.types", "name nvarchar(128); system_type_id tinyint; user_type_id int; schema_id int; max_length smallint; precision tinyint; scale tinyint; is_nullable bit; is_user_defined bit",
                s => new[] { "bit", "tinyint", "smallint", "int", "bigint", "decimal", "numeric", "money", "smallmoney", "float", "real", "date", "time", "datetime", "datetime2",
                             "smalldatetime", "datetimeoffset", "char", "varchar", "nchar", "nvarchar", "text", "ntext", "binary", "varbinary", "image", "timestamp", "uniqueidentifier", "xml", "sql_variant" }
                    .Select(n => { var t = SqlType.Parse(n); return new object[] { n, (long)TypeId(t), (long)TypeId(t), 4L, MaxLength(t), (long)t.Precision, (long)t.Scale, 1L, 0L }; }));
            Add("sys.databases", "name nvarchar(128); database_id int; compatibility_level tinyint; collation_name nvarchar(128); state int; state_desc nvarchar(60); recovery_model_desc nvarchar(60); is_read_only bit; create_date datetime",
                s => s.Server.DatabaseNames().Select((n, i) => new object[] { n, (long)(i + 5), 150L, "SQL_Latin1_General_CP1_CI_AS", 0L, "ONLINE", "SIMPLE", 0L, null }));
            Add("sys.parameters", "object_id int; name nvarchar(128); parameter_id int; system_type_id tinyint; user_type_id int; max_length smallint; is_output bit; has_default_value bit",
                s =>
                {
                    var list = new List<object[]>();
                    foreach (var o in s.Db.All().Where(o => o.Type == "P" || o.Type == "FN" || o.Type == "IF" || o.Type == "TF"))
                    {
                        CreateRoutineStmt def;
                        try { def = s.ParseRoutine(o); } catch (SqlError) { continue; }
                        for (int i = 0; i < def.Params.Count; i++)
                        {
                            var p = def.Params[i];
                            // has_default_value reports the parameter's default, while SQL Server
                            // always shows 0 for T-SQL routines and also gives scalar functions a
                            // parameter_id 0 row for the return value, which this stub leaves out.
                            list.Add(new object[] { o.Id, p.Name, (long)(i + 1), (long)TypeId(p.Type), (long)TypeId(p.Type), MaxLength(p.Type), B(p.Output), B(p.HasDefault) });
                        }
                    }
                    return list;
                });
            Add("sys.extended_properties", "class tinyint; major_id int; minor_id int; name nvarchar(128); value sql_variant", s => Array.Empty<object[]>());
            Add("sys.sequences", objCols, s => Array.Empty<object[]>());
            Add("sys.database_principals", "name nvarchar(128); principal_id int; type char(1); type_desc nvarchar(60); default_schema_name nvarchar(128)",
                s => new[] { new object[] { "dbo", 1L, "S", "SQL_USER", "dbo" } });

            Add("INFORMATION_SCHEMA.TABLES", "TABLE_CATALOG nvarchar(128); TABLE_SCHEMA nvarchar(128); TABLE_NAME nvarchar(128); TABLE_TYPE varchar(10)",
                s => s.Db.All().Where(o => o.Type == "U" || o.Type == "V").Select(o => new object[] { s.DatabaseName, o.Schema, o.Name, o.Type == "U" ? "BASE TABLE" : "VIEW" }));
            Add("INFORMATION_SCHEMA.VIEWS", "TABLE_CATALOG nvarchar(128); TABLE_SCHEMA nvarchar(128); TABLE_NAME nvarchar(128); VIEW_DEFINITION nvarchar(4000); CHECK_OPTION varchar(7); IS_UPDATABLE varchar(2)",
                s => s.Db.All().Where(o => o.Type == "V").Select(o => new object[] { s.DatabaseName, o.Schema, o.Name, o.Definition, "NONE", "NO" }));
            Add("INFORMATION_SCHEMA.COLUMNS", "TABLE_CATALOG nvarchar(128); TABLE_SCHEMA nvarchar(128); TABLE_NAME nvarchar(128); COLUMN_NAME nvarchar(128); ORDINAL_POSITION int; COLUMN_DEFAULT nvarchar(4000); IS_NULLABLE varchar(3); DATA_TYPE nvarchar(128); CHARACTER_MAXIMUM_LENGTH int; CHARACTER_OCTET_LENGTH int; NUMERIC_PRECISION tinyint; NUMERIC_SCALE int; DATETIME_PRECISION smallint; COLLATION_NAME nvarchar(128)",
                s => Columns(s).Select(x =>
                {
                    var t = x.col.Type() ?? SqlType.NVarCharMax;
                    // text, ntext and image show -1 here, where SQL Server reports 2147483647,
                    // 1073741823 and 2147483647.
                    object len = t.IsString || t.IsBinary ? (object)(long)(t.Length < 0 ? -1 : t.Length) : null;
                    object octet = t.IsString || t.IsBinary ? (object)(long)(t.Length < 0 ? -1 : (t.IsUnicode ? 2 : 1) * t.Length) : null;
                    object prec = t.IsNumeric ? (object)(long)(t.Kind == SqlKind.Int ? 10 : t.Kind == SqlKind.BigInt ? 19 : t.Kind == SqlKind.SmallInt ? 5 : t.Kind == SqlKind.TinyInt ? 3 : t.Kind == SqlKind.Float ? 53 : t.Kind == SqlKind.Real ? 24 : t.Precision) : null;
                    object scale = t.IsNumeric && t.Kind != SqlKind.Float && t.Kind != SqlKind.Real ? (object)(long)t.Scale : null;
                    object dtp = t.IsDate ? (object)(long)(t.Kind == SqlKind.Date ? 0 : t.Kind == SqlKind.DateTime ? 3 : t.Kind == SqlKind.SmallDateTime ? 0 : t.Scale) : null;
                    return new object[] { s.DatabaseName, x.table.Schema, x.table.Name, x.col.Name, (long)x.ordinal, x.col.DefaultSql, x.col.Nullable ? "YES" : "NO",
                        t.BaseName, len, octet, prec, scale, dtp, t.IsString ? "SQL_Latin1_General_CP1_CI_AS" : null };
                }));
            Add("INFORMATION_SCHEMA.SCHEMATA", "CATALOG_NAME nvarchar(128); SCHEMA_NAME nvarchar(128); SCHEMA_OWNER nvarchar(128)",
                s => { lock (s.Db.Lock) return s.Db.Schemas.Values.Select(n => new object[] { s.DatabaseName, n, "dbo" }).ToList(); });
            Add("INFORMATION_SCHEMA.ROUTINES", "ROUTINE_CATALOG nvarchar(128); ROUTINE_SCHEMA nvarchar(128); ROUTINE_NAME nvarchar(128); ROUTINE_TYPE nvarchar(20); ROUTINE_DEFINITION nvarchar(4000); SPECIFIC_NAME nvarchar(128)",
                s => s.Db.All().Where(o => o.Type == "P" || o.Type == "FN" || o.Type == "IF" || o.Type == "TF").Select(o => new object[] { s.DatabaseName, o.Schema, o.Name, o.Type == "P" ? "PROCEDURE" : "FUNCTION", o.Definition, o.Name }));
            Add("INFORMATION_SCHEMA.TABLE_CONSTRAINTS", "CONSTRAINT_CATALOG nvarchar(128); CONSTRAINT_SCHEMA nvarchar(128); CONSTRAINT_NAME nvarchar(128); TABLE_CATALOG nvarchar(128); TABLE_SCHEMA nvarchar(128); TABLE_NAME nvarchar(128); CONSTRAINT_TYPE varchar(11)",
                s => s.Db.All().Where(o => o.Type == "PK" || o.Type == "UQ" || o.Type == "F" || o.Type == "C").Select(o =>
                {
                    var t = s.Db.Find(o.ParentId);
                    string ty = o.Type == "PK" ? "PRIMARY KEY" : o.Type == "UQ" ? "UNIQUE" : o.Type == "F" ? "FOREIGN KEY" : "CHECK";
                    return new object[] { s.DatabaseName, o.Schema, o.Name, s.DatabaseName, t?.Schema, t?.Name, ty };
                }));
            Add("INFORMATION_SCHEMA.KEY_COLUMN_USAGE", "CONSTRAINT_CATALOG nvarchar(128); CONSTRAINT_SCHEMA nvarchar(128); CONSTRAINT_NAME nvarchar(128); TABLE_CATALOG nvarchar(128); TABLE_SCHEMA nvarchar(128); TABLE_NAME nvarchar(128); COLUMN_NAME nvarchar(128); ORDINAL_POSITION int",
                s =>
                {
                    var list = new List<object[]>();
                    foreach (var o in s.Db.All().Where(o => o.Type == "PK" || o.Type == "UQ" || o.Type == "F"))
                    {
                        var t = s.Db.Find(o.ParentId);
                        for (int i = 0; i < o.Key.Columns.Count; i++)
                            list.Add(new object[] { s.DatabaseName, o.Schema, o.Name, s.DatabaseName, t?.Schema, t?.Name, o.Key.Columns[i], (long)(i + 1) });
                    }
                    return list;
                });
            Add("INFORMATION_SCHEMA.PARAMETERS", "SPECIFIC_CATALOG nvarchar(128); SPECIFIC_SCHEMA nvarchar(128); SPECIFIC_NAME nvarchar(128); ORDINAL_POSITION int; PARAMETER_MODE nvarchar(10); PARAMETER_NAME nvarchar(128); DATA_TYPE nvarchar(128)",
                s =>
                {
                    var list = new List<object[]>();
                    // Table-valued functions are left out here, though SQL Server lists their
                    // parameters too.
                    foreach (var o in s.Db.All().Where(o => o.Type == "P" || o.Type == "FN"))
                    {
                        CreateRoutineStmt def;
                        try { def = s.ParseRoutine(o); } catch (SqlError) { continue; }
                        for (int i = 0; i < def.Params.Count; i++)
                            list.Add(new object[] { s.DatabaseName, o.Schema, o.Name, (long)(i + 1), def.Params[i].Output ? "INOUT" : "IN", def.Params[i].Name, def.Params[i].Type.BaseName });
                    }
                    return list;
                });
        }
    }
}
