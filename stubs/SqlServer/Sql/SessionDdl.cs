// A stand-in for Microsoft SQL Server: CREATE / ALTER / DROP of schemas, tables, views, indexes, procedures,
// functions and synonyms, kept in the catalog and mirrored as SQLite tables, views and indexes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Sql
{
    public sealed partial class Session
    {
        static string Q(string s) => Emitter.Q(s);

        (string Schema, string Name) SplitSchema(List<string> name)
        {
            string obj = name[name.Count - 1];
            string schema = name.Count >= 2 && name[name.Count - 2] != "" ? name[name.Count - 2] : (CurrentSchema ?? "dbo");
            // A one-part name always lands in dbo here, whereas SQL Server puts a one-part name in
            // the caller's default schema.
            if (name.Count < 2) schema = "dbo";
            if (!Db.IsSchema(schema)) throw new SqlError(2760, "The specified schema name \"" + schema + "\" either does not exist or you do not have permission to use it.");
            return (Db.SchemaName(schema), obj);
        }

        void ExecDdl(Stmt st, string src)
        {
            string text = src != null && st.End > st.Start ? src.Substring(st.Start, st.End - st.Start) : null;
            switch (st)
            {
                case CreateTableStmt ct: CreateTable(ct); break;
                case CreateIndexStmt ci: Atomic(() => CreateIndex(ci)); break;
                case CreateViewStmt cv: Atomic(() => CreateView(cv, text)); break;
                case CreateRoutineStmt cr: Atomic(() => CreateRoutine(cr, text)); break;
                case CreateSchemaStmt cs:
                    if (Db.IsSchema(cs.Name)) throw new SqlError(2714, "There is already an object named '" + cs.Name + "' in the database.");
                    Db.AddSchema(conn, cs.Name);
                    break;
                case CreateSynonymStmt sy:
                    {
                        var (schema, name) = SplitSchema(sy.Name);
                        if (Db.Find(schema, name) != null) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
                        string ts = sy.Target.Count >= 2 ? sy.Target[sy.Target.Count - 2] : "dbo";
                        Db.AddObject(conn, schema, name, "SN", 0, Db.SchemaName(ts) + "." + sy.Target[sy.Target.Count - 1]);
                        break;
                    }
                case AlterTableStmt at: Atomic(() => AlterTable(at)); break;
                case DropStmt d: Atomic(() => Drop(d)); break;
                case TruncateStmt tr:
                    {
                        var t = new Emitter(this).ResolveTable(tr.Table, null, true);
                        Raw("DELETE FROM " + t.Sql);
                        // Removing the sqlite_sequence row lets SQLite AUTOINCREMENT count on from
                        // the largest remaining rowid, so the next identity after truncation is 1.
                        // SQL Server's TRUNCATE TABLE restarts at the column's declared seed. A
                        // table made with IDENTITY(100,1), which SetSeed started at 99, gives 1
                        // here but 100 on SQL Server.
                        Raw("DELETE FROM " + (t.IsTemp ? "temp." : "") + "sqlite_sequence WHERE name = " + Emitter.Lit(t.Sql.Trim('"')));
                        break;
                    }
                default:
                    throw new SqlError(102, "Statement not supported by this server: " + st.GetType().Name);
            }
            Done(CurCmd.None, null);
        }

        // ------------------------------------------------------------ tables
        public TableModel ModelFromCreate(CreateTableStmt ct, out KeyModel pk, out List<KeyModel> uniques)
        {
            var m = new TableModel();
            pk = null;
            uniques = new List<KeyModel>();
            foreach (var c in ct.Columns)
            {
                var cm = new ColumnModel { Name = c.Name, Nullable = c.Nullable, Identity = c.Identity, Seed = c.Seed, Increment = c.Increment, ComputedSql = c.ComputedSql, Collation = c.Collation };
                cm.SetType(c.Type);
                cm.DefaultSql = c.DefaultSql;
                cm.DefaultName = c.DefaultName;
                m.Columns.Add(cm);
            }
            foreach (var k in ct.Constraints)
            {
                if (k.Kind == "PK")
                {
                    pk = new KeyModel { Columns = k.Columns, Unique = true };
                    foreach (var col in k.Columns) { var cm = m.Find(col); if (cm != null) cm.Nullable = false; }
                }
                else if (k.Kind == "UQ") uniques.Add(new KeyModel { Columns = k.Columns, Unique = true });
            }
            // computed columns: type from their expression
            foreach (var cm in m.Columns.Where(x => x.ComputedSql != null))
                cm.SetType(ComputedType(m, cm.ComputedSql));
            return m;
        }

        private SqlType ComputedType(TableModel m, string computedSql)
        {
            var sc = new Scope();
            sc.Sources.Add(new Source { Alias = "t", Ref = "\"t\"", Columns = m.Columns.Where(x => x.ComputedSql == null).Select(x => new ResultColumnInfo(x.Name, x.Type())).ToList() });
            return new Emitter(this).TypeOf(Parser.ParseExpression(computedSql), sc) ?? SqlType.NVarCharMax;
        }

        /// <summary>SQLite CREATE TABLE for a model: identity = INTEGER PRIMARY KEY AUTOINCREMENT, text columns case-insensitive.</summary>
        public string CreateTableSql(string qualifiedName, TableModel m, KeyModel pk, List<KeyModel> uniques)
        {
            var parts = new List<string>();
            var ident = m.Columns.FirstOrDefault(c => c.Identity);
            var em = new Emitter(this);
            foreach (var c in m.Columns)
            {
                var t = c.Type();
                var sb = new StringBuilder(Q(c.Name));
                if (c.ComputedSql != null)
                {
                    sb.Append(' ').Append(t?.SqliteDecl ?? "").Append(" GENERATED ALWAYS AS (").Append(em.Expr(Parser.ParseExpression(c.ComputedSql), null)).Append(") VIRTUAL");
                    parts.Add(sb.ToString());
                    continue;
                }
                if (c == ident)
                {
                    // Making the identity column the SQLite primary key forces its values to be
                    // unique and non-null. SQL Server does not enforce uniqueness on an identity
                    // column by itself, so explicit duplicate identity values that SQL Server
                    // accepts are rejected here.
                    sb.Append(" INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT");
                    parts.Add(sb.ToString());
                    continue;
                }
                sb.Append(' ').Append(t.SqliteDecl);
                if (!c.Nullable) sb.Append(" NOT NULL");
                // A timestamp (rowversion) column defaults to eight random bytes. SQL Server gives
                // rowversion values that increase across the database, so these values do not sort
                // in the order rows changed, as SQL Server's do.
                if (t.Kind == SqlKind.Timestamp) sb.Append(" DEFAULT (randomblob(8))");
                else if (c.DefaultSql != null) sb.Append(" DEFAULT (").Append(em.DefaultSql(c, null)).Append(')');
                if (t.IsString || t.Kind == SqlKind.UniqueIdentifier)
                {
                    bool cs = c.Collation != null && (c.Collation.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 || c.Collation.IndexOf("_BIN", StringComparison.OrdinalIgnoreCase) >= 0);
                    sb.Append(cs ? " COLLATE BINARY" : " COLLATE TSQL_CI");
                }
                parts.Add(sb.ToString());
            }
            if (pk != null && !(ident != null && pk.Columns.Count == 1 && pk.Columns[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase)))
                parts.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Columns.Select(Q)) + ")");
            foreach (var u in uniques) parts.Add("UNIQUE (" + string.Join(", ", u.Columns.Select(Q)) + ")");
            return "CREATE TABLE " + qualifiedName + " (" + string.Join(", ", parts) + ")";
        }

        void SetSeed(string sqliteTable, TableModel m, bool temp)
        {
            var ident = m.Columns.FirstOrDefault(c => c.Identity);
            if (ident == null || ident.Seed == 1) return;
            string seq = (temp ? "temp." : "") + "sqlite_sequence";
            Raw("DELETE FROM " + seq + " WHERE name = " + Emitter.Lit(sqliteTable));
            Raw("INSERT INTO " + seq + "(name, seq) VALUES (" + Emitter.Lit(sqliteTable) + ", " + (ident.Seed - 1) + ")");
        }

        void CreateTable(CreateTableStmt ct)
        {
            string obj = ct.Name[ct.Name.Count - 1];
            var model = ModelFromCreate(ct, out var pk, out var uniques);
            if (obj.StartsWith("#"))
            {
                string key = obj.ToLowerInvariant();
                if (TempTables.ContainsKey(key)) throw new SqlError(2714, "There is already an object named '" + obj + "' in the database.");
                Raw(CreateTableSql("temp." + Q(obj), model, pk, uniques));
                SetSeed(obj, model, true);
                TempTables[key] = model;
                foreach (var ix in ct.Indexes) CreateIndex(ix);
                return;
            }
            var (schema, name) = SplitSchema(ct.Name);
            if (Db.Find(schema, name) != null) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            Atomic(() =>
            {
                string sqlite = Database.SqliteName(schema, name);
                var o = Db.AddObject(conn, schema, name, "U", 0, Database.ToJson(model));
                AddConstraintObjects(o, ct.Constraints, model);
                Raw(CreateTableSql(Q(sqlite), model, pk, uniques));
                SetSeed(sqlite, model, false);
                foreach (var ix in ct.Indexes) CreateIndex(ix);
            });
        }

        void AddConstraintObjects(DbObject table, List<ConstraintDef> constraints, TableModel model)
        {
            int n = 0;
            foreach (var k in constraints)
            {
                string type = k.Kind == "FK" ? "F" : k.Kind;
                string cname = k.Name ?? (type + "__" + table.Name + "__" + (table.Id % 100000).ToString("X") + (++n));
                var key = new KeyModel { Columns = k.Columns, Unique = k.Kind == "PK" || k.Kind == "UQ", Sql = k.Sql };
                if (k.RefTable != null)
                {
                    key.RefSchema = k.RefTable.Count >= 2 ? k.RefTable[k.RefTable.Count - 2] : "dbo";
                    key.RefTable = k.RefTable[k.RefTable.Count - 1];
                    key.RefColumns = k.RefColumns;
                }
                if (type == "DEFAULT")
                {
                    type = "D";
                    var col = model.Find(k.Columns[0]) ?? throw new SqlError(1752, "Column '" + k.Columns[0] + "' in table '" + table.Name + "' is invalid for creating a default constraint.");
                    col.DefaultSql = k.Sql;
                }
                if (Db.Find(table.Schema, cname) != null) throw new SqlError(2714, "There is already an object named '" + cname + "' in the database.");
                Db.AddObject(conn, table.Schema, cname, type, table.Id, Database.ToJson(key));
            }
            foreach (var c in model.Columns.Where(c => c.DefaultSql != null))
            {
                if (constraints.Any(k => k.Kind == "DEFAULT" && k.Columns[0].Equals(c.Name, StringComparison.OrdinalIgnoreCase))) continue;
                if (Db.All().Any(o => o.Type == "D" && o.ParentId == table.Id && o.Key.Columns[0].Equals(c.Name, StringComparison.OrdinalIgnoreCase))) continue;
                string dname = c.DefaultName ?? ("DF__" + table.Name + "__" + c.Name + "__" + (table.Id % 100000).ToString("X"));
                Db.AddObject(conn, table.Schema, dname, "D", table.Id, Database.ToJson(new KeyModel { Columns = new List<string> { c.Name }, Sql = c.DefaultSql }));
            }
        }

        TableModel CurrentModel(DbObject table)
        {
            var m = table.Table.Clone();
            return m;
        }

        (KeyModel pk, List<KeyModel> uniques) Keys(DbObject table)
        {
            var ch = Db.Children(table.Id);
            var pkObj = ch.FirstOrDefault(o => o.Type == "PK");
            return (pkObj?.Key, ch.Where(o => o.Type == "UQ").Select(o => o.Key).ToList());
        }

        /// <summary>Rebuilds a SQLite table for a changed model, copying the rows of the columns both models share.</summary>
        void Rebuild(DbObject table, TableModel newModel)
        {
            string sqlite = Database.SqliteName(table.Schema, table.Name);
            string tmp = sqlite + "__rebuild";
            var (pk, uniques) = Keys(table);
            Raw(CreateTableSql(Q(tmp), newModel, pk, uniques));
            var old = table.Table;
            var common = newModel.Columns.Where(c => c.ComputedSql == null && old.Find(c.Name) != null && old.Find(c.Name).ComputedSql == null).ToList();
            if (common.Count > 0)
            {
                string cols = string.Join(", ", common.Select(c => Q(c.Name)));
                string sel = string.Join(", ", common.Select(c =>
                {
                    var ot = old.Find(c.Name).Type();
                    var nt = c.Type();
                    return ot != null && nt != null && ot.ToString() != nt.ToString() && !c.Identity ? "tsql_cast(" + Q(c.Name) + ", " + Emitter.Lit(nt.ToString()) + ")" : Q(c.Name);
                }));
                Raw("INSERT INTO " + Q(tmp) + " (" + cols + ") SELECT " + sel + " FROM " + Q(sqlite));
            }
            Raw("DROP TABLE " + Q(sqlite));
            Raw("ALTER TABLE " + Q(tmp) + " RENAME TO " + Q(sqlite));
            Db.UpdateObject(conn, table, Database.ToJson(newModel), null);
            foreach (var ix in Db.Children(table.Id).Where(o => o.Type == "IX"))
                Raw(IndexSql(ix.Name, Q(sqlite), sqlite, ix.Key, false));
        }

        void AlterTable(AlterTableStmt at)
        {
            var tr = new Emitter(this).ResolveTable(at.Table, null, true);
            if (tr.Object == null || tr.Object.Type != "U") throw new SqlError(4902, "Cannot find the object \"" + string.Join(".", at.Table) + "\" because it does not exist or you do not have permissions.");
            var table = tr.Object;
            var model = CurrentModel(table);
            bool rebuild = false;
            foreach (var c in at.AddColumns)
            {
                if (model.Find(c.Name) != null) throw new SqlError(2705, "Column names in each table must be unique. Column name '" + c.Name + "' in table '" + table.Name + "' is specified more than once.");
                var cm = new ColumnModel { Name = c.Name, Nullable = c.Nullable, Identity = c.Identity, Seed = c.Seed, Increment = c.Increment, ComputedSql = c.ComputedSql, Collation = c.Collation };
                cm.SetType(c.Type ?? (c.ComputedSql != null ? ComputedType(model, c.ComputedSql) : SqlType.NVarCharMax));
                cm.DefaultSql = c.DefaultSql;
                cm.DefaultName = c.DefaultName;
                model.Columns.Add(cm);
                rebuild = true;
            }
            if (at.AddConstraints.Count > 0)
            {
                foreach (var k in at.AddConstraints)
                    if (k.Kind == "PK" || k.Kind == "UQ" || k.Kind == "DEFAULT") rebuild = true;
                AddConstraintObjects(table, at.AddConstraints, model);
            }
            if (at.AddColumns.Count > 0) AddConstraintObjects(table, new List<ConstraintDef>(), model);
            if (at.AlterColumn != null)
            {
                var cm = model.Find(at.AlterColumn.Name) ?? throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + at.AlterColumn.Name + "' does not exist in table '" + table.Name + "'.");
                cm.SetType(at.AlterColumn.Type);
                cm.Nullable = at.AlterColumn.Nullable;
                if (at.AlterColumn.Collation != null) cm.Collation = at.AlterColumn.Collation;
                rebuild = true;
            }
            foreach (var dc in at.DropColumns)
            {
                var cm = model.Find(dc);
                if (cm == null) { if (at.IfExistsDrop) continue; throw new SqlError(4924, "ALTER TABLE DROP COLUMN failed because column '" + dc + "' does not exist in table '" + table.Name + "'."); }
                model.Columns.Remove(cm);
                foreach (var d in Db.Children(table.Id).Where(o => o.Type == "D" && o.Key.Columns[0].Equals(dc, StringComparison.OrdinalIgnoreCase))) Db.RemoveObject(conn, d);
                rebuild = true;
            }
            foreach (var name in at.DropConstraints)
            {
                var k = Db.Children(table.Id).FirstOrDefault(o => o.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (k == null) { if (at.IfExistsDrop) continue; throw new SqlError(3728, "'" + name + "' is not a constraint."); }
                Db.RemoveObject(conn, k);
                if (k.Type == "D") { var cm = model.Find(k.Key.Columns[0]); if (cm != null) { cm.DefaultSql = null; cm.DefaultName = null; } }
                if (k.Type == "PK" || k.Type == "UQ" || k.Type == "D") rebuild = true;
            }
            // defaults come from D objects: refresh the model's defaults before rebuilding
            foreach (var d in Db.Children(table.Id).Where(o => o.Type == "D"))
            {
                var cm = model.Find(d.Key.Columns[0]);
                if (cm != null) { cm.DefaultSql = d.Key.Sql; cm.DefaultName = d.Name; }
            }
            if (rebuild) Rebuild(table, model);
            else Db.UpdateObject(conn, table, Database.ToJson(model), null);
        }

        // ------------------------------------------------------------ indexes, views, routines
        string IndexSql(string ixName, string tableSql, string tableKey, KeyModel k, bool temp)
        {
            string name = (temp ? "temp." : "") + Q(tableKey + "." + ixName);
            string where = k.Where != null ? " WHERE " + new Emitter(this).Expr(Parser.ParseExpression(k.Where), null) : "";
            return "CREATE " + (k.Unique ? "UNIQUE " : "") + "INDEX " + name + " ON " + Q(tableKey) + " (" +
                   string.Join(", ", k.Columns.Select((c, i) => Q(c) + (k.Desc != null && i < k.Desc.Count && k.Desc[i] ? " DESC" : ""))) + ")" + where;
        }

        void CreateIndex(CreateIndexStmt ci)
        {
            var k = new KeyModel { Columns = ci.Columns.Select(c => c.Column).ToList(), Desc = ci.Columns.Select(c => c.Desc).ToList(), Unique = ci.Unique, Where = ci.WhereSql };
            string obj = ci.Table[ci.Table.Count - 1];
            if (obj.StartsWith("#"))
            {
                Raw(IndexSql(ci.Name, Q(obj), obj, k, true));
                return;
            }
            var tr = new Emitter(this).ResolveTable(ci.Table, null, true);
            if (tr.Object == null || tr.Object.Type != "U") throw new SqlError(1088, "Cannot find the object \"" + string.Join(".", ci.Table) + "\" because it does not exist or you do not have permissions.");
            if (Db.Children(tr.Object.Id).Any(o => o.Type == "IX" && o.Name.Equals(ci.Name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(1913, "The operation failed because an index or statistics with name '" + ci.Name + "' already exists on table '" + tr.Object.Schema + "." + tr.Object.Name + "'.");
            string sqlite = Database.SqliteName(tr.Object.Schema, tr.Object.Name);
            Raw(IndexSql(ci.Name, Q(sqlite), sqlite, k, false));
            Db.AddObject(conn, tr.Object.Schema, ci.Name, "IX", tr.Object.Id, Database.ToJson(k));
        }

        void CreateView(CreateViewStmt cv, string text)
        {
            var (schema, name) = SplitSchema(cv.Name);
            var existing = Db.Find(schema, name);
            if (existing != null && (!cv.OrAlter || existing.Type != "V")) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            if (cv.Columns != null) Emitter.RenameItems(cv.Query, cv.Columns);
            var em = new Emitter(this);
            var infos = new List<ResultColumnInfo>();
            string saveSchema = CurrentSchema;
            CurrentSchema = schema;
            string sql;
            try { sql = em.Select(cv.Query, null, infos); }
            finally { CurrentSchema = saveSchema; }
            if (em.Params.Count > 0) throw new SqlError(1087, "Variables are not allowed in a view definition.");
            string sqlite = Database.SqliteName(schema, name);
            string extra = null;
            if (!em.ColumnsUnknown)
            {
                var m = new TableModel();
                foreach (var c in infos) { var cm = new ColumnModel { Name = c.Name }; cm.SetType(c.Type); m.Columns.Add(cm); }
                if (m.Columns.All(c => c.TypeName != null)) extra = Database.ToJson(m);
                else extra = Database.ToJson(new TableModel { Columns = m.Columns.Select(c => { c.TypeName ??= null; return c; }).ToList() });
            }
            if (existing != null) Raw("DROP VIEW IF EXISTS " + Q(sqlite));
            Raw("CREATE VIEW " + Q(sqlite) + " AS " + sql);
            if (existing != null) Db.UpdateObject(conn, existing, text, extra);
            else Db.AddObject(conn, schema, name, "V", 0, text, extra);
        }

        void CreateRoutine(CreateRoutineStmt cr, string text)
        {
            var (schema, name) = SplitSchema(cr.Name);
            var existing = Db.Find(schema, name);
            bool isProc = cr.Kind == "P";
            if (existing != null)
            {
                bool sameKind = isProc ? existing.Type == "P" : (existing.Type == "FN" || existing.Type == "IF" || existing.Type == "TF");
                if (!cr.OrAlter || !sameKind) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
                if (existing.Type != cr.Kind) { Db.RemoveObject(conn, existing); existing = null; }
            }
            else if (cr.OrAlter && text != null && text.TrimStart().StartsWith("ALTER", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(208, "Invalid object name '" + schema + "." + name + "'.");
            // the catalog keeps a CREATE statement
            string def = text;
            if (def != null && def.TrimStart().StartsWith("ALTER", StringComparison.OrdinalIgnoreCase))
            {
                int i = def.IndexOf("ALTER", StringComparison.OrdinalIgnoreCase);
                def = def.Substring(0, i) + "CREATE" + def.Substring(i + 5);
            }
            if (existing != null) Db.UpdateObject(conn, existing, def, null);
            else Db.AddObject(conn, schema, name, cr.Kind, 0, def);
        }

        void Drop(DropStmt d)
        {
            foreach (var name in d.Names)
            {
                string obj = name[name.Count - 1];
                switch (d.ObjectType)
                {
                    case "TABLE":
                        {
                            if (obj.StartsWith("#"))
                            {
                                if (!TempTables.Remove(obj.ToLowerInvariant())) { if (d.IfExists) continue; throw new SqlError(3701, "Cannot drop the table '" + obj + "', because it does not exist or you do not have permission."); }
                                Raw("DROP TABLE IF EXISTS temp." + Q(obj));
                                continue;
                            }
                            var o = FindForDrop(name, "U", d.IfExists, "table");
                            if (o == null) continue;
                            Raw("DROP TABLE IF EXISTS " + Q(Database.SqliteName(o.Schema, o.Name)));
                            Db.RemoveObject(conn, o);
                            continue;
                        }
                    case "VIEW":
                        {
                            var o = FindForDrop(name, "V", d.IfExists, "view");
                            if (o == null) continue;
                            Raw("DROP VIEW IF EXISTS " + Q(Database.SqliteName(o.Schema, o.Name)));
                            Db.RemoveObject(conn, o);
                            continue;
                        }
                    case "PROCEDURE":
                        {
                            var o = FindForDrop(name, "P", d.IfExists, "procedure");
                            if (o != null) Db.RemoveObject(conn, o);
                            continue;
                        }
                    case "FUNCTION":
                        {
                            var o = FindForDrop(name, "FN", d.IfExists, "function");
                            if (o != null) Db.RemoveObject(conn, o);
                            continue;
                        }
                    case "SYNONYM":
                        {
                            var o = FindForDrop(name, "SN", d.IfExists, "synonym");
                            if (o != null) Db.RemoveObject(conn, o);
                            continue;
                        }
                    case "SCHEMA":
                        {
                            var id = Db.SchemaId(obj);
                            if (id == null) { if (d.IfExists) continue; throw new SqlError(15151, "Cannot drop the schema '" + obj + "', because it does not exist or you do not have permission."); }
                            if (Db.All().Any(o => o.SchemaId == id)) throw new SqlError(3729, "Cannot drop schema '" + obj + "' because it is being referenced by objects.");
                            Db.DropSchema(conn, id.Value);
                            continue;
                        }
                    case "INDEX":
                        {
                            List<string> tableName = d.OnTable ?? name.Take(name.Count - 1).ToList();
                            var tr = new Emitter(this).ResolveTable(tableName, null);
                            var ix = tr.Object == null ? null : Db.Children(tr.Object.Id).FirstOrDefault(o => o.Type == "IX" && o.Name.Equals(obj, StringComparison.OrdinalIgnoreCase));
                            if (ix == null) { if (d.IfExists) continue; throw new SqlError(3701, "Cannot drop the index '" + string.Join(".", tableName) + "." + obj + "', because it does not exist or you do not have permission."); }
                            Raw("DROP INDEX IF EXISTS " + Q(Database.SqliteName(tr.Object.Schema, tr.Object.Name) + "." + ix.Name));
                            Db.RemoveObject(conn, ix);
                            continue;
                        }
                    default:
                        // DROP TRIGGER, DROP TYPE, DROP STATISTICS and the other kinds that reach
                        // this branch succeed without doing anything, even for an object that does
                        // not exist. SQL Server raises an error for a missing object unless IF
                        // EXISTS is given.
                        continue;   // TRIGGER, TYPE, STATISTICS, ...: nothing kept
                }
            }
        }

        DbObject FindForDrop(List<string> name, string type, bool ifExists, string what)
        {
            // As in SplitSchema, a one-part name is looked up in dbo rather than in the caller's
            // default schema as SQL Server does.
            string schema = name.Count >= 2 ? name[name.Count - 2] : "dbo";
            var o = Db.Find(schema, name[name.Count - 1]);
            bool ok = o != null && (o.Type == type || (type == "FN" && (o.Type == "IF" || o.Type == "TF")));
            if (!ok)
            {
                if (ifExists) return null;
                throw new SqlError(3701, "Cannot drop the " + what + " '" + string.Join(".", name) + "', because it does not exist or you do not have permission.");
            }
            return o;
        }

        void Rename(string objName, string newName, string type)
        {
            var parts = SplitName(objName);
            if (type != null && type.Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
            {
                var tr = new Emitter(this).ResolveTable(parts.Take(parts.Count - 1).ToList(), null, true);
                var table = tr.Object;
                var model = CurrentModel(table);
                var cm = model.Find(parts[parts.Count - 1]) ?? throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                string oldName = cm.Name;
                Atomic(() =>
                {
                    Raw("ALTER TABLE " + tr.Sql + " RENAME COLUMN " + Q(oldName) + " TO " + Q(newName));
                    cm.Name = newName;
                    Db.UpdateObject(conn, table, Database.ToJson(model), null);
                });
                return;
            }
            var o = Db.Find(parts.Count >= 2 ? parts[parts.Count - 2] : "dbo", parts[parts.Count - 1]) ?? throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype is wrong.");
            Atomic(() =>
            {
                if (o.Type == "U") Raw("ALTER TABLE " + Q(Database.SqliteName(o.Schema, o.Name)) + " RENAME TO " + Q(Database.SqliteName(o.Schema, newName)));
                using var c = conn.CreateCommand();
                c.CommandText = "UPDATE \"__tsql_objects\" SET name = $n WHERE object_id = $id";
                c.Parameters.AddWithValue("$n", newName);
                c.Parameters.AddWithValue("$id", o.Id);
                c.ExecuteNonQuery();
                Db.Load(conn);
            });
        }
    }
}
