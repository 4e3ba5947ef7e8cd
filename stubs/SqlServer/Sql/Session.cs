// A stand-in for Microsoft SQL Server: one client session. Runs T-SQL batches, RPC calls and transaction requests
// statement by statement on the catalog's SQLite file, keeping T-SQL variables, options, transactions and
// procedure frames itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Sql
{
    public sealed class Variable
    {
        public SqlType Type;
        public object Value;
        public TableVariable Table;
    }

    public sealed class TableVariable
    {
        public string SqliteName;
        public TableModel Model;
    }

    public sealed class Frame
    {
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.Ordinal);
        public bool InProc;
        public object ReturnValue;
        public string Schema;
        public string ProcName;
        public readonly List<string> DropOnExit = new List<string>();
    }

    sealed class ReturnSignal : Exception { }
    sealed class BreakSignal : Exception { public bool Continue; }

    public sealed class QueryResult
    {
        public string[] Names;
        public string[] DeclTypes;
        public (string Table, string Column)[] Origins;
        public readonly List<object[]> Rows = new List<object[]>();
        public int Changes;
    }

    public sealed partial class Session : IDisposable
    {
        public readonly Server Server;
        public Database Db;
        SqliteConnection conn;
        public Response Response;
        readonly int spid;
        readonly string user, app, loginDatabase;
        public bool NoCount, XactAbort;
        public int TranCount;
        long tranDescriptor;
        static long tranCounter;
        public long RowCount;
        long rowCountLimit;   // SET ROWCOUNT n: a SELECT stops after n rows (0: no limit)
        public int LastError;
        public SqlError CatchError;
        SqlError udfError;
        readonly Stack<Frame> frames = new Stack<Frame>();
        public readonly Dictionary<string, TableModel> TempTables = new Dictionary<string, TableModel>();
        readonly HashSet<string> sysTablesCreated = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        int tableVarCounter;
        List<(List<ResultColumn> Cols, List<object[]> Rows)> capture;
        readonly Dictionary<int, (string Stmt, string Params)> prepared = new Dictionary<int, (string, string)>();
        int nextHandle = 1;

        public string DatabaseName => Db.Name;
        public string CurrentSchema { get => frames.Count > 0 ? frames.Peek().Schema : null; set { if (frames.Count > 0) frames.Peek().Schema = value; } }
        Frame F => frames.Peek();

        public Session(Server server, string database, int spid, string user, string app)
        {
            Server = server;
            this.spid = spid;
            this.user = string.IsNullOrEmpty(user) ? "dbo" : user;
            this.app = app;
            loginDatabase = database;
            Open(database);
        }

        void Open(string database)
        {
            Db = Server.GetDatabase(database);
            conn = Db.Open();
            using (var c = conn.CreateCommand()) { c.CommandText = "PRAGMA legacy_alter_table=ON"; c.ExecuteNonQuery(); }
            // SQL_Latin1_General_CP1_CI_AS: case-insensitive for all letters, not only ASCII
            conn.CreateCollation("TSQL_CI", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            sysTablesCreated.Clear();
            TempTables.Clear();
            RegisterFunctions(conn);
        }

        public void Dispose()
        {
            try { if (TranCount > 0) { Raw("ROLLBACK"); if (Db.TakeDirty(conn)) Db.Load(conn); } } catch { }
            conn?.Dispose();
        }

        public void Reset(bool rollback, Response resp)
        {
            Response = resp;
            if (rollback && TranCount > 0) { try { Raw("ROLLBACK"); } catch { } TranCount = 0; if (Db.TakeDirty(conn)) Db.Load(conn); }
            foreach (var t in TempTables.Keys.ToList()) { try { Raw("DROP TABLE IF EXISTS temp." + Emitter.Q(t)); } catch { } }
            TempTables.Clear();
            NoCount = false;
            XactAbort = false;
            rowCountLimit = 0;
            if (!Db.Name.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase))
            {
                string old = Db.Name;
                conn.Dispose();
                Open(loginDatabase);
                resp.EnvChange(1, Db.Name, old);
            }
        }

        // ------------------------------------------------------------ entry points
        public void ExecuteBatch(string text)
        {
            var frame = new Frame();
            frames.Push(frame);
            try
            {
                // Any SqlError stops the rest of the batch here. SQL Server stops only the failing
                // statement for statement-level errors, such as a duplicate key or a NOT NULL
                // violation, and goes on with the next statement unless XACT_ABORT is on.
                var stmts = Parser.ParseBatch(text);
                foreach (var st in stmts) Exec(st, text);
            }
            catch (ReturnSignal) { }
            catch (BreakSignal) { }
            catch (SqlError e) { Fail(e); }
            finally { PopFrame(); }
        }

        void Fail(SqlError e, string proc = null)
        {
            LastError = e.Number;
            Response.Error(e, proc);
            if (XactAbort && TranCount > 0) RollbackTransaction(null);
        }

        void PopFrame()
        {
            var f = frames.Pop();
            foreach (var t in f.DropOnExit) { try { Raw("DROP TABLE IF EXISTS temp." + Emitter.Q(t)); } catch { } }
        }

        public void ExecuteRpc(string proc, List<RpcParam> pars)
        {
            string lower = proc.ToLowerInvariant();
            int status = 0;
            var outputs = new List<(int Ordinal, RpcParam P, Variable V)>();
            try
            {
                if (lower == "sp_executesql" || lower == "sp_prepexec" || lower == "sp_execute" || lower == "sp_prepare")
                {
                    string stmt, decl;
                    int first;
                    RpcParam handleParam = null;
                    if (lower == "sp_executesql") { stmt = Text(pars, 0); decl = pars.Count > 1 ? Text(pars, 1) : null; first = 2; }
                    else if (lower == "sp_execute")
                    {
                        int h = Convert.ToInt32(pars[0].Value, CultureInfo.InvariantCulture);
                        if (!prepared.TryGetValue(h, out var pr)) throw new SqlError(8179, "Could not find prepared statement with handle " + h + ".");
                        stmt = pr.Stmt; decl = pr.Params; first = 1;
                    }
                    else
                    {
                        handleParam = pars[0];
                        decl = Text(pars, 1); stmt = Text(pars, 2); first = lower == "sp_prepare" ? 4 : 3;
                        int h = nextHandle++;
                        prepared[h] = (stmt, decl);
                        handleParam.Value = (long)h;
                        outputs.Add((0, handleParam, new Variable { Type = SqlType.Int, Value = (long)h }));
                        if (lower == "sp_prepare") { WriteRpcOutputs(outputs, 0); return; }
                    }
                    var frame = new Frame { InProc = true };
                    var defs = decl != null && decl.Trim().Length > 0 ? Parser.ParseParamList(decl) : new List<ParamDef>();
                    for (int i = 0; i < defs.Count; i++)
                    {
                        var d = defs[i];
                        var p = pars.Skip(first).FirstOrDefault(x => x.Name == d.Name) ?? (first + i < pars.Count && pars[first + i].Name == "" ? pars[first + i] : null);
                        var v = new Variable { Type = d.Type, Value = p != null ? d.Type.Convert(p.Value) : null };
                        frame.Vars[d.Name] = v;
                        if (p != null && p.Output) outputs.Add((pars.IndexOf(p), p, v));
                    }
                    frames.Push(frame);
                    try
                    {
                        var stmts = Parser.ParseBatch(stmt);
                        foreach (var st in stmts) Exec(st, stmt);
                    }
                    catch (ReturnSignal) { }
                    finally { PopFrame(); }
                }
                else
                {
                    var args = new List<ProcArg>();
                    foreach (var p in pars)
                        args.Add(new ProcArg { Name = p.Name == "" ? null : p.Name, Value = p.Value, Type = p.Type, Output = p.Output, Default = p.IsDefault });
                    status = CallProcedure(SplitName(proc), args, true);
                    for (int i = 0; i < pars.Count; i++)
                        if (pars[i].Output && args[i].OutVar != null) outputs.Add((i, pars[i], args[i].OutVar));
                }
            }
            catch (SqlError e)
            {
                Fail(e, proc);
                Response.ReturnStatus(status);
                return;
            }
            WriteRpcOutputs(outputs, status);
        }

        void WriteRpcOutputs(List<(int Ordinal, RpcParam P, Variable V)> outputs, int status)
        {
            Response.ReturnStatus(status);
            foreach (var (ord, p, v) in outputs)
            {
                object val = v.Value;
                try { val = p.Type.Convert(val); } catch (SqlError) { }
                Response.ReturnValue(ord, p.Name, p.Type, val);
            }
        }

        static string Text(List<RpcParam> pars, int i) => i < pars.Count ? SqlType.ToText(pars[i].Value) : null;

        static List<string> SplitName(string name)
        {
            var toks = Lexer.Tokenize(name);
            var parts = new List<string>();
            foreach (var t in toks)
                if (t.IsName) parts.Add(t.Text);
            return parts;
        }

        // ------------------------------------------------------------ statements
        void Exec(Stmt st, string src)
        {
            switch (st)
            {
                case BlockStmt b:
                    foreach (var x in b.Body) Exec(x, src);
                    return;
                case IfStmt i:
                    if (EvalBool(i.Cond)) Exec(i.Then, src);
                    else if (i.Else != null) Exec(i.Else, src);
                    return;
                case WhileStmt w:
                    {
                        long guard = 0;
                        while (EvalBool(w.Cond))
                        {
                            // The cap of ten million passes belongs to this stub. SQL Server sets
                            // no limit on WHILE iterations and loops until the condition is false
                            // or a BREAK runs.
                            if (++guard > 10_000_000) throw new SqlError(50000, "WHILE loop did not end.");
                            try { Exec(w.Body, src); }
                            catch (BreakSignal bs) { if (bs.Continue) continue; break; }
                        }
                        return;
                    }
                case DeclareStmt d: Declare(d); return;
                case SetVarStmt sv:
                    {
                        var v = GetVar(sv.Name);
                        Expr e = sv.Op == "=" ? sv.Value : new BinaryExpr { Op = sv.Op.Substring(0, 1), L = new VarExpr { Name = sv.Name }, R = sv.Value };
                        var val = Eval(e, out _);
                        v.Value = v.Type.Convert(val);
                        return;
                    }
                case SetOptionStmt so: SetOption(so); return;
                case SelectStmt sel: RunSelect(sel); return;
                case InsertStmt ins: RunInsert(ins); return;
                case UpdateStmt up: RunDml(up, CurCmd.Update); return;
                case DeleteStmt del: RunDml(del, CurCmd.Delete); return;
                case MergeStmt m: RunMerge(m); return;
                case ExecStmt e: RunExec(e); return;
                case TranStmt t:
                    switch (t.Kind)
                    {
                        case "BEGIN": BeginTransaction(t.Name); break;
                        case "COMMIT": CommitTransaction(false); break;
                        case "ROLLBACK": RollbackTransaction(t.Name); break;
                        case "SAVE": SaveTransaction(t.Name); break;
                    }
                    return;
                case TryCatchStmt tc:
                    try { Exec(tc.Try, src); }
                    catch (SqlError e)
                    {
                        CatchError = e;
                        LastError = e.Number;
                        Exec(tc.Catch, src);
                    }
                    return;
                case ReturnStmt r:
                    F.ReturnValue = r.Value != null ? Eval(r.Value, out _) : null;
                    throw new ReturnSignal();
                case PrintStmt p:
                    Response.Info(SqlType.ToText(Eval(p.Value, out _)) ?? "");
                    return;
                case RaiserrorStmt re:
                    {
                        var vals = re.Args.Select(a => Eval(a, out _)).ToList();
                        string msg;
                        int number = 50000;
                        // A numeric first argument gives the text "Error n" here. SQL Server looks
                        // the number up in sys.messages and raises an error of its own when the
                        // number is not found there.
                        if (vals[0] is long l) { number = (int)l; msg = "Error " + l; }
                        else msg = FormatMessage(SqlType.ToText(vals[0]) ?? "", vals.Skip(3).ToList());
                        int sev = vals.Count > 1 ? (int)SqlType.ToDouble(vals[1]) : 16;
                        int state = vals.Count > 2 ? (int)SqlType.ToDouble(vals[2]) : 1;
                        if (sev <= 10) { Response.Info(msg, number, (byte)sev); return; }
                        throw new SqlError(number, msg, (byte)Math.Min(sev, 25), (byte)Math.Max(1, state));
                    }
                case ThrowStmt th:
                    {
                        if (th.Args.Count == 0)
                        {
                            if (CatchError != null) throw CatchError;
                            throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                        }
                        // THROW accepts any error number here. SQL Server requires error_number to
                        // be 50000 or greater and rejects smaller values with an error of its own.
                        var vals = th.Args.Select(a => Eval(a, out _)).ToList();
                        throw new SqlError((int)SqlType.ToDouble(vals[0]), SqlType.ToText(vals[1]), 16, (byte)SqlType.ToDouble(vals[2]));
                    }
                case UseStmt u:
                    {
                        string old = Db.Name;
                        // SQL Server lets USE switch the database inside an open transaction. This
                        // stub refuses with error 3902.
                        if (TranCount > 0) throw new SqlError(3902, "USE inside a transaction is not supported by this server.");
                        conn.Dispose();
                        Open(u.Database);
                        Response.EnvChange(1, Db.Name, old);
                        Response.Info("Changed database context to '" + Db.Name + "'.", 5701);
                        return;
                    }
                case BreakStmt bk: throw new BreakSignal { Continue = bk.Continue };
                case TriggerStateStmt ts:
                    // triggers are not kept (CREATE TRIGGER is ignored): only the table is checked
                    if (ts.Table != null) new Emitter(this).ResolveTable(ts.Table, null, true);
                    return;
                case NoopStmt n:
                    if (n.What == "CREATE DATABASE")
                    {
                        if (Server.GetDatabase(n.Arg, false) != null) throw new SqlError(1801, "Database '" + n.Arg + "' already exists. Choose a different database name.");
                        Server.GetDatabase(n.Arg).Open().Dispose();
                    }
                    return;
                default:
                    ExecDdl(st, src);
                    return;
            }
        }

        /// <summary>
        /// RAISERROR placeholders are filled without their flags, width or precision, and the type
        /// letter does not change how the value is written. SQL Server applies all of these, so %5d
        /// pads and %x gives hexadecimal there.
        /// </summary>
        static string FormatMessage(string fmt, List<object> args)
        {
            var sb = new StringBuilder();
            int ai = 0;
            for (int i = 0; i < fmt.Length; i++)
            {
                char c = fmt[i];
                if (c == '%' && i + 1 < fmt.Length)
                {
                    int j = i + 1;
                    while (j < fmt.Length && "-+ #0123456789.lhI".IndexOf(fmt[j]) >= 0) j++;
                    if (j < fmt.Length && "sdiuoxXc".IndexOf(fmt[j]) >= 0)
                    {
                        sb.Append(ai < args.Count ? SqlType.ToText(args[ai++]) ?? "(null)" : "");
                        i = j;
                        continue;
                    }
                    if (fmt[i + 1] == '%') { sb.Append('%'); i++; continue; }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        void SetOption(SetOptionStmt so)
        {
            string name = so.Words[0];
            string val = so.Words.Count > 1 ? so.Words[so.Words.Count - 1] : null;
            bool on = val == "ON";
            // Apart from ROWCOUNT, handled below, only NOCOUNT and XACT_ABORT have any effect.
            // Every other SET option, such as ANSI_NULLS or DATEFIRST, is accepted and ignored
            // here, while SQL Server applies it.
            foreach (var w in so.Words.Take(Math.Max(1, so.Words.Count - 1)))
            {
                if (w == "NOCOUNT") NoCount = on;
                else if (w == "XACT_ABORT") XactAbort = on;
            }
            if (name == "ROWCOUNT") rowCountLimit = (long)SqlType.ToDouble(val.StartsWith("@") ? GetVar(val.ToLowerInvariant()).Value : val);
        }

        void Declare(DeclareStmt d)
        {
            foreach (var v in d.Vars)
            {
                if (v.Table != null)
                {
                    var tv = CreateTableVariable(v.Table);
                    F.Vars[v.Name] = new Variable { Table = tv, Type = null };
                    continue;
                }
                var variable = new Variable { Type = v.Type };
                F.Vars[v.Name] = variable;
                if (v.Init != null) variable.Value = v.Type.Convert(Eval(v.Init, out _));
            }
        }

        public TableVariable CreateTableVariable(CreateTableStmt def)
        {
            string name = "@" + def.Name[0].TrimStart('@') + "#" + (++tableVarCounter);
            var model = ModelFromCreate(def, out var pk, out var uniques);
            Raw(CreateTableSql("temp." + Emitter.Q(name), model, pk, uniques));
            F.DropOnExit.Add(name);
            return new TableVariable { SqliteName = name, Model = model };
        }

        public TableVariable GetTableVariable(string name)
        {
            var v = FindVar(name.ToLowerInvariant());
            if (v?.Table == null) throw new SqlError(1087, "Must declare the table variable \"" + name + "\".");
            return v.Table;
        }

        Variable FindVar(string name) => frames.Count > 0 && F.Vars.TryGetValue(name, out var v) ? v : null;

        Variable GetVar(string name)
        {
            var v = FindVar(name);
            if (v == null) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            return v;
        }

        public SqlType VariableType(string name)
        {
            if (name.StartsWith("@@")) return SysVarType(name);
            return FindVar(name)?.Type;
        }

        static SqlType SysVarType(string name)
        {
            switch (name)
            {
                case "@@rowcount": case "@@trancount": case "@@error": case "@@fetch_status": case "@@nestlevel": case "@@procid": case "@@options":
                case "@@lock_timeout": case "@@textsize": case "@@langid": return SqlType.Int;
                case "@@spid": return new SqlType(SqlKind.SmallInt);
                case "@@datefirst": case "@@max_precision": return new SqlType(SqlKind.TinyInt);
                case "@@identity": return SqlType.Numeric38;
                default: return SqlType.NVarChar(300);
            }
        }

        object SysVarValue(string name)
        {
            switch (name)
            {
                case "@@rowcount": return RowCount;
                case "@@trancount": return (long)TranCount;
                case "@@error": return (long)LastError;
                case "@@spid": return (long)spid;
                // @@IDENTITY here is SQLite's last inserted rowid, which also changes on inserts
                // into tables without an IDENTITY column. SQL Server returns the last identity
                // value generated, or NULL if none has been.
                case "@@identity": return raw.sqlite3_last_insert_rowid(conn.Handle);
                case "@@version": return "Microsoft SQL Server 2022 (RTM) - 16.0.1000.6 (X64) (stand-in on SQLite " + raw.sqlite3_libversion().utf8_to_string() + ")";
                case "@@servername": return Server.ServerName;
                case "@@servicename": return "MSSQLSERVER";
                case "@@language": return "us_english";
                // @@LANGID, @@DATEFIRST, @@FETCH_STATUS, @@PROCID and @@OPTIONS return fixed
                // values and ignore SET options, cursors and the running procedure. In SQL Server
                // they follow these.
                case "@@langid": return 0L;
                case "@@datefirst": return 7L;
                case "@@fetch_status": return -1L;
                case "@@max_precision": return 38L;
                case "@@nestlevel": return (long)Math.Max(0, frames.Count(f => f.InProc));
                case "@@procid": return 0L;
                case "@@options": return 5496L;
                case "@@lock_timeout": return -1L;
                case "@@textsize": return 2147483647L;
                case "@@dbts": return new byte[8];
                default: throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            }
        }

        // ------------------------------------------------------------ evaluation
        public object Eval(Expr e, out SqlType type)
        {
            if (e is LiteralExpr l) { type = l.Type; return l.Value; }
            if (e is VarExpr v && !v.Name.StartsWith("@@")) { var x = GetVar(v.Name); type = x.Type; return x.Value; }
            var em = new Emitter(this);
            string sql = "SELECT " + em.Expr(e, null);
            type = em.TypeOf(e, null);
            var r = Run(sql, em);
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        public object EvaluateConstant(Expr e) => Eval(e, out _);

        bool EvalBool(Expr cond)
        {
            var em = new Emitter(this);
            string sql = "SELECT CASE WHEN " + em.Expr(cond, null) + " THEN 1 ELSE 0 END";
            var r = Run(sql, em);
            return r.Rows.Count > 0 && r.Rows[0][0] is long l && l == 1;
        }

        // ------------------------------------------------------------ SQLite execution
        public void Raw(string sql)
        {
            int rc = raw.sqlite3_exec(conn.Handle, sql, null, null, out var err);
            if (rc != raw.SQLITE_OK) throw Translate(err ?? raw.sqlite3_errmsg(conn.Handle).utf8_to_string(), sql);
        }

        public QueryResult Run(string sql, Emitter em, IReadOnlyDictionary<string, object> extra = null)
        {
            if (em != null && em.SysTables.Count > 0) MaterializeSystemViews(em.SysTables);
            if (Server.Verbose) Server.Log(spid, "  sqlite: " + sql);
            var db = conn.Handle;
            udfError = null;
            int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt);
            if (rc != raw.SQLITE_OK) throw Translate(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
            var res = new QueryResult();
            try
            {
                int pc = raw.sqlite3_bind_parameter_count(stmt);
                for (int i = 1; i <= pc; i++)
                {
                    string pn = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    object val = extra != null && extra.TryGetValue(pn, out var ev) ? ev : ParamValue(pn);
                    Bind(stmt, i, val);
                }
                int n = raw.sqlite3_column_count(stmt);
                res.Names = new string[n];
                res.DeclTypes = new string[n];
                res.Origins = new (string, string)[n];
                for (int i = 0; i < n; i++)
                {
                    res.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                    res.DeclTypes[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    res.Origins[i] = (raw.sqlite3_column_table_name(stmt, i).utf8_to_string(), raw.sqlite3_column_origin_name(stmt, i).utf8_to_string());
                }
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                            default: row[i] = null; break;
                        }
                    }
                    res.Rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE)
                {
                    if (udfError != null) throw udfError;
                    throw Translate(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
                }
                res.Changes = raw.sqlite3_changes(db);
            }
            finally
            {
                raw.sqlite3_finalize(stmt);
            }
            return res;
        }

        /// <summary>The SQLite error preparing a statement gives, or null (diagnostics).</summary>
        public string PrepareError(string sql)
        {
            int rc = raw.sqlite3_prepare_v2(conn.Handle, sql, out sqlite3_stmt stmt);
            string msg = rc == raw.SQLITE_OK ? null : raw.sqlite3_errmsg(conn.Handle).utf8_to_string();
            raw.sqlite3_finalize(stmt);
            return msg;
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case int n: raw.sqlite3_bind_int64(stmt, i, n); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case string s: raw.sqlite3_bind_text(stmt, i, s); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                case bool bo: raw.sqlite3_bind_int64(stmt, i, bo ? 1 : 0); break;
                default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        object ParamValue(string pn)
        {
            if (pn.StartsWith("@__sys_")) return SysVarValue("@@" + pn.Substring(7));
            string key = pn.ToLowerInvariant();
            if (frames.Count > 0)
            {
                if (F.Vars.TryGetValue(key, out var v)) return v.Value;
                foreach (var kv in F.Vars) if (Emitter.ParamName(kv.Key) == pn) return kv.Value.Value;
            }
            throw new SqlError(137, "Must declare the scalar variable \"" + pn + "\".");
        }

        public SqlError Translate(string msg, string sql)
        {
            if (udfError != null) { var u = udfError; udfError = null; return u; }
            msg ??= "unknown error";
            if (msg.StartsWith("no such table: ", StringComparison.Ordinal))
                return new SqlError(208, "Invalid object name '" + msg.Substring(15).Replace("temp.", "") + "'.");
            if (msg.StartsWith("no such column: ", StringComparison.Ordinal))
                return new SqlError(207, "Invalid column name '" + msg.Substring(16) + "'.");
            // Every SQLite uniqueness failure becomes 2627, the number SQL Server uses for PRIMARY
            // KEY and UNIQUE constraints. A duplicate in a unique index gives 2601 there.
            if (msg.StartsWith("UNIQUE constraint failed: ", StringComparison.Ordinal))
                return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + msg.Substring(26) + ").", 14);
            if (msg.StartsWith("NOT NULL constraint failed: ", StringComparison.Ordinal))
            {
                string col = msg.Substring(28);
                int dot = col.LastIndexOf('.');
                return new SqlError(515, "Cannot insert the value NULL into column '" + (dot >= 0 ? col.Substring(dot + 1) : col) + "', table '" + (dot >= 0 ? col.Substring(0, dot) : "") + "'; column does not allow nulls. INSERT fails.");
            }
            if (msg.Contains("FOREIGN KEY constraint failed"))
                return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if (msg.StartsWith("table ") && msg.EndsWith(" already exists"))
                return new SqlError(2714, "There is already an object named '" + msg.Substring(6, msg.Length - 21).Trim('"') + "' in the database.");
            if (msg.Contains("syntax error"))
                return new SqlError(102, "Incorrect syntax (" + msg + ") in the statement as run on SQLite: " + sql, 15);
            if (msg.Contains("database is locked"))
                return new SqlError(1222, "Lock request time out period exceeded.");
            return new SqlError(50000, msg + " [SQLite: " + sql + "]");
        }

        void MaterializeSystemViews(IEnumerable<string> keys)
        {
            foreach (var key in keys.ToList())
            {
                var parts = key.Split('.');
                var sv = SystemViews.Get(parts[0], parts[1]);
                string q = "temp." + Emitter.Q(sv.Key);
                if (!sysTablesCreated.Contains(sv.Key))
                {
                    Raw("CREATE TEMP TABLE IF NOT EXISTS " + Emitter.Q(sv.Key) + " (" + string.Join(", ", sv.Model.Columns.Select(c => Emitter.Q(c.Name) + " " + c.Type().SqliteDecl + (c.Type().IsString ? " COLLATE TSQL_CI" : ""))) + ")");
                    sysTablesCreated.Add(sv.Key);
                }
                Raw("DELETE FROM " + q);
                var rows = sv.Rows(this).ToList();
                if (rows.Count == 0) continue;
                string ins = "INSERT INTO " + q + " VALUES (" + string.Join(", ", sv.Model.Columns.Select((c, i) => "?" + (i + 1))) + ")";
                int rc = raw.sqlite3_prepare_v2(conn.Handle, ins, out sqlite3_stmt stmt);
                if (rc != raw.SQLITE_OK) throw Translate(raw.sqlite3_errmsg(conn.Handle).utf8_to_string(), ins);
                try
                {
                    foreach (var r in rows)
                    {
                        raw.sqlite3_reset(stmt);
                        for (int i = 0; i < r.Length; i++) Bind(stmt, i + 1, r[i]);
                        raw.sqlite3_step(stmt);
                    }
                }
                finally { raw.sqlite3_finalize(stmt); }
            }
        }

        // ------------------------------------------------------------ result metadata
        List<ResultColumn> Columns(QueryResult r, List<ResultColumnInfo> infos, bool infosValid)
        {
            var cols = new List<ResultColumn>();
            for (int i = 0; i < r.Names.Length; i++)
            {
                SqlType t = null;
                bool ident = false;
                string name = r.Names[i];
                if (infosValid && i < infos.Count)
                {
                    t = infos[i].Type;
                    ident = infos[i].Identity;
                    name = infos[i].Name ?? name;
                }
                if (t == null && r.Origins[i].Table != null)
                {
                    var m = ModelForSqliteTable(r.Origins[i].Table);
                    var c = m?.Find(r.Origins[i].Column);
                    if (c != null) { t = c.Type(); ident = c.Identity; }
                }
                if (t == null && r.DeclTypes[i] != null)
                {
                    try { t = SqlType.Parse(r.DeclTypes[i]); } catch (SqlError) { }
                }
                if (t == null || t.Kind == SqlKind.Variant) t = RuntimeType(r.Rows, i, t);
                cols.Add(new ResultColumn(name, t) { Identity = ident });
            }
            return cols;
        }

        TableModel ModelForSqliteTable(string table)
        {
            if (table.StartsWith("#")) return TempTables.TryGetValue(table.ToLowerInvariant(), out var tm) ? tm : null;
            if (table.StartsWith("@"))
            {
                foreach (var f in frames) foreach (var v in f.Vars.Values) if (v.Table != null && v.Table.SqliteName == table) return v.Table.Model;
                return null;
            }
            int dot = table.IndexOf('.');
            string schema = dot > 0 ? table.Substring(0, dot) : "dbo";
            string name = dot > 0 ? table.Substring(dot + 1) : table;
            if (dot > 0 && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
                return SystemViews.Get(schema, name)?.Model;
            var o = Db.Find(schema, name);
            if (o == null && dot > 0) o = Db.Find("dbo", table);
            return o?.Table;
        }

        static SqlType RuntimeType(List<object[]> rows, int i, SqlType variant)
        {
            bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, big = false;
            int maxLen = 1;
            foreach (var r in rows)
            {
                switch (r[i])
                {
                    case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                    case double _: anyDouble = true; break;
                    case string s: anyText = true; maxLen = Math.Max(maxLen, s.Length); break;
                    case byte[] b: anyBlob = true; maxLen = Math.Max(maxLen, b.Length); break;
                }
            }
            if (variant != null && (anyText || (!anyLong && !anyDouble && !anyBlob))) return SqlType.NVarChar(Math.Max(4000, maxLen));
            if (anyText) return maxLen > 4000 ? SqlType.NVarCharMax : SqlType.NVarChar(4000);
            if (anyBlob) return maxLen > 8000 ? SqlType.VarBinaryMax : new SqlType(SqlKind.VarBinary, 8000);
            if (anyDouble) return SqlType.Float;
            if (anyLong) return big ? SqlType.BigInt : SqlType.Int;
            return SqlType.Int;
        }

        void SendResult(List<ResultColumn> cols, List<object[]> rows)
        {
            if (capture != null) { capture.Add((cols, rows)); return; }
            Response.ResultSet(cols, rows);
        }

        void Done(ushort cmd, long? count)
        {
            if (capture != null) return;
            Response.Done(F.InProc, cmd, NoCount ? null : count);
        }

        // ------------------------------------------------------------ SELECT / DML
        void RunSelect(SelectStmt sel)
        {
            var core = sel.Body as SelectCore;
            if (core != null && core.Into != null) { SelectInto(sel, core); return; }
            var em = new Emitter(this);
            var infos = new List<ResultColumnInfo>();
            string sql = em.Select(sel, null, infos);
            var r = Run(sql, em);
            // SET ROWCOUNT trims only SELECT results here, and only after every row has been read.
            // SQL Server also applies it to INSERT, UPDATE and DELETE.
            if (rowCountLimit > 0 && r.Rows.Count > rowCountLimit) r.Rows.RemoveRange((int)rowCountLimit, r.Rows.Count - (int)rowCountLimit);
            if (core != null && core.Items.Any(it => it.AssignVar != null))
            {
                if (r.Rows.Count > 0)
                {
                    var last = r.Rows[r.Rows.Count - 1];
                    for (int i = 0; i < core.Items.Count; i++)
                    {
                        var it = core.Items[i];
                        if (it.AssignVar == null) continue;
                        var v = GetVar(it.AssignVar);
                        object val = last[i];
                        if (it.AssignOp != "=")
                            val = Eval(new BinaryExpr { Op = it.AssignOp.Substring(0, 1), L = new VarExpr { Name = it.AssignVar }, R = new LiteralExpr { Value = val, Type = infos.Count > i ? infos[i].Type : null } }, out _);
                        v.Value = v.Type.Convert(val);
                    }
                }
                RowCount = r.Rows.Count;
                return;
            }
            RowCount = r.Rows.Count;
            var cols = Columns(r, infos, !em.ColumnsUnknown && infos.Count == r.Names.Length);
            if (sel.ForMode == "JSON")
            {
                var json = ForJson(cols, r.Rows);
                // The whole JSON text goes out as one row. SQL Server splits long FOR JSON output
                // across several rows of about 2,000 characters, and FOR JSON PATH builds nested
                // objects for aliases that contain dots, which ForJson does not do.
                SendResult(new List<ResultColumn> { new ResultColumn("JSON_F52E2B61-18A1-11d1-B105-00805F49916B", SqlType.NVarCharMax) }, new List<object[]> { new object[] { json } });
                Done(CurCmd.Select, 1);
                return;
            }
            SendResult(cols, r.Rows);
            Done(CurCmd.Select, r.Rows.Count);
        }

        static string ForJson(List<ResultColumn> cols, List<object[]> rows)
        {
            var sb = new StringBuilder("[");
            for (int r = 0; r < rows.Count; r++)
            {
                if (r > 0) sb.Append(',');
                sb.Append('{');
                bool first = true;
                for (int i = 0; i < cols.Count; i++)
                {
                    var v = rows[r][i];
                    if (v == null) continue;
                    if (!first) sb.Append(',');
                    first = false;
                    sb.Append(System.Text.Json.JsonSerializer.Serialize(cols[i].Name)).Append(':');
                    var t = cols[i].Type;
                    if (t.Kind == SqlKind.Bit) sb.Append(SqlType.ToDouble(v) != 0 ? "true" : "false");
                    else if (t.IsNumeric && !(v is string)) sb.Append(SqlType.ToText(v));
                    else sb.Append(System.Text.Json.JsonSerializer.Serialize(SqlType.ToText(t.Convert(v))));
                }
                sb.Append('}');
            }
            return sb.Append(']').ToString();
        }

        void SelectInto(SelectStmt sel, SelectCore core)
        {
            var into = core.Into;
            core.Into = null;
            try
            {
                var em = new Emitter(this);
                var infos = new List<ResultColumnInfo>();
                string sql = em.Select(sel, null, infos);
                var r = Run(sql, em);
                var cols = Columns(r, infos, !em.ColumnsUnknown && infos.Count == r.Names.Length);
                var ct = new CreateTableStmt { Name = into };
                // Every new column is made nullable. SQL Server's SELECT INTO carries over the
                // nullability of columns copied from tables.
                foreach (var c in cols) ct.Columns.Add(new ColumnDef { Name = c.Name, Type = c.Type, Nullable = true, Identity = c.Identity });
                ExecDdl(ct, null);
                var target = new Emitter(this).ResolveTable(into, null);
                InsertRows(target.Sql, cols.Select(c => c.Name).ToList(), r.Rows);
                RowCount = r.Rows.Count;
                Done(CurCmd.Select, r.Rows.Count);
            }
            finally { core.Into = into; }
        }

        void InsertRows(string tableSql, List<string> cols, List<object[]> rows)
        {
            if (rows.Count == 0) return;
            string ins = "INSERT INTO " + tableSql + " (" + string.Join(", ", cols.Select(Emitter.Q)) + ") VALUES (" + string.Join(", ", cols.Select((c, i) => "?" + (i + 1))) + ")";
            int rc = raw.sqlite3_prepare_v2(conn.Handle, ins, out sqlite3_stmt stmt);
            if (rc != raw.SQLITE_OK) throw Translate(raw.sqlite3_errmsg(conn.Handle).utf8_to_string(), ins);
            try
            {
                foreach (var r in rows)
                {
                    raw.sqlite3_reset(stmt);
                    for (int i = 0; i < cols.Count; i++) Bind(stmt, i + 1, r[i]);
                    rc = raw.sqlite3_step(stmt);
                    if (rc != raw.SQLITE_DONE) throw Translate(raw.sqlite3_errmsg(conn.Handle).utf8_to_string(), ins);
                }
            }
            finally { raw.sqlite3_finalize(stmt); }
        }

        void RunInsert(InsertStmt ins)
        {
            if (ins.Exec != null)
            {
                // INSERT ... EXEC: run the procedure, insert its rows
                var save = capture;
                capture = new List<(List<ResultColumn>, List<object[]>)>();
                List<(List<ResultColumn> Cols, List<object[]> Rows)> got;
                try { RunExec(ins.Exec); got = capture; }
                finally { capture = save; }
                var target = new Emitter(this).ResolveTable(ins.Target, null);
                var cols = ins.Columns ?? target.Model?.Columns.Where(c => !c.Identity && c.ComputedSql == null).Select(c => c.Name).ToList();
                long n = 0;
                foreach (var g in got) { InsertRows(target.Sql, cols, g.Rows); n += g.Rows.Count; }
                RowCount = n;
                Done(CurCmd.Insert, n);
                return;
            }
            RunDml(ins, CurCmd.Insert);
        }

        void RunDml(Stmt st, ushort cmd)
        {
            var em = new Emitter(this);
            var outCols = new List<ResultColumnInfo>();
            string sql;
            OutputClause output;
            switch (st)
            {
                case InsertStmt i: sql = em.Insert(i, null, outCols); output = i.Output; break;
                case UpdateStmt u: sql = em.Update(u, null, outCols); output = u.Output; break;
                case DeleteStmt d: sql = em.Delete(d, null, outCols); output = d.Output; break;
                default: throw new SqlError(102, "Unsupported statement.");
            }
            var r = Run(sql, em);
            RowCount = output != null ? r.Rows.Count : r.Changes;
            if (output != null)
            {
                var cols = Columns(r, outCols, !em.ColumnsUnknown && outCols.Count == r.Names.Length);
                if (output.IntoVar != null || output.IntoTable != null)
                {
                    var target = new Emitter(this).ResolveTable(output.IntoVar != null ? new List<string> { output.IntoVar } : output.IntoTable, null);
                    InsertRows(target.Sql, output.IntoColumns ?? cols.Select(c => c.Name).ToList(), r.Rows);
                }
                else SendResult(cols, r.Rows);
            }
            Done(cmd, RowCount);
        }

        void RunMerge(MergeStmt m)
        {
            var em0 = new Emitter(this);
            var target = em0.ResolveTable(m.Target, null, true);
            string alias = m.TargetAlias ?? target.DefaultAlias ?? target.Name;
            // source rows
            var srcScope = new Scope();
            var srcInfos = new List<ResultColumnInfo>();
            string srcSql = em0.Sources(new List<TableSource> { m.Source }, srcScope);
            string srcAlias = m.Source.Alias ?? srcScope.Sources[0].Alias;
            var srcRes = Run("SELECT * FROM " + srcSql, em0);
            var srcCols = srcScope.Sources[0].Columns;
            var outRows = new List<object[]>();
            List<ResultColumnInfo> outInfos = null;
            QueryResult lastOut = null;
            long affected = 0;
            var matchedTargets = new HashSet<long>();
            foreach (var row in srcRes.Rows)
            {
                var subst = new Dictionary<string, Expr>();
                for (int i = 0; i < srcRes.Names.Length; i++)
                    subst[srcRes.Names[i].ToLowerInvariant()] = new LiteralExpr { Value = row[i], Type = srcCols != null && i < srcCols.Count ? srcCols[i].Type : null };
                var rs = new Dictionary<string, Dictionary<string, Expr>> { [srcAlias.ToLowerInvariant()] = subst };
                var em = new Emitter(this) { RowSubst = rs };
                var sc = new Scope();
                sc.Sources.Add(new Source { Alias = alias, Ref = Emitter.Q(alias), Columns = target.Columns, TableSql = target.Sql });
                string onSql = em.Expr(m.On, sc);
                var match = Run("SELECT " + Emitter.Q(alias) + ".rowid FROM " + target.Sql + " AS " + Emitter.Q(alias) + " WHERE " + onSql, em);
                // Only the first matching target row is updated or deleted for each source row.
                // SQL Server acts on every match and fails the MERGE when one target row is
                // matched by more than one source row.
                var rowids = match.Rows.Select(x => (long)x[0]).ToList();
                foreach (var w in m.Whens)
                {
                    // WHEN NOT MATCHED BY SOURCE clauses are skipped, so target rows with no
                    // matching source row are never changed. SQL Server runs these clauses.
                    if (w.BySource) continue;
                    if (w.Matched != (rowids.Count > 0)) continue;
                    if (w.And != null)
                    {
                        string cond = "SELECT CASE WHEN " + em.Expr(w.And, sc) + " THEN 1 ELSE 0 END" + (w.Matched ? " FROM " + target.Sql + " AS " + Emitter.Q(alias) + " WHERE rowid = " + rowids[0] : "");
                        var cr = Run(cond, em);
                        if (!(cr.Rows.Count > 0 && cr.Rows[0][0] is long ok && ok == 1)) continue;
                    }
                    em.MergeAction = w.Action;
                    string sql;
                    var infos = new List<ResultColumnInfo>();
                    if (w.Action == "INSERT")
                    {
                        var ins = new InsertStmt { Target = m.Target, Columns = w.InsertColumns, Values = w.InsertValues != null ? new List<List<Expr>> { w.InsertValues } : null, DefaultValues = w.InsertValues == null, Output = m.Output };
                        sql = em.Insert(ins, sc, infos);
                    }
                    else if (w.Action == "UPDATE")
                    {
                        foreach (var id in rowids) matchedTargets.Add(id);
                        var up = new UpdateStmt { Target = m.Target, Sets = w.Sets, Output = m.Output, Where = new BinaryExpr { Op = "=", L = new ColumnExpr { Parts = new List<string> { "rowid" } }, R = new LiteralExpr { Value = rowids[0], Type = SqlType.BigInt } } };
                        sql = em.Update(up, null, infos);
                        sql = sql.Replace("UPDATE " + target.Sql + (target.DefaultAlias != null ? " AS " + Emitter.Q(target.DefaultAlias) : "") + " SET", "UPDATE " + target.Sql + " AS " + Emitter.Q(alias) + " SET");
                    }
                    else
                    {
                        var del = new DeleteStmt { Target = m.Target, Output = m.Output, Where = new BinaryExpr { Op = "=", L = new ColumnExpr { Parts = new List<string> { "rowid" } }, R = new LiteralExpr { Value = rowids[0], Type = SqlType.BigInt } } };
                        sql = em.Delete(del, null, infos);
                    }
                    var r = Run(sql, em);
                    affected += m.Output != null ? r.Rows.Count : r.Changes;
                    if (m.Output != null) { outRows.AddRange(r.Rows); outInfos ??= infos; lastOut = r; }
                    break;
                }
            }
            RowCount = affected;
            if (m.Output != null && lastOut != null)
            {
                lastOut.Rows.Clear();
                lastOut.Rows.AddRange(outRows);
                SendResult(Columns(lastOut, outInfos, outInfos.Count == lastOut.Names.Length), outRows);
            }
            else if (m.Output != null)
            {
                // no row touched: still describe the OUTPUT columns
                var cols = m.Output.Items.Select(it => new ResultColumn(it.Alias ?? (it.E is ColumnExpr ce ? ce.Name : ""), new Emitter(this).TypeOf(it.E, TargetScopeFor(target)) ?? SqlType.Int)).ToList();
                SendResult(cols, new List<object[]>());
            }
            Done(CurCmd.Merge, affected);
        }

        static Scope TargetScopeFor(TableRef target)
        {
            var sc = new Scope();
            sc.Sources.Add(new Source { Alias = "inserted", Ref = target.Sql, Columns = target.Columns });
            sc.Sources.Add(new Source { Alias = "deleted", Ref = target.Sql, Columns = target.Columns });
            return sc;
        }

        // ------------------------------------------------------------ transactions
        public void BeginTransaction(string name)
        {
            if (TranCount == 0)
            {
                Raw("BEGIN IMMEDIATE");
                tranDescriptor = System.Threading.Interlocked.Increment(ref tranCounter) + ((long)spid << 40);
                Response.EnvChangeBinary(8, BitConverter.GetBytes(tranDescriptor), null);
            }
            TranCount++;
        }

        public void CommitTransaction(bool all)
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = all ? 0 : TranCount - 1;
            if (TranCount == 0)
            {
                Raw("COMMIT");
                Db.TakeDirty(conn);
                Response.EnvChangeBinary(9, null, BitConverter.GetBytes(tranDescriptor));
            }
        }

        public void RollbackTransaction(string name)
        {
            if (name != null && savepoints.Contains(name.ToLowerInvariant()))
            {
                Raw("ROLLBACK TO " + Emitter.Q("sp_" + name.ToLowerInvariant()));
                if (Db.TakeDirty(conn)) Db.Load(conn);
                return;
            }
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            savepoints.Clear();
            Raw("ROLLBACK");
            if (Db.TakeDirty(conn)) Db.Load(conn);
            Response.EnvChangeBinary(10, null, BitConverter.GetBytes(tranDescriptor));
        }

        readonly HashSet<string> savepoints = new HashSet<string>();

        public void SaveTransaction(string name)
        {
            if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            savepoints.Add(name.ToLowerInvariant());
            Raw("SAVEPOINT " + Emitter.Q("sp_" + name.ToLowerInvariant()));
        }

        /// <summary>Runs work atomically: inside the open transaction as a savepoint, else in its own transaction.</summary>
        void Atomic(Action work)
        {
            Raw("SAVEPOINT \"__stmt\"");
            try
            {
                work();
                Raw("RELEASE \"__stmt\"");
                if (TranCount == 0) Db.TakeDirty(conn);
            }
            catch
            {
                try { Raw("ROLLBACK TO \"__stmt\""); Raw("RELEASE \"__stmt\""); } catch { }
                if (Db.TakeDirty(conn)) Db.Load(conn);
                throw;
            }
        }
    }
}
