// A stand-in for Microsoft SQL Server: EXEC of stored procedures (the bodies the scripts defined), dynamic SQL,
// sp_executesql, a few system procedures, and user scalar / table-valued functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Sql
{
    public sealed class ProcArg
    {
        public string Name;          // "@x" or null (positional)
        public object Value;
        public SqlType Type;
        public bool Output, Default;
        public Variable OutVar;      // the procedure's parameter after the call
    }

    public sealed partial class Session
    {
        public CreateRoutineStmt ParseRoutine(DbObject o)
        {
            if (o.Parsed is CreateRoutineStmt c) return c;
            var stmts = Parser.ParseBatch(o.Definition);
            var r = stmts.OfType<CreateRoutineStmt>().FirstOrDefault() ?? throw new SqlError(2812, "Could not read the definition of '" + o.Schema + "." + o.Name + "'.");
            o.Parsed = r;
            return r;
        }

        void RunExec(ExecStmt e)
        {
            if (e.Dynamic != null && e.DynamicIsName)
            {
                string pname = SqlType.ToText(Eval(e.Dynamic, out _));
                e = new ExecStmt { ReturnVar = e.ReturnVar, Proc = SplitName(pname), Args = e.Args };
            }
            if (e.Dynamic != null)
            {
                string text = SqlType.ToText(Eval(e.Dynamic, out _)) ?? "";
                RunNested(text, new Frame { InProc = F.InProc, Schema = F.Schema });
                return;
            }
            var args = new List<ProcArg>();
            foreach (var a in e.Args)
            {
                var pa = new ProcArg { Name = a.Name, Output = a.Output, Default = a.Default };
                if (!a.Default)
                {
                    pa.Value = Eval(a.Value, out var t);
                    pa.Type = t;
                }
                args.Add(pa);
            }
            int status = CallProcedure(e.Proc, args, false);
            for (int i = 0; i < e.Args.Count; i++)
            {
                if (e.Args[i].Output && e.Args[i].Value is VarExpr ve && args[i].OutVar != null)
                {
                    var v = GetVar(ve.Name);
                    v.Value = v.Type.Convert(args[i].OutVar.Value);
                }
            }
            if (e.ReturnVar != null) GetVar(e.ReturnVar).Value = (long)status;
        }

        void RunNested(string text, Frame frame)
        {
            var stmts = Parser.ParseBatch(text);
            frames.Push(frame);
            try { foreach (var st in stmts) Exec(st, text); }
            catch (ReturnSignal) { }
            finally { PopFrame(); }
        }

        /// <summary>Runs a stored procedure; returns its return status.</summary>
        public int CallProcedure(List<string> name, List<ProcArg> args, bool fromRpc)
        {
            string pname = name[name.Count - 1];
            string schema = name.Count >= 2 ? name[name.Count - 2] : null;
            if ((schema == null || schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && pname.StartsWith("sp_", StringComparison.OrdinalIgnoreCase))
            {
                var sys = SystemProcedure(pname.ToLowerInvariant(), args);
                if (sys.HasValue)
                {
                    if (!fromRpc && capture == null) { Response.ReturnStatus(sys.Value); Response.DoneProc(); }
                    return sys.Value;
                }
            }
            var o = Db.Find(schema ?? "dbo", pname);
            if (o == null && schema == null && CurrentSchema != null) o = Db.Find(CurrentSchema, pname);
            if (o != null && o.Type == "SN")
            {
                var target = o.Definition.Split('.');
                o = Db.Find(target[0], target[1]);
            }
            if (o == null || o.Type != "P") throw new SqlError(2812, "Could not find stored procedure '" + string.Join(".", name) + "'.");
            var def = ParseRoutine(o);
            var frame = new Frame { InProc = true, Schema = o.Schema, ProcName = o.Name };
            BindParams(def, args, frame, o.Schema + "." + o.Name, true);
            frames.Push(frame);
            int status = 0;
            try
            {
                try { Exec(def.Body, o.Definition); }
                catch (ReturnSignal) { }
                if (frame.ReturnValue != null) status = (int)SqlType.ToDouble(frame.ReturnValue);
            }
            finally { PopFrame(); }
            for (int i = 0; i < args.Count; i++)
            {
                if (!args[i].Output) continue;
                var p = MatchParam(def, args, i);
                if (p != null && frame.Vars.TryGetValue(p.Name, out var v)) args[i].OutVar = v;
            }
            if (!fromRpc && capture == null) { Response.ReturnStatus(status); Response.DoneProc(); }
            return status;
        }

        static ParamDef MatchParam(CreateRoutineStmt def, List<ProcArg> args, int i)
        {
            var a = args[i];
            if (a.Name != null) return def.Params.FirstOrDefault(p => p.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
            int pos = 0;
            for (int k = 0; k < i; k++) if (args[k].Name == null) pos++;
            return pos < def.Params.Count ? def.Params[pos] : null;
        }

        void BindParams(CreateRoutineStmt def, List<ProcArg> args, Frame frame, string routine, bool isProc)
        {
            var given = new Dictionary<string, ProcArg>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < args.Count; i++)
            {
                var p = MatchParam(def, args, i);
                if (p == null)
                {
                    if (args[i].Name != null && args[i].Name.Equals("@return_value", StringComparison.OrdinalIgnoreCase)) continue;
                    throw new SqlError(8145, args[i].Name != null
                        ? args[i].Name + " is not a parameter for procedure " + routine + "."
                        : "Procedure or function " + routine + " has too many arguments specified.");
                }
                given[p.Name] = args[i];
            }
            foreach (var p in def.Params)
            {
                object value;
                if (given.TryGetValue(p.Name, out var a) && !a.Default) value = p.Type.Convert(a.Value);
                else if (p.HasDefault) value = p.Default is LiteralExpr l ? p.Type.Convert(l.Value) : p.Type.Convert(Eval(p.Default, out _));
                else if (a == null && p.Output && !isProc) value = null;
                else throw new SqlError(201, "Procedure or function '" + routine + "' expects parameter '" + p.Name + "', which was not supplied.");
                frame.Vars[p.Name] = new Variable { Type = p.Type, Value = value };
            }
        }

        int? SystemProcedure(string name, List<ProcArg> args)
        {
            object Arg(int i, string n) => args.FirstOrDefault(a => a.Name != null && a.Name.Equals(n, StringComparison.OrdinalIgnoreCase))?.Value
                                          ?? (i < args.Count && args[i].Name == null ? args[i].Value : null);
            switch (name)
            {
                case "sp_executesql":
                    {
                        string stmt = SqlType.ToText(Arg(0, "@stmt"));
                        string decl = args.Count > 1 ? SqlType.ToText(Arg(1, "@params")) : null;
                        var frame = new Frame { InProc = true, Schema = CurrentSchema };
                        var defs = decl != null && decl.Trim().Length > 0 ? Parser.ParseParamList(decl) : new List<ParamDef>();
                        var rest = args.Skip(decl != null ? 2 : 1).ToList();
                        for (int i = 0; i < defs.Count; i++)
                        {
                            var d = defs[i];
                            var a = rest.FirstOrDefault(x => x.Name != null && x.Name.Equals(d.Name, StringComparison.OrdinalIgnoreCase)) ?? (i < rest.Count && rest[i].Name == null ? rest[i] : null);
                            var v = new Variable { Type = d.Type, Value = a != null ? d.Type.Convert(a.Value) : null };
                            frame.Vars[d.Name] = v;
                            if (a != null) a.OutVar = v;
                        }
                        RunNested(stmt, frame);
                        return 0;
                    }
                // These system procedures do nothing in this stub and return status 0. In SQL
                // Server, sp_getapplock and sp_releaseapplock take and release a lock,
                // sp_set_session_context stores a value that SESSION_CONTEXT can read back, and
                // the extended-property procedures add, change or drop metadata.
                case "sp_getapplock": case "sp_releaseapplock": case "sp_set_session_context": case "sp_addextendedproperty":
                case "sp_updateextendedproperty": case "sp_dropextendedproperty": case "sp_refreshview": case "sp_recompile":
                case "sp_settriggerorder": case "sp_reset_connection": case "sp_unprepare": case "sp_setapprole":
                    return 0;
                case "sp_rename":
                    {
                        string objName = SqlType.ToText(Arg(0, "@objname"));
                        string newName = SqlType.ToText(Arg(1, "@newname"));
                        string type = SqlType.ToText(Arg(2, "@objtype"));
                        Rename(objName, newName, type);
                        Response.Info("Caution: Changing any part of an object name could break scripts and stored procedures.", 15477, 10);
                        return 0;
                    }
                // These procedures return status 0 here and send no result set. In SQL Server,
                // sp_help, sp_helptext, sp_columns and sp_tables each return result sets that
                // describe objects, their definition text, columns or tables.
                case "sp_help": case "sp_helptext": case "sp_columns": case "sp_tables":
                    return 0;
            }
            return null;
        }

        // ------------------------------------------------------------ functions
        public object CallScalarFunction(string fullName, object[] args)
        {
            int dot = fullName.IndexOf('.');
            var o = Db.Find(fullName.Substring(0, dot), fullName.Substring(dot + 1));
            if (o == null || o.Type != "FN") throw new SqlError(4121, "Cannot find the user-defined function \"" + fullName + "\".");
            var def = ParseRoutine(o);
            var frame = new Frame { InProc = true, Schema = o.Schema, ProcName = o.Name };
            var pargs = args.Select(a => new ProcArg { Value = a }).ToList();
            for (int i = 0; i < def.Params.Count && i < pargs.Count; i++) pargs[i].Name = def.Params[i].Name;
            BindParams(def, pargs, frame, fullName, false);
            frames.Push(frame);
            var saveResp = capture;
            capture = new List<(List<ResultColumn>, List<object[]>)>();
            try
            {
                try { Exec(def.Body, o.Definition); }
                catch (ReturnSignal) { }
                return def.Returns.Convert(frame.ReturnValue);
            }
            finally { capture = saveResp; PopFrame(); }
        }

        public TableVariable RunTableFunction(DbObject o, CreateRoutineStmt def, List<object> args)
        {
            var frame = new Frame { InProc = true, Schema = o.Schema, ProcName = o.Name };
            var pargs = args.Select(a => new ProcArg { Value = a }).ToList();
            for (int i = 0; i < def.Params.Count && i < pargs.Count; i++) pargs[i].Name = def.Params[i].Name;
            BindParams(def, pargs, frame, o.Schema + "." + o.Name, false);
            var caller = F;
            frames.Push(frame);
            var saveResp = capture;
            capture = new List<(List<ResultColumn>, List<object[]>)>();
            try
            {
                var tv = CreateTableVariable(def.ReturnsTable);
                frame.DropOnExit.Remove(tv.SqliteName);
                caller.DropOnExit.Add(tv.SqliteName);
                frame.Vars[def.ReturnsVar] = new Variable { Table = tv };
                try { Exec(def.Body, o.Definition); }
                catch (ReturnSignal) { }
                return tv;
            }
            finally { capture = saveResp; PopFrame(); }
        }

        public void SetUdfError(SqlError e) => udfError = e;
    }
}
