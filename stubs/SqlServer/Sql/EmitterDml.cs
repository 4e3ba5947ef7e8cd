// A stand-in for Microsoft SQL Server: INSERT / UPDATE / DELETE (with OUTPUT, UPDATE ... FROM, DELETE ... FROM)
// written as SQLite statements (RETURNING, rowid subqueries).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn.Sql
{
    public sealed partial class Emitter
    {
        /// <summary>Wraps a value for a column whose stored form needs converting (dates, bits, decimals, guids, binary).</summary>
        public string Coerce(string sql, SqlType valueType, SqlType colType)
        {
            if (colType == null) return sql;
            string cc = StorageClass(colType);
            if (cc == "int" || cc == "str" || cc == "float") return sql;
            if (valueType != null && StorageClass(valueType) == cc && cc != "dec" && cc != "bit") return sql;
            return "tsql_cast(" + sql + ", " + Lit(colType.ToString()) + ")";
        }

        static string StorageClass(SqlType t)
        {
            switch (t.Kind)
            {
                case SqlKind.Date: return "date";
                case SqlKind.Time: return "time";
                case SqlKind.DateTime: case SqlKind.DateTime2: case SqlKind.SmallDateTime: return "dt";
                case SqlKind.DateTimeOffset: return "dto";
                case SqlKind.UniqueIdentifier: return "guid";
                case SqlKind.Bit: return "bit";
                case SqlKind.Decimal: case SqlKind.Money: case SqlKind.SmallMoney: return "dec";
                case SqlKind.Float: case SqlKind.Real: return "float";
                case SqlKind.Binary: case SqlKind.VarBinary: case SqlKind.Image: case SqlKind.Timestamp: return "bin";
                default: return t.IsInteger ? "int" : "str";
            }
        }

        string Returning(OutputClause o, Scope sc, List<ResultColumnInfo> cols, TableRef target)
        {
            if (o == null) return "";
            var items = new List<string>();
            returning = true;
            try
            {
                foreach (var it in o.Items)
                {
                    if (it.E is StarExpr st)
                    {
                        if (target.Model != null)
                            foreach (var c in target.Model.Columns)
                            {
                                items.Add(Q(c.Name) + " AS " + Q(c.Name));
                                cols.Add(new ResultColumnInfo(c.Name, c.Type(), c.Identity));
                            }
                        else { items.Add("*"); ColumnsUnknown = true; }
                        continue;
                    }
                    string name = it.Alias ?? (it.E is ColumnExpr ce ? ce.Name : "");
                    items.Add(Expr(it.E, sc) + " AS " + Q(name));
                    cols.Add(new ResultColumnInfo(name, TypeOf(it.E, sc)));
                }
            }
            finally { returning = false; }
            return " RETURNING " + string.Join(", ", items);
        }

        Scope TargetScope(TableRef target, Scope outer, string alias)
        {
            var sc = new Scope { Parent = outer };
            var cols = target.Columns;
            sc.Sources.Add(new Source { Alias = alias ?? target.Name, Ref = alias != null ? Q(alias) : target.Sql, Columns = cols, TableSql = target.Sql });
            sc.Sources.Add(new Source { Alias = "inserted", Ref = target.Sql, Columns = cols });
            // Both inserted and deleted read the target row as SQLite's RETURNING sees it, which
            // after an UPDATE is the new row. So deleted.x in an UPDATE's OUTPUT gives the new
            // value in this stub, while SQL Server gives the value from before the change.
            sc.Sources.Add(new Source { Alias = "deleted", Ref = target.Sql, Columns = cols });
            return sc;
        }

        public string Insert(InsertStmt st, Scope outer, List<ResultColumnInfo> outCols)
        {
            var target = ResolveTable(st.Target, outer);
            if (target.IsView && target.Object != null) return Insert(IntoViewTable(st, target.Object), outer, outCols);
            var sb = new StringBuilder();
            var cteScope = new Scope { Parent = outer };
            if (st.Ctes != null && st.Ctes.Count > 0) sb.Append(Ctes(st.Ctes, cteScope)).Append(' ');
            var sc = TargetScope(target, cteScope, null);
            List<string> cols = st.Columns;
            if (cols == null && target.Model != null)
                cols = target.Model.Columns.Where(c => !c.Identity && c.ComputedSql == null && c.Type()?.Kind != SqlKind.Timestamp).Select(c => c.Name).ToList();
            sb.Append("INSERT INTO ").Append(target.Sql);
            if (st.DefaultValues)
            {
                sb.Append(" DEFAULT VALUES");
            }
            else
            {
                if (cols != null) sb.Append(" (").Append(string.Join(", ", cols.Select(Q))).Append(')');
                if (st.Values != null)
                {
                    var rows = new List<string>();
                    foreach (var row in st.Values)
                    {
                        // This stub raises 110 for any mismatch between the column list and a row
                        // of values, while SQL Server raises 109 when the column list is longer
                        // than the row.
                        if (cols != null && row.Count != cols.Count)
                            throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        var vals = new List<string>();
                        for (int i = 0; i < row.Count; i++)
                        {
                            var colModel = cols != null ? target.Model?.Find(cols[i]) : null;
                            if (row[i] is ColumnExpr d && d.Parts[0] == "\u0001DEFAULT")
                            {
                                vals.Add(DefaultSql(colModel, sc));
                                continue;
                            }
                            vals.Add(Coerce(Expr(row[i], outer), TypeOf(row[i], outer), colModel?.Type()));
                        }
                        rows.Add("(" + string.Join(", ", vals) + ")");
                    }
                    sb.Append(" VALUES ").Append(string.Join(", ", rows));
                }
                else if (st.Select != null)
                {
                    sb.Append(' ').Append(Select(st.Select, cteScope));
                }
            }
            sb.Append(Returning(st.Output, sc, outCols, target));
            return sb.ToString();
        }

        /// <summary>As SQL Server does, an INSERT into a view that shows plain columns of one table goes into that
        /// table; the table's columns the view leaves out take their defaults.</summary>
        static InsertStmt IntoViewTable(InsertStmt st, DbObject view)
        {
            var cv = Parser.ParseBatch(view.Definition).OfType<CreateViewStmt>().FirstOrDefault();
            // Only a view over plain columns of one table, without DISTINCT, TOP or GROUP BY,
            // takes an INSERT in this stub. SQL Server also accepts other updatable views, such as
            // a view with a join where every inserted column comes from one base table.
            if (cv?.Query.Body is SelectCore core && core.From.Count == 1 && core.From[0] is NamedTable table && !core.Distinct
                && core.Top == null && core.GroupBy.Count == 0 && core.Items.All(i => i.E is ColumnExpr))
            {
                var names = cv.Columns ?? core.Items.Select(i => i.Alias ?? ((ColumnExpr)i.E).Name).ToList();
                var cols = (st.Columns ?? names).Select(c =>
                {
                    int k = names.FindIndex(n => n.Equals(c, StringComparison.OrdinalIgnoreCase));
                    if (k < 0) throw new SqlError(207, "Invalid column name '" + c + "'.");
                    return ((ColumnExpr)core.Items[k].E).Name;
                }).ToList();
                return new InsertStmt { Ctes = st.Ctes, Target = table.Name, Columns = cols, Values = st.Values, Select = st.Select, DefaultValues = st.DefaultValues, Output = st.Output };
            }
            throw new SqlError(4405, "View or function '" + view.Name + "' is not updatable by this server.");
        }

        public string DefaultSql(ColumnModel col, Scope sc)
        {
            if (col == null || col.DefaultSql == null) return "NULL";
            return Coerce(Expr(Parser.ParseExpression(col.DefaultSql), sc), null, col.Type());
        }

        /// <summary>Finds the UPDATE/DELETE target among the FROM sources (by alias or name).</summary>
        static NamedTable FindTargetInFrom(List<TableSource> from, string name)
        {
            foreach (var ts in from)
            {
                var r = FindTargetIn(ts, name);
                if (r != null) return r;
            }
            return null;
        }

        static NamedTable FindTargetIn(TableSource ts, string name)
        {
            switch (ts)
            {
                case NamedTable nt:
                    if ((nt.Alias ?? nt.Name[nt.Name.Count - 1]).Equals(name, StringComparison.OrdinalIgnoreCase)) return nt;
                    return null;
                case JoinSource js:
                    return FindTargetIn(js.L, name) ?? FindTargetIn(js.R, name);
            }
            return null;
        }

        public string Update(UpdateStmt st, Scope outer, List<ResultColumnInfo> outCols)
        {
            var sb = new StringBuilder();
            var cteScope = new Scope { Parent = outer };
            if (st.Ctes != null && st.Ctes.Count > 0) sb.Append(Ctes(st.Ctes, cteScope)).Append(' ');
            NamedTable inFrom = st.From.Count > 0 && st.Target.Count == 1 ? FindTargetInFrom(st.From, st.Target[0]) : null;
            var target = ResolveTable(inFrom != null ? inFrom.Name : st.Target, cteScope);
            // An UPDATE through any view raises 4405 in this stub, while SQL Server updates the
            // base table of an updatable view.
            if (target.IsView && target.Object != null) throw new SqlError(4405, "View or function '" + target.Name + "' is not updatable by this server.");
            if (st.From.Count == 0)
            {
                string alias = target.DefaultAlias;
                var sc = TargetScope(target, cteScope, alias);
                sb.Append("UPDATE ").Append(target.Sql).Append(alias != null ? " AS " + Q(alias) : "").Append(" SET ");
                sb.Append(string.Join(", ", st.Sets.Select(x => SetSql(x, target, sc, null))));
                string where = st.Where != null ? Expr(st.Where, sc) : null;
                if (st.Top != null) where = "rowid IN (SELECT rowid FROM " + target.Sql + (alias != null ? " AS " + Q(alias) : "") + (where != null ? " WHERE " + where : "") + " LIMIT " + Expr(st.Top, sc) + ")";
                if (where != null) sb.Append(" WHERE ").Append(where);
                sb.Append(Returning(st.Output, sc, outCols, target));
                return sb.ToString();
            }
            // UPDATE ... FROM: each SET value is a correlated subquery over the FROM sources
            var outerScope = TargetScope(target, cteScope, "__t");
            var fromScope = new Scope { Parent = cteScope };
            string fromSql = Sources(st.From, fromScope);
            string whereSql = st.Where != null ? Expr(st.Where, fromScope) : null;
            string rowRef;
            string corr;
            if (inFrom != null)
            {
                string a = inFrom.Alias ?? inFrom.Name[inFrom.Name.Count - 1];
                var src = fromScope.Sources.FirstOrDefault(x => x.Alias.Equals(a, StringComparison.OrdinalIgnoreCase));
                rowRef = (src?.Ref ?? Q(a)) + ".rowid";
                corr = rowRef + " = \"__t\".rowid";
                sb.Append("UPDATE ").Append(target.Sql).Append(" AS \"__t\" SET ");
            }
            else
            {
                // target not among the sources: the outer table is referenced by its name
                rowRef = null;
                corr = "1";
                string alias = target.DefaultAlias;
                sb.Append("UPDATE ").Append(target.Sql).Append(alias != null ? " AS " + Q(alias) : "").Append(" SET ");
                outerScope = TargetScope(target, cteScope, alias);
                fromScope.Parent = outerScope;
                fromScope.Sources.Clear();
                fromSql = Sources(st.From, fromScope);
                whereSql = st.Where != null ? Expr(st.Where, fromScope) : null;
            }
            string cond = "(" + corr + ")" + (whereSql != null ? " AND (" + whereSql + ")" : "");
            sb.Append(string.Join(", ", st.Sets.Select(x => SetSql(x, target, fromScope, "(SELECT {0} FROM " + fromSql + " WHERE " + cond + " LIMIT 1)"))));
            if (rowRef != null)
                sb.Append(" WHERE rowid IN (SELECT ").Append(rowRef).Append(" FROM ").Append(fromSql).Append(whereSql != null ? " WHERE " + whereSql : "").Append(st.Top != null ? " LIMIT " + Expr(st.Top, fromScope) : "").Append(')');
            else
                sb.Append(" WHERE EXISTS (SELECT 1 FROM ").Append(fromSql).Append(whereSql != null ? " WHERE " + whereSql : "").Append(')');
            sb.Append(Returning(st.Output, outerScope, outCols, target));
            return sb.ToString();
        }

        string SetSql(SetClause x, TableRef target, Scope sc, string wrap)
        {
            // SET @var = ... raises 102 in this stub, while SQL Server accepts it and assigns the
            // variable as rows are updated.
            if (x.Var != null) throw new SqlError(102, "Assigning variables in an UPDATE statement is not supported by this server.");
            var col = target.Model?.Find(x.Column.Name);
            Expr value = x.Value;
            if (x.Op != "=") value = new BinaryExpr { Op = x.Op.Substring(0, 1), L = new ColumnExpr { Parts = new List<string> { x.Column.Name } }, R = x.Value };
            string v;
            if (value is ColumnExpr d && d.Parts[0] == "\u0001DEFAULT") v = DefaultSql(col, sc);
            else
            {
                v = Expr(value, sc);
                if (wrap != null) v = string.Format(wrap, v);
                v = Coerce(v, TypeOf(value, sc), col?.Type());
            }
            return Q(x.Column.Name) + " = " + v;
        }

        public string Delete(DeleteStmt st, Scope outer, List<ResultColumnInfo> outCols)
        {
            var sb = new StringBuilder();
            var cteScope = new Scope { Parent = outer };
            if (st.Ctes != null && st.Ctes.Count > 0) sb.Append(Ctes(st.Ctes, cteScope)).Append(' ');
            NamedTable inFrom = st.From.Count > 0 && st.Target.Count == 1 ? FindTargetInFrom(st.From, st.Target[0]) : null;
            var target = ResolveTable(inFrom != null ? inFrom.Name : st.Target, cteScope);
            // A DELETE through any view raises 4405 in this stub, while SQL Server deletes from
            // the single base table of an updatable view.
            if (target.IsView && target.Object != null) throw new SqlError(4405, "View or function '" + target.Name + "' is not updatable by this server.");
            string alias = target.DefaultAlias;
            var sc = TargetScope(target, cteScope, alias);
            sb.Append("DELETE FROM ").Append(target.Sql).Append(alias != null ? " AS " + Q(alias) : "");
            if (st.From.Count == 0)
            {
                string where = st.Where != null ? Expr(st.Where, sc) : null;
                if (st.Top != null) where = "rowid IN (SELECT rowid FROM " + target.Sql + (where != null ? " WHERE " + where : "") + " LIMIT " + Expr(st.Top, sc) + ")";
                if (where != null) sb.Append(" WHERE ").Append(where);
            }
            else if (inFrom != null)
            {
                var fromScope = new Scope { Parent = cteScope };
                string fromSql = Sources(st.From, fromScope);
                string a = inFrom.Alias ?? inFrom.Name[inFrom.Name.Count - 1];
                var src = fromScope.Sources.FirstOrDefault(x => x.Alias.Equals(a, StringComparison.OrdinalIgnoreCase));
                string whereSql = st.Where != null ? Expr(st.Where, fromScope) : null;
                sb.Append(" WHERE rowid IN (SELECT ").Append((src?.Ref ?? Q(a)) + ".rowid").Append(" FROM ").Append(fromSql)
                  .Append(whereSql != null ? " WHERE " + whereSql : "").Append(st.Top != null ? " LIMIT " + Expr(st.Top, fromScope) : "").Append(')');
            }
            else
            {
                var fromScope = new Scope { Parent = sc };
                string fromSql = Sources(st.From, fromScope);
                string whereSql = st.Where != null ? Expr(st.Where, fromScope) : null;
                sb.Append(" WHERE EXISTS (SELECT 1 FROM ").Append(fromSql).Append(whereSql != null ? " WHERE " + whereSql : "").Append(')');
            }
            sb.Append(Returning(st.Output, sc, outCols, target));
            return sb.ToString();
        }
    }
}
