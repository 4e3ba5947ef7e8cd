// Stand-in for Dapper.SqlBuilder (package not served here): collects WHERE conditions with their
// parameters and fills the /**where**/ marker of the templates added to it.
using System.Collections.Generic;
using System.Linq;

namespace Dapper
{
    public class SqlBuilder
    {
        private readonly List<string> whereClauses = new List<string>();
        private readonly DynamicParameters parameters = new DynamicParameters();

        public Template AddTemplate(string sql, object parameters = null)
        {
            return new Template(this, sql, parameters);
        }

        public SqlBuilder Where(string sql, object parameters = null)
        {
            whereClauses.Add(sql);
            if (parameters != null)
            {
                this.parameters.AddDynamicParams(parameters);
            }
            return this;
        }

        public class Template
        {
            private readonly SqlBuilder builder;
            private readonly string sql;
            private readonly object parameters;

            public Template(SqlBuilder builder, string sql, object parameters)
            {
                this.builder = builder;
                this.sql = sql;
                this.parameters = parameters;
            }

            // Read when the query runs, so conditions added after AddTemplate are included.
            public string RawSql
            {
                get
                {
                    var where = builder.whereClauses.Count == 0
                        ? string.Empty
                        : "WHERE " + string.Join(" AND ", builder.whereClauses.Select(x => "(" + x + ")")) + "\n";
                    return sql.Replace("/**where**/", where);
                }
            }

            public object Parameters
            {
                get
                {
                    var all = new DynamicParameters();
                    if (parameters != null)
                    {
                        all.AddDynamicParams(parameters);
                    }
                    all.AddDynamicParams(builder.parameters);
                    return all;
                }
            }
        }
    }
}
