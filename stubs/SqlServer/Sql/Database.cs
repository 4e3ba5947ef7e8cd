// A stand-in for Microsoft SQL Server: one catalog (database) kept in one SQLite file, with the T-SQL object
// catalog (schemas, tables with their declared column types, views, procedures, functions, synonyms, constraints,
// indexes) stored in two bookkeeping tables of that file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Sql
{
    public sealed class ColumnModel
    {
        public string Name { get; set; }
        public string TypeName { get; set; }
        public bool Nullable { get; set; } = true;
        public bool Identity { get; set; }
        public long Seed { get; set; } = 1;
        public long Increment { get; set; } = 1;
        public string ComputedSql { get; set; }
        public string Collation { get; set; }

        SqlType type;
        public SqlType Type() => type ??= TypeName == null ? null : SqlType.Parse(TypeName);
        public void SetType(SqlType t) { type = t; TypeName = t?.ToString(); }

        [System.Text.Json.Serialization.JsonIgnore] public string DefaultSql;     // filled from the D constraint
        [System.Text.Json.Serialization.JsonIgnore] public string DefaultName;
    }

    public sealed class TableModel
    {
        public List<ColumnModel> Columns { get; set; } = new List<ColumnModel>();

        public ColumnModel Find(string name) => Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

        public TableModel Clone()
        {
            var json = JsonSerializer.Serialize(this);
            var m = JsonSerializer.Deserialize<TableModel>(json);
            for (int i = 0; i < Columns.Count; i++) { m.Columns[i].DefaultSql = Columns[i].DefaultSql; m.Columns[i].DefaultName = Columns[i].DefaultName; }
            return m;
        }
    }

    /// <summary>Constraint / index definition kept as JSON in the catalog.</summary>
    public sealed class KeyModel
    {
        public List<string> Columns { get; set; } = new List<string>();
        public List<bool> Desc { get; set; }
        public bool Unique { get; set; }
        public string Where { get; set; }
        public string RefSchema { get; set; }
        public string RefTable { get; set; }
        public List<string> RefColumns { get; set; }
        public string Sql { get; set; }
    }

    public sealed class DbObject
    {
        public long Id;
        public long SchemaId;
        public string Schema;
        public string Name;
        public string Type;        // U V P FN IF TF SN PK UQ F D C IX
        public long ParentId;
        public string Definition;
        public string Extra;
        public string CreateDate;

        public TableModel Table;   // U (and V when known)
        public KeyModel Key;       // PK UQ F D C IX
        public object Parsed;      // cached parse of P/FN/IF/TF

        public string Key2 => (Schema + "." + Name).ToLowerInvariant();
    }

    public sealed class Database
    {
        public readonly Server Server;
        public readonly string Name;
        public readonly string Path;
        public readonly object Lock = new object();
        public readonly Dictionary<long, string> Schemas = new Dictionary<long, string>();
        public readonly Dictionary<long, DbObject> Objects = new Dictionary<long, DbObject>();
        Dictionary<string, DbObject> byName = new Dictionary<string, DbObject>();
        public int Version;   // bumped on every catalog change
        bool loaded;
        readonly HashSet<SqliteConnection> dirty = new HashSet<SqliteConnection>();

        void Touch(SqliteConnection conn) { dirty.Add(conn); Version++; }

        /// <summary>True (and forgotten) when this connection changed the catalog since the last call.</summary>
        public bool TakeDirty(SqliteConnection conn) { lock (Lock) return dirty.Remove(conn); }

        public const int DboId = 1;

        public Database(Server server, string name, string path)
        {
            Server = server;
            Name = name;
            Path = path;
        }

        public static string FileNameFor(string name)
        {
            var sb = new StringBuilder();
            // Names that differ only in characters other than letters, digits, '_' and '-' share
            // one file here, so "a b" and "a.b" both open a_b.sqlite, whereas SQL Server keeps
            // them as two databases.
            foreach (char c in name.ToLowerInvariant()) sb.Append(char.IsLetterOrDigit(c) || c == '_' || c == '-' ? c : '_');
            return sb + ".sqlite";
        }

        /// <summary>
        /// Gives the file's name, not the catalog name it came from, so DatabaseNames lists a
        /// database created as "A b" as "a_b", and also as "A b" while the server still holds it,
        /// unlike sys.databases, which shows the name once and as created.
        /// </summary>
        public static string NameFromFile(string file) => System.IO.Path.GetFileNameWithoutExtension(file);

        public SqliteConnection Open()
        {
            // Writers on one catalog wait on SQLite's single database-wide write lock, for up to
            // 60 s (busy timeout 60000 ms), instead of taking row or page locks as SQL Server
            // does.
            var conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false, DefaultTimeout = 60 }.ToString());
            conn.Open();
            SQLitePCL.raw.sqlite3_busy_timeout(conn.Handle, 60000);
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "PRAGMA journal_mode=WAL; PRAGMA foreign_keys=OFF; PRAGMA recursive_triggers=OFF;";
                c.ExecuteNonQuery();
            }
            lock (Lock)
            {
                if (!loaded)
                {
                    using (var c = conn.CreateCommand())
                    {
                        c.CommandText = @"CREATE TABLE IF NOT EXISTS ""__tsql_schemas""(schema_id INTEGER PRIMARY KEY, name TEXT NOT NULL COLLATE NOCASE UNIQUE);
CREATE TABLE IF NOT EXISTS ""__tsql_objects""(object_id INTEGER PRIMARY KEY AUTOINCREMENT, schema_id INTEGER NOT NULL, name TEXT NOT NULL COLLATE NOCASE,
  type TEXT NOT NULL, parent_id INTEGER NOT NULL DEFAULT 0, definition TEXT, extra TEXT, create_date TEXT);
INSERT OR IGNORE INTO ""__tsql_schemas""(schema_id, name) VALUES (1,'dbo'),(2,'guest'),(3,'INFORMATION_SCHEMA'),(4,'sys');
INSERT OR IGNORE INTO sqlite_sequence(name, seq) SELECT '__tsql_objects', 245575000 WHERE NOT EXISTS (SELECT 1 FROM sqlite_sequence WHERE name = '__tsql_objects');";
                        c.ExecuteNonQuery();
                    }
                    Load(conn);
                    loaded = true;
                }
            }
            return conn;
        }

        /// <summary>(Re)reads the catalog; called at first open and after a rollback.</summary>
        public void Load(SqliteConnection conn)
        {
            lock (Lock)
            {
                Schemas.Clear();
                Objects.Clear();
                using (var c = conn.CreateCommand())
                {
                    c.CommandText = "SELECT schema_id, name FROM \"__tsql_schemas\"";
                    using var r = c.ExecuteReader();
                    while (r.Read()) Schemas[r.GetInt64(0)] = r.GetString(1);
                }
                using (var c = conn.CreateCommand())
                {
                    c.CommandText = "SELECT object_id, schema_id, name, type, parent_id, definition, extra, create_date FROM \"__tsql_objects\"";
                    using var r = c.ExecuteReader();
                    while (r.Read())
                    {
                        var o = new DbObject
                        {
                            Id = r.GetInt64(0), SchemaId = r.GetInt64(1), Name = r.GetString(2), Type = r.GetString(3), ParentId = r.GetInt64(4),
                            Definition = r.IsDBNull(5) ? null : r.GetString(5), Extra = r.IsDBNull(6) ? null : r.GetString(6), CreateDate = r.IsDBNull(7) ? null : r.GetString(7)
                        };
                        Objects[o.Id] = o;
                    }
                }
                foreach (var o in Objects.Values) Hydrate(o);
                Reindex();
                Version++;
            }
        }

        void Hydrate(DbObject o)
        {
            o.Schema = Schemas.TryGetValue(o.SchemaId, out var s) ? s : "dbo";
            if (o.Type == "U") o.Table = JsonSerializer.Deserialize<TableModel>(o.Definition);
            else if (o.Type == "V" && o.Extra != null) o.Table = JsonSerializer.Deserialize<TableModel>(o.Extra);
            else if (o.Type == "PK" || o.Type == "UQ" || o.Type == "F" || o.Type == "D" || o.Type == "C" || o.Type == "IX")
                o.Key = JsonSerializer.Deserialize<KeyModel>(o.Definition);
        }

        void Reindex()
        {
            byName = new Dictionary<string, DbObject>();
            foreach (var o in Objects.Values)
                if (o.Type != "IX") byName[o.Key2] = o;
            // defaults into the column models
            foreach (var o in Objects.Values)
                if (o.Type == "D" && Objects.TryGetValue(o.ParentId, out var t) && t.Table != null)
                {
                    var col = t.Table.Find(o.Key.Columns[0]);
                    if (col != null) { col.DefaultSql = o.Key.Sql; col.DefaultName = o.Name; }
                }
        }

        // ------------------------------------------------------------ lookups
        public long? SchemaId(string name)
        {
            if (string.IsNullOrEmpty(name)) return DboId;
            lock (Lock)
                foreach (var kv in Schemas)
                    if (kv.Value.Equals(name, StringComparison.OrdinalIgnoreCase)) return kv.Key;
            return null;
        }

        public bool IsSchema(string name) => SchemaId(name) != null;

        public string SchemaName(string name)
        {
            lock (Lock)
                foreach (var kv in Schemas)
                    if (kv.Value.Equals(name, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return name;
        }

        public DbObject Find(string schema, string name)
        {
            // An unqualified name always resolves to dbo here, whereas SQL Server first looks in
            // the caller's default schema.
            if (string.IsNullOrEmpty(schema)) schema = "dbo";
            lock (Lock)
                return byName.TryGetValue((schema + "." + name).ToLowerInvariant(), out var o) ? o : null;
        }

        public DbObject Find(long id)
        {
            lock (Lock) return Objects.TryGetValue(id, out var o) ? o : null;
        }

        public List<DbObject> Children(long parentId)
        {
            lock (Lock) return Objects.Values.Where(o => o.ParentId == parentId).ToList();
        }

        public List<DbObject> All()
        {
            lock (Lock) return Objects.Values.OrderBy(o => o.Id).ToList();
        }

        /// <summary>SQLite name of a schema object: dbo objects keep their own name, others are "schema.name".</summary>
        public static string SqliteName(string schema, string name)
        {
            // A dbo table literally named "x.y" and a table y in schema x get the same SQLite name
            // here, though SQL Server keeps them apart.
            if (string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) return name;
            return schema + "." + name;
        }

        // ------------------------------------------------------------ changes (run on the caller's connection, inside its transaction)
        public long AddSchema(SqliteConnection conn, string name)
        {
            using var c = conn.CreateCommand();
            c.CommandText = "INSERT INTO \"__tsql_schemas\"(schema_id, name) VALUES ((SELECT max(schema_id) + 1 FROM \"__tsql_schemas\"), $n) RETURNING schema_id";
            c.Parameters.AddWithValue("$n", name);
            long id = (long)c.ExecuteScalar();
            lock (Lock) { Schemas[id] = name; Touch(conn); }
            return id;
        }

        public void DropSchema(SqliteConnection conn, long id)
        {
            using var c = conn.CreateCommand();
            c.CommandText = "DELETE FROM \"__tsql_schemas\" WHERE schema_id = $id";
            c.Parameters.AddWithValue("$id", id);
            c.ExecuteNonQuery();
            lock (Lock) { Schemas.Remove(id); Touch(conn); }
        }

        public DbObject AddObject(SqliteConnection conn, string schema, string name, string type, long parentId, string definition, string extra = null)
        {
            // AddObject itself does not reject a name already taken in the schema, which SQL
            // Server refuses with an error; byName, keyed by schema.name, then keeps only one of
            // the two objects.
            long sid = SchemaId(schema) ?? throw new SqlError(2760, "The specified schema name \"" + schema + "\" either does not exist or you do not have permission to use it.");
            string now = DateTime.Now.ToString(SqlType.DateTimeFormat, CultureInfo.InvariantCulture);
            using var c = conn.CreateCommand();
            c.CommandText = "INSERT INTO \"__tsql_objects\"(schema_id, name, type, parent_id, definition, extra, create_date) VALUES ($s, $n, $t, $p, $d, $e, $c) RETURNING object_id";
            c.Parameters.AddWithValue("$s", sid);
            c.Parameters.AddWithValue("$n", name);
            c.Parameters.AddWithValue("$t", type);
            c.Parameters.AddWithValue("$p", parentId);
            c.Parameters.AddWithValue("$d", (object)definition ?? DBNull.Value);
            c.Parameters.AddWithValue("$e", (object)extra ?? DBNull.Value);
            c.Parameters.AddWithValue("$c", now);
            long id = (long)c.ExecuteScalar();
            var o = new DbObject { Id = id, SchemaId = sid, Name = name, Type = type, ParentId = parentId, Definition = definition, Extra = extra, CreateDate = now };
            lock (Lock)
            {
                Hydrate(o);
                Objects[id] = o;
                Reindex();
                Touch(conn);
            }
            return o;
        }

        public void UpdateObject(SqliteConnection conn, DbObject o, string definition, string extra)
        {
            using var c = conn.CreateCommand();
            c.CommandText = "UPDATE \"__tsql_objects\" SET definition = $d, extra = $e WHERE object_id = $id";
            c.Parameters.AddWithValue("$d", (object)definition ?? DBNull.Value);
            c.Parameters.AddWithValue("$e", (object)extra ?? DBNull.Value);
            c.Parameters.AddWithValue("$id", o.Id);
            c.ExecuteNonQuery();
            lock (Lock)
            {
                o.Definition = definition;
                o.Extra = extra;
                o.Parsed = null;
                Hydrate(o);
                Reindex();
                Touch(conn);
            }
        }

        public void RemoveObject(SqliteConnection conn, DbObject o)
        {
            using var c = conn.CreateCommand();
            c.CommandText = "DELETE FROM \"__tsql_objects\" WHERE object_id = $id OR parent_id = $id";
            c.Parameters.AddWithValue("$id", o.Id);
            c.ExecuteNonQuery();
            lock (Lock)
            {
                Objects.Remove(o.Id);
                foreach (var ch in Objects.Values.Where(x => x.ParentId == o.Id).ToList()) Objects.Remove(ch.Id);
                Reindex();
                Touch(conn);
            }
        }

        public static string ToJson(object o) => JsonSerializer.Serialize(o);
    }
}
