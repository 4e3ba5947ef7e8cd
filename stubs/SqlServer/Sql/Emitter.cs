// A stand-in for Microsoft SQL Server: turns parsed T-SQL into SQLite SQL and infers the T-SQL type of each
// result column (from declared column types, CAST/CONVERT, literals, variables and functions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn.Sql
{
    /// <summary>
    /// Turns parsed T-SQL queries into SQLite SQL and records each result column's inferred type.
    /// An APPLY source is read through scalar subqueries with LIMIT 1 (see ColumnSql), so each left
    /// row sees only the first row the right side produces. SQL Server instead gives one output row
    /// for each row that CROSS APPLY or OUTER APPLY returns.
    /// </summary>
    public sealed class Source
    {
        public string Alias;                 // name the query uses for it
        public string Ref;                   // quoted SQLite reference
        public List<ResultColumnInfo> Columns;   // null when unknown
        public string TableSql;              // quoted SQLite table name (named tables only)
        public string ApplySql;              // APPLY source read through scalar subqueries
        public string ColumnSql(string col) => ApplySql != null ? "(SELECT " + Emitter.Q(col) + " FROM (" + ApplySql + ") LIMIT 1)" : Ref + "." + Emitter.Q(col);
    }

    public sealed class ResultColumnInfo
    {
        public string Name;
        public SqlType Type;
        public bool Identity;
        public ResultColumnInfo(string name, SqlType type, bool identity = false) { Name = name; Type = type; Identity = identity; }
    }

    public sealed class Scope
    {
        public Scope Parent;
        public readonly List<Source> Sources = new List<Source>();
        public Dictionary<string, List<ResultColumnInfo>> Ctes;

        public List<ResultColumnInfo> FindCte(string name, out bool found)
        {
            for (var s = this; s != null; s = s.Parent)
                if (s.Ctes != null && s.Ctes.TryGetValue(name.ToLowerInvariant(), out var c)) { found = true; return c; }
            found = false;
            return null;
        }
    }

    /// <summary>A resolved table reference.</summary>
    public sealed class TableRef
    {
        public string Sql;                  // quoted SQLite name
        public string DefaultAlias;         // alias to give it when the query gives none (non-dbo tables)
        public string Name;                 // object name
        public TableModel Model;            // declared columns (tables, known views, temp tables)
        public DbObject Object;
        public bool IsTemp, IsSystem, IsView;
        public List<ResultColumnInfo> Columns => Model?.Columns.Select(c => new ResultColumnInfo(c.Name, c.Type(), c.Identity)).ToList();
    }

    public sealed partial class Emitter
    {
        readonly Session s;
        public readonly HashSet<string> Params = new HashSet<string>(StringComparer.Ordinal);
        public readonly HashSet<string> SysTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public bool ColumnsUnknown;
        public Dictionary<string, Expr> VarSubst;                 // inline TVF parameters
        public Dictionary<string, Dictionary<string, Expr>> RowSubst;   // MERGE source row: alias -> column -> value
        bool returning;                                           // OUTPUT -> RETURNING: INSERTED.x / DELETED.x -> x

        public Emitter(Session session) { s = session; }

        public static string Q(string id) => "\"" + (id ?? "").Replace("\"", "\"\"") + "\"";
        public static string Lit(string v) => "'" + v.Replace("'", "''") + "'";

        // ------------------------------------------------------------ names
        public TableRef ResolveTable(List<string> name, Scope sc, bool mustExist = false)
        {
            string obj = name[name.Count - 1];
            if (name.Count == 1)
            {
                if (obj.StartsWith("@"))
                {
                    var tv = s.GetTableVariable(obj);
                    return new TableRef { Sql = Q(tv.SqliteName), Name = obj, Model = tv.Model, IsTemp = true, DefaultAlias = obj };
                }
                if (obj.StartsWith("#"))
                {
                    s.TempTables.TryGetValue(obj.ToLowerInvariant(), out var tm);
                    return new TableRef { Sql = Q(obj), Name = obj, Model = tm, IsTemp = true };
                }
                if (sc != null)
                {
                    var cte = sc.FindCte(obj, out bool found);
                    if (found)
                        return new TableRef { Sql = Q(obj), Name = obj, Model = cte == null ? null : new TableModel { Columns = cte.Select(c => { var m = new ColumnModel { Name = c.Name }; m.SetType(c.Type); return m; }).ToList() } };
                }
            }
            string schema = name.Count >= 2 ? name[name.Count - 2] : "dbo";
            if (schema == "") schema = "dbo";
            if (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
            {
                var sv = SystemViews.Get(schema, obj);
                if (sv != null)
                {
                    SysTables.Add(sv.Key);
                    return new TableRef { Sql = Q(sv.Key), Name = obj, Model = sv.Model, IsSystem = true, DefaultAlias = obj };
                }
            }
            var db = s.Db;
            var o = db.Find(schema, obj);
            if (o == null && name.Count == 1)
            {
                // unqualified names resolve in dbo; procedures' own schema is tried next
                if (s.CurrentSchema != null && !s.CurrentSchema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) o = db.Find(s.CurrentSchema, obj);
            }
            if (o != null && o.Type == "SN")
            {
                var target = o.Definition.Split('.');
                o = db.Find(target[0], target[1]) ?? throw new SqlError(5313, "Synonym '" + o.Schema + "." + o.Name + "' refers to an invalid object.");
            }
            if (o == null)
            {
                if (mustExist) throw new SqlError(208, "Invalid object name '" + string.Join(".", name) + "'.");
                string sq = Database.SqliteName(schema, obj);
                return new TableRef { Sql = Q(sq), Name = obj, DefaultAlias = sq == obj ? null : obj };
            }
            string sqlite = Database.SqliteName(o.Schema, o.Name);
            return new TableRef
            {
                Sql = Q(sqlite), Name = o.Name, Object = o, Model = o.Table, IsView = o.Type == "V",
                DefaultAlias = sqlite.Equals(obj, StringComparison.OrdinalIgnoreCase) ? null : obj
            };
        }

        // ------------------------------------------------------------ SELECT
        public string Select(SelectStmt st, Scope outer, List<ResultColumnInfo> cols = null)
        {
            var sc = new Scope { Parent = outer };
            var sb = new StringBuilder();
            if (st.Ctes != null && st.Ctes.Count > 0) sb.Append(Ctes(st.Ctes, sc)).Append(' ');
            var body = st.Body;
            sb.Append(Query(body, sc, cols, false, out var coreScope));
            if (st.OrderBy != null && st.OrderBy.Count > 0)
                sb.Append(" ORDER BY ").Append(string.Join(", ", st.OrderBy.Select(o => Expr(o.E, coreScope ?? sc) + (o.Desc ? " DESC" : ""))));
            if (st.Offset != null)
                sb.Append(" LIMIT ").Append(st.Fetch != null ? Expr(st.Fetch, sc) : "-1").Append(" OFFSET ").Append(Expr(st.Offset, sc));
            else if (body is SelectCore core && core.Top != null)
                sb.Append(" LIMIT ").Append(Expr(core.Top, sc));
            return sb.ToString();
        }

        string Ctes(List<Cte> ctes, Scope sc)
        {
            sc.Ctes = new Dictionary<string, List<ResultColumnInfo>>();
            var parts = new List<string>();
            foreach (var c in ctes)
            {
                sc.Ctes[c.Name.ToLowerInvariant()] = null;   // visible to itself (recursive) with unknown columns
                if (c.Columns != null) RenameItems(c.Query, c.Columns);
                var cols = new List<ResultColumnInfo>();
                var saveUnknown = ColumnsUnknown;
                ColumnsUnknown = false;
                string sql = Select(c.Query, sc, cols);
                bool unknown = ColumnsUnknown;
                ColumnsUnknown = saveUnknown;
                sc.Ctes[c.Name.ToLowerInvariant()] = unknown ? null : cols;
                parts.Add(Q(c.Name) + (c.Columns != null ? "(" + string.Join(", ", c.Columns.Select(Q)) + ")" : "") + " AS (" + sql + ")");
            }
            return "WITH RECURSIVE " + string.Join(", ", parts);
        }

        /// <summary>Gives the first SELECT's items the names of a column alias list (CTE / derived table).</summary>
        public static void RenameItems(SelectStmt st, List<string> names)
        {
            var q = st.Body;
            while (true)
            {
                if (q is SetOpQuery so) q = so.L;
                else if (q is ParenQuery pq) q = pq.Inner.Body;
                else break;
            }
            if (q is SelectCore core && !core.Items.Any(i => i.E is StarExpr))
                for (int i = 0; i < core.Items.Count && i < names.Count; i++) core.Items[i].Alias = names[i];
        }

        string Query(QueryExpr q, Scope sc, List<ResultColumnInfo> cols, bool wrapTop, out Scope coreScope)
        {
            coreScope = null;
            switch (q)
            {
                case SetOpQuery so:
                    {
                        string l = Query(so.L, sc, cols, true, out _);
                        // SQL Server types each column of a UNION, EXCEPT or INTERSECT by data
                        // type precedence across all operands. Here the result columns are typed
                        // from the left operand alone, because the right one gets no column list.
                        string r = Query(so.R, sc, null, true, out _);
                        return l + " " + so.Op + " " + r;
                    }
                case ParenQuery pq:
                    return "SELECT * FROM (" + Select(pq.Inner, sc, cols) + ")";
                case SelectCore core:
                    return Core(core, sc, cols, wrapTop, out coreScope);
            }
            throw new SqlError(102, "Unsupported query form.");
        }

        string Core(SelectCore core, Scope outer, List<ResultColumnInfo> cols, bool wrapTop, out Scope coreScope)
        {
            var sc = new Scope { Parent = outer };
            coreScope = sc;
            var sb = new StringBuilder("SELECT ");
            if (core.Distinct) sb.Append("DISTINCT ");
            string from = core.From.Count > 0 ? Sources(core.From, sc) : null;
            var items = new List<string>();
            foreach (var it in core.Items)
            {
                if (it.E is StarExpr star)
                {
                    var expanded = ExpandStar(star, sc);
                    if (expanded == null)
                    {
                        items.Add(star.Qualifier == null ? "*" : QualifierRef(star.Qualifier, sc) + ".*");
                        ColumnsUnknown = true;
                        continue;
                    }
                    foreach (var (sql, col) in expanded)
                    {
                        items.Add(sql + " AS " + Q(col.Name));
                        cols?.Add(col);
                    }
                    continue;
                }
                string name = it.Alias ?? (it.E is ColumnExpr ce ? ce.Name : "");
                items.Add(Expr(it.E, sc) + " AS " + Q(name));
                if (cols != null)
                {
                    var t = TypeOf(it.E, sc);
                    bool ident = it.Alias == null && it.E is ColumnExpr && IsIdentityColumn((ColumnExpr)it.E, sc);
                    cols.Add(new ResultColumnInfo(name, t, ident));
                }
            }
            sb.Append(string.Join(", ", items));
            if (from != null) sb.Append(" FROM ").Append(from);
            if (core.Where != null) sb.Append(" WHERE ").Append(Expr(core.Where, sc));
            if (core.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", core.GroupBy.Select(g => Expr(g, sc))));
            if (core.Having != null) sb.Append(" HAVING ").Append(Expr(core.Having, sc));
            string sql2 = sb.ToString();
            if (wrapTop && core.Top != null) sql2 = "SELECT * FROM (" + sql2 + " LIMIT " + Expr(core.Top, sc) + ")";
            return sql2;
        }

        bool IsIdentityColumn(ColumnExpr ce, Scope sc)
        {
            var src = FindColumnSource(ce, sc, out var col);
            return col != null && col.Identity;
        }

        string QualifierRef(List<string> qual, Scope sc)
        {
            var src = FindSource(qual[qual.Count - 1], sc, false);
            return src != null ? src.Ref : Q(qual[qual.Count - 1]);
        }

        List<(string, ResultColumnInfo)> ExpandStar(StarExpr star, Scope sc)
        {
            var result = new List<(string, ResultColumnInfo)>();
            IEnumerable<Source> srcs = sc.Sources;
            if (star.Qualifier != null)
            {
                var src = FindSource(star.Qualifier[star.Qualifier.Count - 1], sc, false);
                if (src == null) return null;
                srcs = new[] { src };
            }
            foreach (var src in srcs)
            {
                if (src.Columns == null) return null;
                foreach (var c in src.Columns) result.Add((src.ColumnSql(c.Name), c));
            }
            return result;
        }

        Source FindSource(string alias, Scope sc, bool searchParents = true)
        {
            for (var x = sc; x != null; x = searchParents ? x.Parent : null)
            {
                foreach (var src in x.Sources)
                    if (src.Alias != null && src.Alias.Equals(alias, StringComparison.OrdinalIgnoreCase)) return src;
                if (!searchParents) break;
            }
            return null;
        }

        Source FindColumnSource(ColumnExpr ce, Scope sc, out ResultColumnInfo col)
        {
            col = null;
            string name = ce.Name;
            if (ce.Parts.Count >= 2)
            {
                var src = FindSource(ce.Parts[ce.Parts.Count - 2], sc);
                if (src?.Columns != null) col = src.Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                return src;
            }
            for (var x = sc; x != null; x = x.Parent)
            {
                foreach (var src in x.Sources)
                {
                    if (src.Columns == null) continue;
                    var c = src.Columns.FirstOrDefault(cc => cc.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (c != null) { col = c; return src; }
                }
            }
            return null;
        }

        public string Sources(List<TableSource> from, Scope sc) => string.Join(", ", from.Select(f => SourceSql(f, sc)));

        string SourceSql(TableSource ts, Scope sc)
        {
            switch (ts)
            {
                case NamedTable nt:
                    {
                        var tr = ResolveTable(nt.Name, sc);
                        string alias = ts.Alias ?? tr.DefaultAlias;
                        string refName = alias ?? tr.Sql.Trim('"').Replace("\"\"", "\"");
                        sc.Sources.Add(new Source { Alias = alias ?? tr.Name, Ref = alias != null ? Q(alias) : tr.Sql, Columns = tr.Columns, TableSql = tr.Sql });
                        return tr.Sql + (alias != null ? " AS " + Q(alias) : "");
                    }
                case DerivedTable dt:
                    {
                        // SQL Server renames every output column from a derived table's column
                        // alias list. RenameItems skips a first SELECT that contains a star item,
                        // and the emitted derived table carries no column list. So for a query
                        // such as (SELECT * FROM t) AS d(a, b), the aliases are lost.
                        if (dt.ColumnAliases != null) RenameItems(dt.Query, dt.ColumnAliases);
                        var cols = new List<ResultColumnInfo>();
                        var save = ColumnsUnknown;
                        ColumnsUnknown = false;
                        string sql = Select(dt.Query, sc.Parent, cols);
                        bool unknown = ColumnsUnknown;
                        ColumnsUnknown = save;
                        string alias = ts.Alias ?? "__derived" + sc.Sources.Count;
                        sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = unknown ? null : cols });
                        return "(" + sql + ") AS " + Q(alias);
                    }
                case ValuesTable vt:
                    {
                        string alias = ts.Alias ?? "__values" + sc.Sources.Count;
                        int n = vt.Rows[0].Count;
                        var names = Enumerable.Range(0, n).Select(i => vt.ColumnAliases != null && i < vt.ColumnAliases.Count ? vt.ColumnAliases[i] : "column" + (i + 1)).ToList();
                        var cols = new List<ResultColumnInfo>();
                        for (int i = 0; i < n; i++)
                        {
                            SqlType t = null;
                            // SQL Server types each VALUES column by data type precedence across
                            // all rows. This takes the type of the first row whose value has a
                            // known type. So in VALUES (1), (2.5), the column is typed from 1
                            // alone.
                            foreach (var r in vt.Rows) { t = TypeOf(r[i], sc.Parent); if (t != null) break; }
                            cols.Add(new ResultColumnInfo(names[i], t));
                        }
                        string rows = string.Join(", ", vt.Rows.Select(r => "(" + string.Join(", ", r.Select(e => Expr(e, sc.Parent))) + ")"));
                        string sql = "SELECT " + string.Join(", ", names.Select((nm, i) => Q("column" + (i + 1)) + " AS " + Q(nm))) + " FROM (VALUES " + rows + ")";
                        sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = cols });
                        return "(" + sql + ") AS " + Q(alias);
                    }
                case FuncTable ft:
                    return FuncTableSql(ft, sc);
                case JoinSource js:
                    {
                        if (js.Type == "CROSS APPLY" || js.Type == "OUTER APPLY")
                            return ApplySql(js, sc);
                        string l = SourceSql(js.L, sc);
                        string r = SourceSql(js.R, sc);
                        string type = js.Type == "INNER" ? "INNER JOIN" : js.Type == "CROSS" ? "CROSS JOIN" : js.Type + " OUTER JOIN";
                        return l + " " + type + " " + r + (js.On != null ? " ON " + Expr(js.On, sc) : "");
                    }
            }
            throw new SqlError(102, "Unsupported table source.");
        }

        string ApplySql(JoinSource js, Scope sc)
        {
            // the applied rows are read through scalar subqueries (first row), correlated to the left side
            string l = SourceSql(js.L, sc);
            string alias = js.R.Alias ?? "__apply" + sc.Sources.Count;
            string innerSql;
            List<ResultColumnInfo> cols;
            if (js.R is DerivedTable d2)
            {
                if (d2.ColumnAliases != null) RenameItems(d2.Query, d2.ColumnAliases);
                cols = new List<ResultColumnInfo>();
                var save = ColumnsUnknown;
                innerSql = Select(d2.Query, sc, cols);
                if (ColumnsUnknown) cols = null;
                ColumnsUnknown = save;
            }
            else
            {
                var tmp = new Scope { Parent = sc };
                string src = SourceSql(js.R, tmp);
                innerSql = "SELECT * FROM " + src;
                cols = tmp.Sources[0].Columns;
            }
            // SQL Server accepts APPLY over any right side. Here, a right side whose columns
            // cannot be inferred (for example a star over a source with unknown columns) raises
            // error 102 instead.
            if (cols == null) throw new SqlError(102, "CROSS APPLY / OUTER APPLY over a source with unknown columns is not supported by this server.");
            sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = cols, ApplySql = innerSql });
            if (js.Type == "CROSS APPLY") return l + " INNER JOIN (SELECT 1) AS " + Q(alias + "__x") + " ON EXISTS (" + innerSql + ")";
            return l;
        }

        string FuncTableSql(FuncTable ft, Scope sc)
        {
            string fname = ft.Name[ft.Name.Count - 1].ToUpperInvariant();
            string alias = ft.Alias ?? fname.ToLowerInvariant();
            if (ft.Name.Count == 1 && fname == "OPENJSON")
            {
                string json = Expr(ft.Args[0], sc.Parent);
                string src = ft.Args.Count > 1 ? "json_each(" + json + ", " + Expr(ft.Args[1], sc.Parent) + ")" : "json_each(" + json + ")";
                List<ResultColumnInfo> cols;
                string sql;
                if (ft.OpenJsonWith == null)
                {
                    sql = "SELECT CAST(\"key\" AS TEXT) AS \"key\", CASE WHEN \"type\" IN ('true','false') THEN \"type\" ELSE \"value\" END AS \"value\", " +
                          "CASE \"type\" WHEN 'null' THEN 0 WHEN 'text' THEN 1 WHEN 'integer' THEN 2 WHEN 'real' THEN 2 WHEN 'true' THEN 3 WHEN 'false' THEN 3 WHEN 'array' THEN 4 ELSE 5 END AS \"type\" FROM " + src;
                    cols = new List<ResultColumnInfo> { new ResultColumnInfo("key", SqlType.NVarChar(4000)), new ResultColumnInfo("value", SqlType.NVarCharMax), new ResultColumnInfo("type", new SqlType(SqlKind.TinyInt)) };
                }
                else
                {
                    var items = new List<string>();
                    cols = new List<ResultColumnInfo>();
                    foreach (var (name, type, path, asJson) in ft.OpenJsonWith)
                    {
                        string p = path ?? "$." + name;
                        string v = p.Trim() == "$" ? "\"value\"" : "json_extract(\"value\", " + Lit(JsonPath(p)) + ")";
                        items.Add("tsql_cast(" + v + ", " + Lit(type.ToString()) + ") AS " + Q(name));
                        cols.Add(new ResultColumnInfo(name, type));
                    }
                    sql = "SELECT " + string.Join(", ", items) + " FROM " + src;
                }
                sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = cols });
                return "(" + sql + ") AS " + Q(alias);
            }
            if (ft.Name.Count == 1 && fname == "STRING_SPLIT")
            {
                string sql = "SELECT \"value\" AS \"value\" FROM json_each(tsql_split_json(" + Expr(ft.Args[0], sc.Parent) + ", " + Expr(ft.Args[1], sc.Parent) + "))";
                sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = new List<ResultColumnInfo> { new ResultColumnInfo("value", SqlType.NVarChar(4000)) } });
                return "(" + sql + ") AS " + Q(alias);
            }
            // user table-valued functions
            string schema = ft.Name.Count >= 2 ? ft.Name[ft.Name.Count - 2] : "dbo";
            var o = s.Db.Find(schema, ft.Name[ft.Name.Count - 1]);
            if (o == null || (o.Type != "IF" && o.Type != "TF"))
                throw new SqlError(208, "Invalid object name '" + string.Join(".", ft.Name) + "'.");
            var def = s.ParseRoutine(o);
            if (o.Type == "IF")
            {
                var subst = new Dictionary<string, Expr>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < def.Params.Count; i++)
                    subst[def.Params[i].Name] = i < ft.Args.Count ? ft.Args[i] : def.Params[i].Default ?? new LiteralExpr();
                var save = VarSubst;
                VarSubst = subst;
                var cols = new List<ResultColumnInfo>();
                var saveU = ColumnsUnknown;
                ColumnsUnknown = false;
                string saveSchema = s.CurrentSchema;
                s.CurrentSchema = o.Schema;
                string sql;
                try { sql = Select(def.InlineQuery, sc.Parent, cols); }
                finally { VarSubst = save; s.CurrentSchema = saveSchema; }
                bool unknown = ColumnsUnknown;
                ColumnsUnknown = saveU;
                sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = unknown ? null : cols });
                return "(" + sql + ") AS " + Q(alias);
            }
            // multi-statement TVF: run it now with the argument values, read from its result table
            if (Inferring) { sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias) }); return Q(alias); }
            var argVals = ft.Args.Select(a => s.EvaluateConstant(a)).ToList();
            var tv = s.RunTableFunction(o, def, argVals);
            sc.Sources.Add(new Source { Alias = alias, Ref = Q(alias), Columns = tv.Model.Columns.Select(c => new ResultColumnInfo(c.Name, c.Type())).ToList() });
            return Q(tv.SqliteName) + " AS " + Q(alias);
        }

        static string JsonPath(string p)
        {
            p = p.Trim();
            if (p.StartsWith("lax ", StringComparison.OrdinalIgnoreCase)) p = p.Substring(4).Trim();
            // In SQL Server, a strict path raises an error when the property is missing. The
            // prefix is dropped here, so strict paths behave like lax ones and json_extract gives
            // NULL.
            if (p.StartsWith("strict ", StringComparison.OrdinalIgnoreCase)) p = p.Substring(7).Trim();
            return p;
        }

        // ------------------------------------------------------------ expressions
        public string Expr(Expr e, Scope sc)
        {
            switch (e)
            {
                case LiteralExpr l: return Literal(l.Value);
                case ColumnExpr c: return Column(c, sc);
                case VarExpr v: return Variable(v.Name, sc);
                case StarExpr st: return st.Qualifier == null ? "*" : QualifierRef(st.Qualifier, sc) + ".*";
                case UnaryExpr u:
                    if (u.Op == "NOT") return "(NOT " + Expr(u.E, sc) + ")";
                    return "(" + u.Op + Expr(u.E, sc) + ")";
                case BinaryExpr b: return Binary(b, sc);
                case IsNullExpr n: return "(" + Expr(n.E, sc) + (n.Not ? " IS NOT NULL)" : " IS NULL)");
                case LikeExpr lk:
                    return "(" + Expr(lk.E, sc) + (lk.Not ? " NOT LIKE " : " LIKE ") + LikePattern(lk.Pattern, sc) + (lk.Escape != null ? " ESCAPE " + Expr(lk.Escape, sc) : "") + ")";
                case BetweenExpr bt:
                    return "(" + Expr(bt.E, sc) + (bt.Not ? " NOT BETWEEN " : " BETWEEN ") + Expr(bt.Lo, sc) + " AND " + Expr(bt.Hi, sc) + ")";
                case InExpr ie:
                    if (ie.Sub != null) return "(" + Expr(ie.E, sc) + (ie.Not ? " NOT IN (" : " IN (") + SubSelect(ie.Sub, sc) + "))";
                    return "(" + Expr(ie.E, sc) + (ie.Not ? " NOT IN (" : " IN (") + string.Join(", ", ie.List.Select(x => Expr(x, sc))) + "))";
                case ExistsExpr ex: return "EXISTS (" + SubSelect(ex.Sub, sc) + ")";
                case SubqueryExpr sq: return "(" + SubSelect(sq.Sub, sc) + ")";
                case CaseExpr ce:
                    {
                        var sb = new StringBuilder("CASE");
                        if (ce.Operand != null) sb.Append(' ').Append(Expr(ce.Operand, sc));
                        foreach (var (w, t) in ce.Whens) sb.Append(" WHEN ").Append(Expr(w, sc)).Append(" THEN ").Append(Expr(t, sc));
                        if (ce.Else != null) sb.Append(" ELSE ").Append(Expr(ce.Else, sc));
                        return sb.Append(" END").ToString();
                    }
                case FuncExpr f: return Function(f, sc);
                case CastExpr c2:
                    return (c2.Try ? "tsql_trycast(" : "tsql_cast(") + Expr(c2.E, sc) + ", " + Lit(c2.Type.ToString()) + (c2.Style != null ? ", " + Expr(c2.Style, sc) : "") + ")";
            }
            throw new SqlError(102, "Unsupported expression.");
        }

        string SubSelect(SelectStmt st, Scope sc)
        {
            bool save = ColumnsUnknown;
            try { return Select(st, sc); }
            finally { ColumnsUnknown = save; }
        }

        public bool Inferring;

        string LikePattern(Expr p, Scope sc)
        {
            // LIKE itself is the session's T-SQL like() (character classes, case-insensitive)
            return Expr(p, sc);
        }

        public static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case long l: return l.ToString(CultureInfo.InvariantCulture);
                case double d:
                    {
                        string r = d.ToString("R", CultureInfo.InvariantCulture);
                        if (!r.Contains('.') && !r.Contains('E')) r += ".0";
                        return r;
                    }
                case string str: return Lit(str);
                case byte[] b: return "X'" + Convert.ToHexString(b) + "'";
                default: return Lit(Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        string Column(ColumnExpr c, Scope sc)
        {
            var parts = c.Parts;
            if (parts[0] == "\u0001DEFAULT") return "NULL";
            if (parts.Count >= 2)
            {
                string q = parts[parts.Count - 2];
                if (RowSubst != null && RowSubst.TryGetValue(q.ToLowerInvariant(), out var row))
                {
                    if (row.TryGetValue(c.Name.ToLowerInvariant(), out var val)) return "(" + Expr(val, sc) + ")";
                }
                if (returning && (q.Equals("inserted", StringComparison.OrdinalIgnoreCase) || q.Equals("deleted", StringComparison.OrdinalIgnoreCase)))
                    return Q(c.Name);
                var src = FindSource(q, sc);
                if (src != null) return src.ColumnSql(c.Name);
                return Q(q) + "." + Q(c.Name);
            }
            if (c.Name.StartsWith("$", StringComparison.Ordinal))
            {
                if (c.Name.Equals("$action", StringComparison.OrdinalIgnoreCase) && MergeAction != null) return Lit(MergeAction);
            }
            return Q(c.Name);
        }

        public string MergeAction;

        string Variable(string name, Scope sc)
        {
            if (VarSubst != null && VarSubst.TryGetValue(name, out var sub)) return "(" + Expr(sub, sc) + ")";
            string p = ParamName(name);
            Params.Add(p);
            return p;
        }

        public static string ParamName(string var)
        {
            var sb = new StringBuilder("@");
            if (var.StartsWith("@@")) sb.Append("__sys_");
            foreach (char ch in var.TrimStart('@'))
                sb.Append(char.IsLetterOrDigit(ch) || ch == '_' ? char.ToLowerInvariant(ch) : '_');
            return sb.ToString();
        }

        string Binary(BinaryExpr b, Scope sc)
        {
            string l = Expr(b.L, sc), r = Expr(b.R, sc);
            switch (b.Op)
            {
                case "AND": case "OR": return "(" + l + " " + b.Op + " " + r + ")";
                case "!=": return "(" + l + " <> " + r + ")";
                case "!<": return "(" + l + " >= " + r + ")";
                case "!>": return "(" + l + " <= " + r + ")";
                case "=": case "<>": case "<": case ">": case "<=": case ">=":
                    {
                        // A date against a date with a time is compared as that type at midnight, and a character string
                        // against a date or time is converted to that type, as SQL Server does.
                        var tl = TypeOf(b.L, sc);
                        var tr = TypeOf(b.R, sc);
                        if (tl?.Kind == SqlKind.Date && tr != null && tr.IsDate && tr.Kind != SqlKind.Date && tr.Kind != SqlKind.Time) l = "tsql_cast(" + l + ", " + Lit(tr.ToString()) + ")";
                        else if (tr?.Kind == SqlKind.Date && tl != null && tl.IsDate && tl.Kind != SqlKind.Date && tl.Kind != SqlKind.Time) r = "tsql_cast(" + r + ", " + Lit(tl.ToString()) + ")";
                        else if (tl != null && tl.IsString && tr != null && tr.IsDate) l = "tsql_cast(" + l + ", " + Lit(tr.ToString()) + ")";
                        else if (tr != null && tr.IsString && tl != null && tl.IsDate) r = "tsql_cast(" + r + ", " + Lit(tl.ToString()) + ")";
                        return "(" + l + " " + b.Op + " " + r + ")";
                    }
                case "IS": case "IS NOT": return "(" + l + " " + b.Op + " " + r + ")";
                case "^": return "((" + l + " | " + r + ") - (" + l + " & " + r + "))";
                case "+":
                    {
                        var tl = TypeOf(b.L, sc);
                        var tr = TypeOf(b.R, sc);
                        if (tl != null && tr != null)
                        {
                            if (tl.IsString && tr.IsString) return "(" + l + " || " + r + ")";
                            // Numeric + goes straight to SQLite, whose integers are 64-bit and
                            // become floating point on overflow. SQL Server rejects an int sum
                            // past 2147483647 with an arithmetic overflow error; here it comes
                            // back as a larger number.
                            if (tl.IsNumeric && tr.IsNumeric) return "(" + l + " + " + r + ")";
                        }
                        return "tsql_add(" + l + ", " + r + ")";
                    }
                case "-":
                    {
                        var tl = TypeOf(b.L, sc);
                        if (tl != null && tl.IsDate) return "tsql_sub(" + l + ", " + r + ")";
                        return "(" + l + " - " + r + ")";
                    }
                case "/": return "tsql_div(" + l + ", " + r + ")";
                default: return "(" + l + " " + b.Op + " " + r + ")";
            }
        }

        // ------------------------------------------------------------ type inference
        public SqlType TypeOf(Expr e, Scope sc)
        {
            switch (e)
            {
                case LiteralExpr l: return l.Type;
                case ColumnExpr c:
                    {
                        if (c.Parts.Count >= 2 && RowSubst != null && RowSubst.TryGetValue(c.Parts[c.Parts.Count - 2].ToLowerInvariant(), out var row) && row.TryGetValue(c.Name.ToLowerInvariant(), out var val))
                            return TypeOf(val, sc);
                        FindColumnSource(c, sc, out var col);
                        return col?.Type;
                    }
                case VarExpr v:
                    if (VarSubst != null && VarSubst.TryGetValue(v.Name, out var sub)) return TypeOf(sub, sc);
                    return s.VariableType(v.Name);
                case UnaryExpr u: return u.Op == "NOT" ? SqlType.Bit : TypeOf(u.E, sc);
                case BinaryExpr b:
                    {
                        switch (b.Op)
                        {
                            case "AND": case "OR": case "=": case "<>": case "!=": case "<": case ">": case "<=": case ">=": case "!<": case "!>": case "IS": case "IS NOT":
                                return SqlType.Bit;
                        }
                        var tl = TypeOf(b.L, sc);
                        var tr = TypeOf(b.R, sc);
                        if (b.Op == "+" && tl != null && tr != null && tl.IsString && tr.IsString)
                            return tl.IsUnicode || tr.IsUnicode ? SqlType.NVarChar(Math.Min(4000, Len(tl) + Len(tr))) : SqlType.VarChar(Math.Min(8000, Len(tl) + Len(tr)));
                        if (b.Op == "-" && tl != null && tr != null && tl.IsDate && tr.IsDate) return SqlType.DateTime;
                        return SqlType.Higher(tl, tr);
                    }
                case IsNullExpr _: case LikeExpr _: case BetweenExpr _: case InExpr _: case ExistsExpr _: return SqlType.Bit;
                case SubqueryExpr sq:
                    {
                        var cols = new List<ResultColumnInfo>();
                        var save = ColumnsUnknown;
                        bool saveInf = Inferring;
                        Inferring = true;
                        try { Select(sq.Sub, sc, cols); } catch (SqlError) { }
                        finally { Inferring = saveInf; ColumnsUnknown = save; }
                        return cols.Count > 0 ? cols[0].Type : null;
                    }
                case CaseExpr ce:
                    {
                        SqlType t = null;
                        foreach (var (_, th) in ce.Whens) t = SqlType.Higher(t, TypeOf(th, sc));
                        if (ce.Else != null) t = SqlType.Higher(t, TypeOf(ce.Else, sc));
                        return t;
                    }
                case CastExpr c2: return c2.Type;
                case FuncExpr f: return FunctionType(f, sc);
            }
            return null;
        }

        static int Len(SqlType t) => t.Length <= 0 ? 4000 : t.Length;
    }
}
