// A stand-in for Microsoft SQL Server: recursive-descent parser for the T-SQL it understands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn.Sql
{
    public sealed class Parser
    {
        readonly List<Token> t;
        readonly string src;
        int p;

        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","MERGE","WITH","CREATE","ALTER","DROP","TRUNCATE","IF","ELSE","WHILE","BEGIN","END",
            "DECLARE","SET","EXEC","EXECUTE","PRINT","RAISERROR","THROW","RETURN","COMMIT","ROLLBACK","SAVE","USE","GRANT","DENY",
            "REVOKE","BREAK","CONTINUE","GOTO","WAITFOR","DBCC","CHECKPOINT","OPEN","FETCH","CLOSE","DEALLOCATE","GO"
        };

        static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM","WHERE","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","INTO","ON","JOIN","INNER","LEFT","RIGHT","FULL",
            "CROSS","OUTER","APPLY","AS","SELECT","INSERT","UPDATE","DELETE","MERGE","SET","VALUES","WITH","WHEN","THEN","ELSE","END",
            "AND","OR","NOT","IS","IN","LIKE","BETWEEN","OPTION","FOR","OFFSET","FETCH","OUTPUT","CREATE","ALTER","DROP","IF","WHILE",
            "BEGIN","DECLARE","EXEC","EXECUTE","PRINT","RETURN","COMMIT","ROLLBACK","SAVE","USE","GO","TRUNCATE","RAISERROR","THROW",
            "GRANT","DENY","REVOKE","WAITFOR","BREAK","CONTINUE","GOTO","NULL","CASE","COLLATE","PIVOT","UNPIVOT","TABLESAMPLE",
            "ESCAPE","ASC","DESC","BY","USING","DEFAULT","REFERENCES","CHECK","PRIMARY","FOREIGN","CONSTRAINT","UNIQUE","OVER",
            "DBCC","CHECKPOINT","OPEN","CLOSE","DEALLOCATE","WITHIN"
        };

        public Parser(string text)
        {
            src = text;
            t = Lexer.Tokenize(text);
        }

        public static List<Stmt> ParseBatch(string text) => new Parser(text).ParseAll();

        public static List<ParamDef> ParseParamList(string text)
        {
            var ps = new Parser(text);
            if (ps.Cur.Kind != TokenKind.Variable) return new List<ParamDef>();
            return ps.ParseParamDefs();
        }

        public static Expr ParseExpression(string text)
        {
            var ps = new Parser(text);
            var e = ps.ParseExpr();
            if (ps.Cur.Kind != TokenKind.End) throw ps.Error();
            return e;
        }

        public string Text(int start, int end) => src.Substring(start, end - start);

        // ------------------------------------------------------------ token helpers
        Token Cur => t[p];
        Token Peek(int k = 1) => t[Math.Min(p + k, t.Count - 1)];
        bool IsWord(string w) => Cur.IsWord(w);
        bool IsWordAt(int k, string w) => Peek(k).IsWord(w);
        bool IsOp(string o) => Cur.IsOp(o);
        Token Next() { var x = t[p]; if (p < t.Count - 1) p++; return x; }

        bool AcceptWord(string w) { if (IsWord(w)) { p++; return true; } return false; }
        bool AcceptOp(string o) { if (IsOp(o)) { p++; return true; } return false; }

        void ExpectWord(string w) { if (!AcceptWord(w)) throw Error("Incorrect syntax near '" + Cur.Text + "'. Expected " + w + "."); }
        void ExpectOp(string o) { if (!AcceptOp(o)) throw Error("Incorrect syntax near '" + Cur.Text + "'. Expected '" + o + "'."); }

        SqlError Error(string msg = null)
        {
            if (msg == null)
                msg = Cur.Kind == TokenKind.End ? "Incorrect syntax near the end of the batch." : "Incorrect syntax near '" + Cur.Text + "'.";
            return new SqlError(102, msg, 15);
        }

        string Name()
        {
            if (!Cur.IsName) throw Error();
            return Next().Text;
        }

        bool IsTriggerState => (IsWord("ENABLE") || IsWord("DISABLE")) && IsWordAt(1, "TRIGGER");

        bool AtStatementEnd => Cur.Kind == TokenKind.End || IsOp(";") || (Cur.Kind == TokenKind.Word && StatementStarts.Contains(Cur.Text));

        List<string> MultiPartName()
        {
            var parts = new List<string> { Name() };
            while (IsOp("."))
            {
                p++;
                if (IsOp(".")) { parts.Add(""); continue; }   // db..table
                parts.Add(Name());
            }
            return parts;
        }

        // ------------------------------------------------------------ batch / statements
        public List<Stmt> ParseAll()
        {
            var list = new List<Stmt>();
            bool first = true;
            while (true)
            {
                while (AcceptOp(";")) { }
                if (Cur.Kind == TokenKind.End) break;
                // GO is skipped here as a separator inside one batch; SQL Server itself rejects
                // GO, which only client tools split batches on.
                if (IsWord("GO")) { p++; continue; }
                Stmt s;
                if (first && Cur.IsName && !(Cur.Kind == TokenKind.Word && (StatementStarts.Contains(Cur.Text) || Reserved.Contains(Cur.Text) || IsTriggerState)))
                    s = ParseExecBody(Cur.Start);   // a batch may name a procedure without EXEC
                else
                    s = ParseStatement();
                first = false;
                list.Add(s);
            }
            return list;
        }

        Stmt ParseStatement()
        {
            int start = Cur.Start;
            var s = ParseStatementInner();
            s.Start = start;
            s.End = t[Math.Max(p - 1, 0)].End;
            while (AcceptOp(";")) { }
            return s;
        }

        Stmt ParseStatementInner()
        {
            var tok = Cur;
            if (tok.IsOp("(")) return ParseSelectStatement();
            if (tok.Kind != TokenKind.Word) throw Error();
            switch (tok.Upper)
            {
                case "SELECT": return ParseSelectStatement();
                case "WITH": return ParseWith();
                case "INSERT": return ParseInsert(null);
                case "UPDATE": return ParseUpdate(null);
                case "DELETE": return ParseDelete(null);
                case "MERGE": return ParseMerge();
                case "CREATE": return ParseCreate(false);
                case "ALTER": return ParseAlter();
                case "DROP": return ParseDrop();
                case "TRUNCATE":
                    p++; ExpectWord("TABLE");
                    return new TruncateStmt { Table = MultiPartName() };
                case "IF": return ParseIf();
                case "WHILE":
                    {
                        p++;
                        var w = new WhileStmt { Cond = ParseExpr() };
                        w.Body = ParseStatement();
                        return w;
                    }
                case "BEGIN": return ParseBegin();
                case "DECLARE": return ParseDeclare();
                case "SET": return ParseSet();
                case "EXEC": case "EXECUTE": p++; return ParseExecBody(tok.Start);
                case "PRINT": p++; return new PrintStmt { Value = ParseExpr() };
                case "RAISERROR":
                    {
                        p++;
                        var r = new RaiserrorStmt();
                        ExpectOp("(");
                        do r.Args.Add(ParseExpr()); while (AcceptOp(","));
                        ExpectOp(")");
                        // Options after WITH (LOG, NOWAIT, SETERROR) are read and dropped, so none
                        // of them changes how the error is raised, unlike SQL Server.
                        if (AcceptWord("WITH")) { do Name(); while (AcceptOp(",")); }
                        return r;
                    }
                case "THROW":
                    {
                        p++;
                        var th = new ThrowStmt();
                        if (!AtStatementEnd) { do th.Args.Add(ParseExpr()); while (AcceptOp(",")); }
                        return th;
                    }
                case "RETURN":
                    {
                        p++;
                        var r = new ReturnStmt();
                        if (!AtStatementEnd) r.Value = ParseExpr();
                        return r;
                    }
                case "COMMIT": case "ROLLBACK": case "SAVE":
                    {
                        p++;
                        var ts = new TranStmt { Kind = tok.Upper };
                        if (AcceptWord("TRAN") || AcceptWord("TRANSACTION") || AcceptWord("WORK"))
                        {
                            if (!AtStatementEnd && (Cur.IsName || Cur.Kind == TokenKind.Variable)) ts.Name = Next().Text;
                        }
                        return ts;
                    }
                case "USE": p++; return new UseStmt { Database = Name() };
                case "BREAK": p++; return new BreakStmt();
                case "CONTINUE": p++; return new BreakStmt { Continue = true };
                case "GO": p++; return new NoopStmt { What = "GO" };
                case "ENABLE" when IsTriggerState: case "DISABLE" when IsTriggerState:
                    {
                        p += 2;
                        // The trigger names are read and dropped, and the statement keeps neither
                        // them nor whether ENABLE or DISABLE was written; it records only the
                        // table, or nothing for ON DATABASE and ON ALL SERVER.
                        do Name(); while (AcceptOp(",") || AcceptOp("."));
                        ExpectWord("ON");
                        var ts = new TriggerStateStmt();
                        if (AcceptWord("ALL")) ExpectWord("SERVER");
                        else if (!AcceptWord("DATABASE")) ts.Table = MultiPartName();
                        return ts;
                    }
                default:
                    {
                        // GRANT, DENY, WAITFOR, DBCC, CHECKPOINT, cursors...: accepted and ignored
                        p++;
                        SkipToStatementEnd();
                        return new NoopStmt { What = tok.Upper };
                    }
            }
        }

        void SkipToStatementEnd()
        {
            int depth = 0;
            while (Cur.Kind != TokenKind.End)
            {
                if (IsOp("(")) depth++;
                else if (IsOp(")")) depth--;
                else if (depth == 0 && (IsOp(";") || (Cur.Kind == TokenKind.Word && StatementStarts.Contains(Cur.Text)))) break;
                p++;
            }
        }

        Stmt ParseIf()
        {
            ExpectWord("IF");
            var s = new IfStmt { Cond = ParseExpr() };
            s.Then = ParseStatement();
            if (AcceptWord("ELSE")) s.Else = ParseStatement();
            return s;
        }

        Stmt ParseBegin()
        {
            ExpectWord("BEGIN");
            if (IsWord("TRAN") || IsWord("TRANSACTION"))
            {
                p++;
                var ts = new TranStmt { Kind = "BEGIN" };
                if (!AtStatementEnd && (Cur.IsName || Cur.Kind == TokenKind.Variable) && !IsWord("WITH")) ts.Name = Next().Text;
                // A WITH MARK description is skipped and not stored, so the transaction is not
                // marked as it would be in SQL Server.
                if (AcceptWord("WITH")) { ExpectWord("MARK"); if (Cur.Kind == TokenKind.String) p++; }
                return ts;
            }
            if (IsWord("DISTRIBUTED"))
            {
                p++; if (!AcceptWord("TRAN")) ExpectWord("TRANSACTION");
                var ts = new TranStmt { Kind = "BEGIN" };
                if (!AtStatementEnd && Cur.IsName) ts.Name = Next().Text;
                return ts;
            }
            if (IsWord("TRY"))
            {
                p++;
                var tc = new TryCatchStmt { Try = ParseBlockUntilEnd() };
                ExpectWord("TRY");
                ExpectWord("BEGIN"); ExpectWord("CATCH");
                tc.Catch = ParseBlockUntilEnd();
                ExpectWord("CATCH");
                return tc;
            }
            var b = ParseBlockUntilEnd();
            return b;
        }

        BlockStmt ParseBlockUntilEnd()
        {
            var b = new BlockStmt();
            while (true)
            {
                while (AcceptOp(";")) { }
                if (IsWord("END")) { p++; break; }
                if (Cur.Kind == TokenKind.End) throw Error("Incorrect syntax near the end of the batch. Expected END.");
                b.Body.Add(ParseStatement());
            }
            return b;
        }

        Stmt ParseDeclare()
        {
            ExpectWord("DECLARE");
            var d = new DeclareStmt();
            do
            {
                if (Cur.Kind != TokenKind.Variable)
                {
                    // DECLARE c CURSOR FOR ...: not supported, skip
                    SkipToStatementEnd();
                    return new NoopStmt { What = "CURSOR" };
                }
                var v = new VarDecl { Name = Next().Text.ToLowerInvariant() };
                AcceptWord("AS");
                if (IsWord("TABLE"))
                {
                    p++;
                    var ct = new CreateTableStmt { Name = new List<string> { v.Name } };
                    ParseTableElements(ct);
                    v.Table = ct;
                }
                else
                {
                    v.Type = ParseType();
                    if (AcceptOp("=")) v.Init = ParseExpr();
                }
                d.Vars.Add(v);
            } while (AcceptOp(","));
            return d;
        }

        Stmt ParseSet()
        {
            ExpectWord("SET");
            if (Cur.Kind == TokenKind.Variable)
            {
                var s = new SetVarStmt { Name = Next().Text.ToLowerInvariant() };
                var op = Next();
                if (op.Kind != TokenKind.Op || !(op.Text == "=" || (op.Text.Length == 2 && op.Text[1] == '='))) throw Error();
                s.Op = op.Text;
                s.Value = ParseExpr();
                return s;
            }
            var o = new SetOptionStmt();
            string first = Name().ToUpperInvariant();
            o.Words.Add(first);
            if (first == "IDENTITY_INSERT")
            {
                o.Table = MultiPartName();
                o.Words.Add(Name().ToUpperInvariant());
                return o;
            }
            if (first == "TRANSACTION")
            {
                ExpectWord("ISOLATION"); ExpectWord("LEVEL");
                o.Words.Add(Name().ToUpperInvariant());
                if (IsWord("COMMITTED") || IsWord("UNCOMMITTED") || IsWord("READ")) o.Words.Add(Name().ToUpperInvariant());
                return o;
            }
            while (AcceptOp(",")) o.Words.Add(Name().ToUpperInvariant());
            // value
            if (IsWord("ON") || IsWord("OFF")) { o.Words.Add(Next().Upper); return o; }
            if (IsOp("-")) p++;
            if (Cur.Kind == TokenKind.Number || Cur.Kind == TokenKind.String || Cur.Kind == TokenKind.Variable || Cur.IsName) o.Words.Add(Next().Text);
            return o;
        }

        ExecStmt ParseExecBody(int start)
        {
            var e = new ExecStmt();
            if (IsOp("("))
            {
                p++;
                e.Dynamic = ParseExpr();
                ExpectOp(")");
                // EXEC (...) AS LOGIN or AS USER and AT a linked server are parsed and dropped, so
                // nothing records a context switch or a remote target, both of which SQL Server
                // would apply.
                if (AcceptWord("AS")) { Name(); AcceptOp("="); if (Cur.Kind == TokenKind.String) p++; }
                if (AcceptWord("AT")) Name();
                return e;
            }
            if (Cur.Kind == TokenKind.Variable && Peek().IsOp("="))
            {
                e.ReturnVar = Next().Text.ToLowerInvariant();
                p++;
            }
            if (Cur.Kind == TokenKind.Variable)
            {
                e.Dynamic = new VarExpr { Name = Next().Text.ToLowerInvariant() };  // EXEC @procName
                e.DynamicIsName = true;
            }
            else
                e.Proc = MultiPartName();
            if (IsOp(";") || Cur.Kind == TokenKind.End) return e;
            if (Cur.Kind == TokenKind.Word && StatementStarts.Contains(Cur.Text) && !IsWord("DEFAULT")) return e;
            do
            {
                var a = new ExecArg();
                if (Cur.Kind == TokenKind.Variable && Peek().IsOp("="))
                {
                    a.Name = Next().Text.ToLowerInvariant();
                    p++;
                }
                if (IsWord("DEFAULT")) { p++; a.Default = true; }
                else if (Cur.Kind == TokenKind.Word && !IsWord("NULL") && !Peek().IsOp("("))
                    a.Value = new LiteralExpr { Value = Next().Text, Type = SqlType.NVarChar(4000) };  // bare word = string
                else a.Value = ParseAdditive();
                if (AcceptWord("OUTPUT") || AcceptWord("OUT")) a.Output = true;
                if (AcceptWord("READONLY")) { }
                e.Args.Add(a);
            } while (AcceptOp(","));
            // WITH RECOMPILE and WITH RESULT SETS (...) are consumed and not recorded, so result
            // set shapes are not checked or renamed as SQL Server does.
            if (AcceptWord("WITH")) { do { if (AcceptWord("RESULT")) { ExpectWord("SETS"); SkipParens(); } else Name(); } while (AcceptOp(",")); }
            return e;
        }

        void SkipParens()
        {
            ExpectOp("(");
            int depth = 1;
            while (depth > 0 && Cur.Kind != TokenKind.End)
            {
                if (IsOp("(")) depth++;
                else if (IsOp(")")) depth--;
                p++;
            }
        }

        // ------------------------------------------------------------ SELECT
        Stmt ParseWith()
        {
            var ctes = ParseCtes();
            if (IsWord("SELECT") || IsOp("(")) { var s = ParseSelectStatement(); s.Ctes = ctes; return s; }
            if (IsWord("INSERT")) return ParseInsert(ctes);
            if (IsWord("UPDATE")) return ParseUpdate(ctes);
            if (IsWord("DELETE")) return ParseDelete(ctes);
            // ParseMerge takes no CTE list, so the CTEs just parsed are dropped; SQL Server lets a
            // MERGE read from a preceding WITH.
            if (IsWord("MERGE")) return ParseMerge();
            throw Error();
        }

        List<Cte> ParseCtes()
        {
            ExpectWord("WITH");
            // WITH RECURSIVE is accepted here; T-SQL has no RECURSIVE keyword and SQL Server
            // rejects it as a syntax error.
            AcceptWord("RECURSIVE");
            var list = new List<Cte>();
            do
            {
                var c = new Cte { Name = Name() };
                if (IsOp("("))
                {
                    p++;
                    c.Columns = new List<string>();
                    do c.Columns.Add(Name()); while (AcceptOp(","));
                    ExpectOp(")");
                }
                ExpectWord("AS");
                ExpectOp("(");
                c.Query = ParseSelectStatement();
                ExpectOp(")");
                list.Add(c);
            } while (AcceptOp(","));
            return list;
        }

        public SelectStmt ParseSelectStatement()
        {
            var s = new SelectStmt();
            if (IsWord("WITH")) s.Ctes = ParseCtes();
            s.Body = ParseQueryExpr();
            if (IsWord("ORDER") && IsWordAt(1, "BY"))
            {
                p += 2;
                s.OrderBy = ParseOrderList();
            }
            if (IsWord("OFFSET"))
            {
                p++;
                s.Offset = ParseExpr();
                if (!AcceptWord("ROWS")) AcceptWord("ROW");
                if (AcceptWord("FETCH"))
                {
                    if (!AcceptWord("NEXT")) ExpectWord("FIRST");
                    s.Fetch = ParseExpr();
                    if (!AcceptWord("ROWS")) AcceptWord("ROW");
                    ExpectWord("ONLY");
                }
            }
            // Only the mode word (JSON, XML or BROWSE) is kept in ForMode; options such as PATH,
            // AUTO, RAW, ROOT or INCLUDE_NULL_VALUES are stepped over and not recorded, although
            // SQL Server shapes its output from them.
            if (IsWord("FOR") && (IsWordAt(1, "JSON") || IsWordAt(1, "XML") || IsWordAt(1, "BROWSE")))
            {
                p++;
                s.ForMode = Next().Upper;
                while (Cur.IsName || IsOp(",") || IsOp("(") || IsOp(")") || Cur.Kind == TokenKind.String)
                {
                    if (Cur.Kind == TokenKind.Word && StatementStarts.Contains(Cur.Text)) break;
                    if (IsOp(")")) break;
                    if (IsOp("(")) { SkipParens(); continue; }
                    p++;
                }
            }
            // Query hints in OPTION (...) are skipped without being recorded.
            if (IsWord("OPTION")) { p++; SkipParens(); }
            return s;
        }

        List<OrderItem> ParseOrderList()
        {
            var list = new List<OrderItem>();
            do
            {
                var o = new OrderItem { E = ParseExpr() };
                if (AcceptWord("DESC")) o.Desc = true; else AcceptWord("ASC");
                list.Add(o);
            } while (AcceptOp(","));
            return list;
        }

        QueryExpr ParseQueryExpr()
        {
            var l = ParseQueryTerm();
            while (true)
            {
                string op;
                if (IsWord("UNION")) { p++; op = AcceptWord("ALL") ? "UNION ALL" : "UNION"; }
                else if (IsWord("EXCEPT")) { p++; op = "EXCEPT"; }
                else if (IsWord("INTERSECT")) { p++; op = "INTERSECT"; }
                else break;
                var r = ParseQueryTerm();
                l = new SetOpQuery { L = l, R = r, Op = op };
            }
            return l;
        }

        QueryExpr ParseQueryTerm()
        {
            if (IsOp("("))
            {
                p++;
                var inner = ParseSelectStatement();
                ExpectOp(")");
                return new ParenQuery { Inner = inner };
            }
            return ParseSelectCore();
        }

        SelectCore ParseSelectCore()
        {
            ExpectWord("SELECT");
            var c = new SelectCore();
            if (AcceptWord("DISTINCT")) c.Distinct = true; else AcceptWord("ALL");
            if (AcceptWord("TOP"))
            {
                if (IsOp("(")) { p++; c.Top = ParseExpr(); ExpectOp(")"); }
                else c.Top = ParsePrimary();
                if (AcceptWord("PERCENT")) c.TopPercent = true;
                // WITH TIES is consumed but not recorded, so nothing asks for the extra rows that
                // tie with the last one, which SQL Server would return.
                if (IsWord("WITH") && IsWordAt(1, "TIES")) p += 2;
            }
            do c.Items.Add(ParseSelectItem()); while (AcceptOp(","));
            if (AcceptWord("INTO")) c.Into = MultiPartName();
            if (AcceptWord("FROM")) c.From = ParseTableSources();
            if (AcceptWord("WHERE")) c.Where = ParseExpr();
            if (IsWord("GROUP") && IsWordAt(1, "BY"))
            {
                p += 2;
                do c.GroupBy.Add(ParseExpr()); while (AcceptOp(","));
            }
            if (AcceptWord("HAVING")) c.Having = ParseExpr();
            return c;
        }

        SelectItem ParseSelectItem()
        {
            var it = new SelectItem();
            if (IsOp("*")) { p++; it.E = new StarExpr(); return it; }
            if (Cur.IsName && Peek().IsOp(".") && Peek(2).IsOp("*"))
            {
                var q = new List<string> { Name() };
                p += 2;
                it.E = new StarExpr { Qualifier = q };
                return it;
            }
            if (Cur.IsName && Peek().IsOp(".") && Peek(2).IsName && Peek(3).IsOp(".") && Peek(4).IsOp("*"))
            {
                var q = new List<string> { Name() }; p++; q.Add(Name()); p += 2;
                it.E = new StarExpr { Qualifier = q };
                return it;
            }
            if (Cur.Kind == TokenKind.Variable && Peek().Kind == TokenKind.Op && (Peek().Text == "=" || (Peek().Text.Length == 2 && Peek().Text[1] == '=')))
            {
                it.AssignVar = Next().Text.ToLowerInvariant();
                it.AssignOp = Next().Text;
                it.E = ParseExpr();
                return it;
            }
            if ((Cur.IsName || Cur.Kind == TokenKind.String) && Peek().IsOp("=") && !(Cur.Kind == TokenKind.Word && Reserved.Contains(Cur.Text)))
            {
                it.Alias = Next().Text;
                p++;
                it.E = ParseExpr();
                return it;
            }
            it.E = ParseExpr();
            it.Alias = ParseOptionalAlias();
            return it;
        }

        string ParseOptionalAlias()
        {
            if (AcceptWord("AS"))
            {
                if (Cur.IsName || Cur.Kind == TokenKind.String) return Next().Text;
                throw Error();
            }
            if (Cur.Kind == TokenKind.QuotedId || Cur.Kind == TokenKind.String) return Next().Text;
            if (Cur.Kind == TokenKind.Word && !Reserved.Contains(Cur.Text)) return Next().Text;
            return null;
        }

        List<TableSource> ParseTableSources()
        {
            var list = new List<TableSource>();
            do list.Add(ParseJoinedTable()); while (AcceptOp(","));
            return list;
        }

        TableSource ParseJoinedTable()
        {
            var l = ParseTablePrimary();
            while (true)
            {
                string type = null;
                if (IsWord("JOIN")) { p++; type = "INNER"; }
                else if (IsWord("INNER") && IsWordAt(1, "JOIN")) { p += 2; type = "INNER"; }
                else if ((IsWord("LEFT") || IsWord("RIGHT") || IsWord("FULL")) && (IsWordAt(1, "JOIN") || (IsWordAt(1, "OUTER") && IsWordAt(2, "JOIN"))))
                {
                    type = Next().Upper; AcceptWord("OUTER"); ExpectWord("JOIN");
                }
                else if (IsWord("CROSS") && IsWordAt(1, "JOIN")) { p += 2; type = "CROSS"; }
                else if (IsWord("CROSS") && IsWordAt(1, "APPLY")) { p += 2; type = "CROSS APPLY"; }
                else if (IsWord("OUTER") && IsWordAt(1, "APPLY")) { p += 2; type = "OUTER APPLY"; }
                else if ((IsWord("INNER") || IsWord("LEFT") || IsWord("RIGHT")) && (IsWordAt(1, "HASH") || IsWordAt(1, "LOOP") || IsWordAt(1, "MERGE")))
                {
                    type = Next().Upper; p++; ExpectWord("JOIN");
                }
                else break;
                var r = ParseTablePrimary();
                var j = new JoinSource { L = l, R = r, Type = type };
                if (type != "CROSS" && !type.EndsWith("APPLY")) { ExpectWord("ON"); j.On = ParseExpr(); }
                l = j;
            }
            return l;
        }

        TableSource ParseTablePrimary()
        {
            TableSource ts;
            if (IsOp("("))
            {
                p++;
                if (IsWord("SELECT") || IsWord("WITH") || IsOp("("))
                {
                    // could be a nested join in parentheses: ((a JOIN b ...))
                    int save = p;
                    if (IsOp("("))
                    {
                        try
                        {
                            var q0 = ParseSelectStatement();
                            ExpectOp(")");
                            ts = new DerivedTable { Query = q0 };
                            goto alias;
                        }
                        catch (SqlError) { p = save; var inner = ParseJoinedTable(); ExpectOp(")"); ts = inner; goto alias; }
                    }
                    var q = ParseSelectStatement();
                    ExpectOp(")");
                    ts = new DerivedTable { Query = q };
                }
                else if (IsWord("VALUES"))
                {
                    p++;
                    var v = new ValuesTable();
                    do v.Rows.Add(ParseParenExprList()); while (AcceptOp(","));
                    ExpectOp(")");
                    ts = v;
                }
                else
                {
                    var inner = ParseJoinedTable();
                    ExpectOp(")");
                    return inner;
                }
            }
            else if (Cur.Kind == TokenKind.Variable)
            {
                ts = new NamedTable { Name = new List<string> { Next().Text.ToLowerInvariant() } };
            }
            else
            {
                var name = MultiPartName();
                if (IsOp("("))
                {
                    var f = new FuncTable { Name = name };
                    p++;
                    if (!IsOp(")")) { do f.Args.Add(ParseExpr()); while (AcceptOp(",")); }
                    ExpectOp(")");
                    if (name.Count == 1 && name[0].Equals("OPENJSON", StringComparison.OrdinalIgnoreCase) && IsWord("WITH") && Peek().IsOp("("))
                    {
                        p += 2;
                        f.OpenJsonWith = new List<(string, SqlType, string, bool)>();
                        do
                        {
                            string col = Name();
                            var ty = ParseType();
                            string path = Cur.Kind == TokenKind.String ? Next().Text : null;
                            bool asJson = false;
                            if (AcceptWord("AS")) { ExpectWord("JSON"); asJson = true; }
                            f.OpenJsonWith.Add((col, ty, path, asJson));
                        } while (AcceptOp(","));
                        ExpectOp(")");
                    }
                    ts = f;
                }
                else ts = new NamedTable { Name = name };
            }
        alias:
            // table hints before the alias: WITH (NOLOCK)
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            ts.Alias = ParseOptionalAlias();
            if (IsOp("(") && (ts is DerivedTable || ts is ValuesTable || ts is FuncTable))
            {
                // column alias list
                p++;
                var cols = new List<string>();
                do cols.Add(Name()); while (AcceptOp(","));
                ExpectOp(")");
                if (ts is DerivedTable dt) dt.ColumnAliases = cols;
                else if (ts is ValuesTable vt) vt.ColumnAliases = cols;
                else ((FuncTable)ts).ColumnAliases = cols;
            }
            else if (IsOp("(") && ts is NamedTable && (Peek().IsWord("NOLOCK") || Peek().IsWord("READUNCOMMITTED") || Peek().IsWord("UPDLOCK") || Peek().IsWord("ROWLOCK") || Peek().IsWord("HOLDLOCK") || Peek().IsWord("NOWAIT") || Peek().IsWord("READPAST") || Peek().IsWord("INDEX")))
                SkipParens();
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            return ts;
        }

        List<Expr> ParseParenExprList()
        {
            ExpectOp("(");
            var list = new List<Expr>();
            if (!IsOp(")")) { do list.Add(IsWord("DEFAULT") ? DefaultMarker() : ParseExpr()); while (AcceptOp(",")); }
            ExpectOp(")");
            return list;
        }

        Expr DefaultMarker() { p++; return new ColumnExpr { Parts = new List<string> { "\u0001DEFAULT" } }; }

        // ------------------------------------------------------------ INSERT / UPDATE / DELETE / MERGE
        OutputClause ParseOutput()
        {
            if (!AcceptWord("OUTPUT")) return null;
            var o = new OutputClause { Items = new List<SelectItem>() };
            do
            {
                var it = new SelectItem();
                if (Cur.IsName && Peek().IsOp(".") && Peek(2).IsOp("*"))
                {
                    var q = new List<string> { Name() }; p += 2;
                    it.E = new StarExpr { Qualifier = q };
                }
                else if (IsOp("*")) { p++; it.E = new StarExpr(); }
                else
                {
                    it.E = ParseExpr();
                    it.Alias = ParseOptionalAlias();
                }
                o.Items.Add(it);
            } while (AcceptOp(","));
            if (AcceptWord("INTO"))
            {
                if (Cur.Kind == TokenKind.Variable) o.IntoVar = Next().Text.ToLowerInvariant();
                else o.IntoTable = MultiPartName();
                if (IsOp("("))
                {
                    p++;
                    o.IntoColumns = new List<string>();
                    do o.IntoColumns.Add(Name()); while (AcceptOp(","));
                    ExpectOp(")");
                }
            }
            return o;
        }

        Expr ParseTopClause()
        {
            if (!AcceptWord("TOP")) return null;
            Expr e;
            if (IsOp("(")) { p++; e = ParseExpr(); ExpectOp(")"); }
            else e = ParsePrimary();
            // PERCENT is consumed but not returned, so UPDATE or DELETE TOP (n) PERCENT cannot be
            // told apart from TOP (n), whereas SQL Server takes n as a percentage.
            AcceptWord("PERCENT");
            return e;
        }

        List<string> ParseTargetName()
        {
            if (Cur.Kind == TokenKind.Variable) return new List<string> { Next().Text.ToLowerInvariant() };
            return MultiPartName();
        }

        Stmt ParseInsert(List<Cte> ctes)
        {
            ExpectWord("INSERT");
            var s = new InsertStmt { Ctes = ctes };
            // An INSERT TOP (...) value is parsed and dropped, so the insert is not limited to
            // that many rows as it is in SQL Server.
            ParseTopClause();
            AcceptWord("INTO");
            s.Target = ParseTargetName();
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            if (IsOp("(") && !(Peek().IsWord("SELECT") || Peek().IsWord("WITH")))
            {
                p++;
                s.Columns = new List<string>();
                do
                {
                    var parts = MultiPartName();
                    s.Columns.Add(parts[parts.Count - 1]);
                } while (AcceptOp(","));
                ExpectOp(")");
            }
            s.Output = ParseOutput();
            if (AcceptWord("VALUES"))
            {
                s.Values = new List<List<Expr>>();
                do s.Values.Add(ParseParenExprList()); while (AcceptOp(","));
            }
            else if (IsWord("DEFAULT")) { p++; ExpectWord("VALUES"); s.DefaultValues = true; }
            else if (IsWord("EXEC") || IsWord("EXECUTE")) { int st = Cur.Start; p++; s.Exec = ParseExecBody(st); }
            else s.Select = ParseSelectStatement();
            return s;
        }

        SetClause ParseSetClause()
        {
            var sc = new SetClause();
            if (Cur.Kind == TokenKind.Variable)
            {
                sc.Var = Next().Text.ToLowerInvariant();
                var op = Next();
                sc.Op = op.Text;
                // @v = col = expr
                if (Cur.IsName && Peek().IsOp("="))
                {
                    sc.Column = new ColumnExpr { Parts = new List<string> { Name() } };
                    p++;
                }
                sc.Value = ParseExpr();
                return sc;
            }
            sc.Column = new ColumnExpr { Parts = MultiPartName() };
            var o = Next();
            if (o.Kind != TokenKind.Op || !(o.Text == "=" || (o.Text.Length == 2 && o.Text[1] == '='))) throw Error();
            sc.Op = o.Text;
            sc.Value = IsWord("DEFAULT") ? DefaultMarker() : ParseExpr();
            return sc;
        }

        Stmt ParseUpdate(List<Cte> ctes)
        {
            ExpectWord("UPDATE");
            var s = new UpdateStmt { Ctes = ctes };
            s.Top = ParseTopClause();
            s.Target = ParseTargetName();
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            ExpectWord("SET");
            do s.Sets.Add(ParseSetClause()); while (AcceptOp(","));
            s.Output = ParseOutput();
            if (AcceptWord("FROM")) s.From = ParseTableSources();
            if (AcceptWord("WHERE")) s.Where = ParseExpr();
            if (IsWord("OPTION")) { p++; SkipParens(); }
            return s;
        }

        Stmt ParseDelete(List<Cte> ctes)
        {
            ExpectWord("DELETE");
            var s = new DeleteStmt { Ctes = ctes };
            s.Top = ParseTopClause();
            AcceptWord("FROM");
            s.Target = ParseTargetName();
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            s.Output = ParseOutput();
            if (AcceptWord("FROM")) s.From = ParseTableSources();
            if (AcceptWord("WHERE")) s.Where = ParseExpr();
            if (IsWord("OPTION")) { p++; SkipParens(); }
            return s;
        }

        Stmt ParseMerge()
        {
            ExpectWord("MERGE");
            var s = new MergeStmt();
            // As with INSERT, a MERGE TOP (...) limit is parsed and dropped.
            ParseTopClause();
            AcceptWord("INTO");
            s.Target = MultiPartName();
            if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
            s.TargetAlias = ParseOptionalAliasNotUsing();
            ExpectWord("USING");
            s.Source = ParseTablePrimary();
            ExpectWord("ON");
            s.On = ParseExpr();
            while (AcceptWord("WHEN"))
            {
                var w = new MergeWhen();
                if (AcceptWord("NOT")) { ExpectWord("MATCHED"); if (AcceptWord("BY")) { if (AcceptWord("SOURCE")) w.BySource = true; else ExpectWord("TARGET"); } }
                else { ExpectWord("MATCHED"); w.Matched = true; }
                if (AcceptWord("AND")) w.And = ParseExpr();
                ExpectWord("THEN");
                if (AcceptWord("INSERT"))
                {
                    w.Action = "INSERT";
                    if (IsOp("("))
                    {
                        p++;
                        w.InsertColumns = new List<string>();
                        do { var parts = MultiPartName(); w.InsertColumns.Add(parts[parts.Count - 1]); } while (AcceptOp(","));
                        ExpectOp(")");
                    }
                    if (AcceptWord("VALUES")) w.InsertValues = ParseParenExprList();
                    else { ExpectWord("DEFAULT"); ExpectWord("VALUES"); }
                }
                else if (AcceptWord("UPDATE"))
                {
                    w.Action = "UPDATE";
                    ExpectWord("SET");
                    w.Sets = new List<SetClause>();
                    do w.Sets.Add(ParseSetClause()); while (AcceptOp(","));
                }
                else { ExpectWord("DELETE"); w.Action = "DELETE"; }
                s.Whens.Add(w);
            }
            s.Output = ParseOutput();
            if (IsWord("OPTION")) { p++; SkipParens(); }
            return s;
        }

        string ParseOptionalAliasNotUsing()
        {
            if (IsWord("USING")) return null;
            return ParseOptionalAlias();
        }

        // ------------------------------------------------------------ DDL
        Stmt ParseCreate(bool isAlter)
        {
            if (!isAlter) ExpectWord("CREATE");
            bool orAlter = isAlter;
            if (IsWord("OR") && IsWordAt(1, "ALTER")) { p += 2; orAlter = true; }
            if (AcceptWord("TABLE")) return ParseCreateTable();
            if (IsWord("UNIQUE") || IsWord("CLUSTERED") || IsWord("NONCLUSTERED") || IsWord("INDEX"))
            {
                var ix = new CreateIndexStmt();
                while (!IsWord("INDEX"))
                {
                    if (AcceptWord("UNIQUE")) ix.Unique = true;
                    else if (!AcceptWord("CLUSTERED") && !AcceptWord("NONCLUSTERED")) throw Error();
                }
                p++;
                ix.Name = Name();
                ExpectWord("ON");
                ix.Table = MultiPartName();
                ParseIndexColumns(ix.Columns);
                // INCLUDE (...) columns are skipped and not stored on the index.
                if (AcceptWord("INCLUDE")) SkipParens();
                if (IsWord("WHERE")) { p++; int st = Cur.Start; ParseExpr(); ix.WhereSql = Text(st, t[p - 1].End); }
                SkipIndexOptions();
                return ix;
            }
            if (AcceptWord("VIEW"))
            {
                var v = new CreateViewStmt { Name = MultiPartName(), OrAlter = orAlter };
                if (IsOp("("))
                {
                    p++;
                    v.Columns = new List<string>();
                    do v.Columns.Add(Name()); while (AcceptOp(","));
                    ExpectOp(")");
                }
                // View options such as SCHEMABINDING or VIEW_METADATA are read as names and
                // dropped.
                if (AcceptWord("WITH")) { do Name(); while (AcceptOp(",")); }
                ExpectWord("AS");
                v.Query = ParseSelectStatement();
                // WITH CHECK OPTION is consumed but not recorded, so changes made through the view
                // are not checked against its WHERE clause as SQL Server does.
                if (IsWord("WITH") && IsWordAt(1, "CHECK")) { p += 2; ExpectWord("OPTION"); }
                return v;
            }
            if (AcceptWord("PROC") || AcceptWord("PROCEDURE")) return ParseCreateProc(orAlter);
            if (AcceptWord("FUNCTION")) return ParseCreateFunction(orAlter);
            if (AcceptWord("SCHEMA"))
            {
                var sc = new CreateSchemaStmt { Name = Name() };
                if (AcceptWord("AUTHORIZATION")) Name();
                return sc;
            }
            if (AcceptWord("SYNONYM"))
            {
                var sy = new CreateSynonymStmt { Name = MultiPartName() };
                ExpectWord("FOR");
                sy.Target = MultiPartName();
                return sy;
            }
            if (AcceptWord("DATABASE"))
            {
                string db = Name();
                // Only the database name is kept; file, collation and other options are skipped.
                SkipToStatementEnd();
                return new NoopStmt { What = "CREATE DATABASE", Arg = db };
            }
            // TRIGGER, TYPE, USER, LOGIN, ROLE, STATISTICS, SEQUENCE ...: not supported; triggers and others are ignored
            string what = Cur.Upper;
            // CREATE TRIGGER swallows every remaining token of the batch and yields a no-op, so no
            // trigger is defined; in SQL Server the trigger would be created and would fire on
            // later changes.
            if (what == "TRIGGER") { while (Cur.Kind != TokenKind.End) p++; return new NoopStmt { What = "TRIGGER" }; }
            SkipToStatementEnd();
            return new NoopStmt { What = "CREATE " + what };
        }

        void ParseIndexColumns(List<(string, bool)> cols)
        {
            ExpectOp("(");
            do
            {
                string c = Name();
                bool desc = false;
                if (AcceptWord("DESC")) desc = true; else AcceptWord("ASC");
                cols.Add((c, desc));
            } while (AcceptOp(","));
            ExpectOp(")");
        }

        void SkipIndexOptions()
        {
            while (true)
            {
                // ON filegroup or partition scheme, TEXTIMAGE_ON and FILESTREAM_ON are skipped, so
                // no storage placement is recorded.
                if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); continue; }
                if (IsWord("ON") && (Peek().IsName)) { p += 2; if (IsOp("(")) SkipParens(); continue; }
                if (IsWord("TEXTIMAGE_ON") || IsWord("FILESTREAM_ON")) { p += 2; continue; }
                break;
            }
        }

        Stmt ParseCreateTable()
        {
            var ct = new CreateTableStmt { Name = MultiPartName() };
            ParseTableElements(ct);
            SkipIndexOptions();
            return ct;
        }

        void ParseTableElements(CreateTableStmt ct)
        {
            ExpectOp("(");
            do
            {
                if (IsOp(")")) break;
                if (IsWord("CONSTRAINT") || IsWord("PRIMARY") || IsWord("UNIQUE") || IsWord("FOREIGN") || IsWord("CHECK"))
                {
                    ct.Constraints.Add(ParseTableConstraint());
                    continue;
                }
                if (IsWord("INDEX"))
                {
                    p++;
                    var ix = new CreateIndexStmt { Name = Name(), Table = ct.Name };
                    // UNIQUE, CLUSTERED and NONCLUSTERED on an inline index are skipped without
                    // setting Unique, so an inline UNIQUE index is not marked unique here, while
                    // SQL Server enforces it.
                    while (AcceptWord("UNIQUE") || AcceptWord("CLUSTERED") || AcceptWord("NONCLUSTERED")) { }
                    ParseIndexColumns(ix.Columns);
                    SkipIndexOptions();
                    ct.Indexes.Add(ix);
                    continue;
                }
                ct.Columns.Add(ParseColumnDef(ct));
            } while (AcceptOp(","));
            ExpectOp(")");
        }

        /// <summary>A type name; <paramref name="inCast"/>: CAST and CONVERT give char, varchar, nchar, nvarchar, binary
        /// and varbinary without a length 30, a declaration 1.</summary>
        public SqlType ParseType(bool inCast = false)
        {
            string name = Name();
            if (name.Equals("double", StringComparison.OrdinalIgnoreCase) && AcceptWord("PRECISION")) name = "float";
            if (IsOp(".")) { p++; name = Name(); }   // sys.int / dbo.MyType
            string a1 = null, a2 = null;
            if (IsOp("("))
            {
                p++;
                a1 = Next().Text;
                if (AcceptOp(",")) a2 = Next().Text;
                ExpectOp(")");
            }
            else if (inCast && name.ToLowerInvariant() is "char" or "varchar" or "nchar" or "nvarchar" or "binary" or "varbinary") a1 = "30";
            return SqlType.Parse(name, a1, a2);
        }

        ColumnDef ParseColumnDef(CreateTableStmt ct)
        {
            var c = new ColumnDef { Name = Name() };
            if (IsWord("AS"))
            {
                p++;
                int st = Cur.Start;
                ParseExpr();
                c.ComputedSql = Text(st, t[p - 1].End);
                // PERSISTED and NOT NULL on a computed column are consumed and not recorded.
                AcceptWord("PERSISTED");
                if (IsWord("NOT") && IsWordAt(1, "NULL")) p += 2;
                c.Type = null;
                return c;
            }
            c.Type = ParseType();
            while (true)
            {
                if (AcceptWord("COLLATE")) { c.Collation = Name(); continue; }
                if (AcceptWord("IDENTITY"))
                {
                    c.Identity = true;
                    if (AcceptOp("("))
                    {
                        c.Seed = ParseSignedLong();
                        ExpectOp(",");
                        c.Increment = ParseSignedLong();
                        ExpectOp(")");
                    }
                    continue;
                }
                if (IsWord("NOT") && IsWordAt(1, "NULL")) { p += 2; c.Nullable = false; continue; }
                if (IsWord("NOT") && IsWordAt(1, "FOR")) { p += 3; continue; }   // NOT FOR REPLICATION
                if (AcceptWord("NULL")) { c.Nullable = true; continue; }
                if (AcceptWord("ROWGUIDCOL") || AcceptWord("SPARSE") || AcceptWord("FILESTREAM") || AcceptWord("PERSISTED")) continue;
                string cname = null;
                if (AcceptWord("CONSTRAINT")) cname = Name();
                if (AcceptWord("DEFAULT"))
                {
                    int st = Cur.Start;
                    ParseExpr();
                    c.DefaultSql = Text(st, t[p - 1].End);
                    c.DefaultName = cname;
                    // WITH VALUES is consumed but not recorded; in SQL Server it makes ALTER TABLE
                    // ADD fill existing rows of a new nullable column with the default.
                    if (IsWord("WITH") && IsWordAt(1, "VALUES")) p += 2;
                    continue;
                }
                if (IsWord("PRIMARY"))
                {
                    p++; ExpectWord("KEY");
                    AcceptWord("CLUSTERED"); AcceptWord("NONCLUSTERED");
                    if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
                    if (IsWord("ON") && Peek().IsName) p += 2;
                    c.PrimaryKey = true;
                    ct.Constraints.Add(new ConstraintDef { Name = cname, Kind = "PK", Columns = new List<string> { c.Name } });
                    continue;
                }
                if (IsWord("UNIQUE"))
                {
                    p++;
                    AcceptWord("CLUSTERED"); AcceptWord("NONCLUSTERED");
                    if (IsWord("WITH") && Peek().IsOp("(")) { p++; SkipParens(); }
                    if (IsWord("ON") && Peek().IsName) p += 2;
                    ct.Constraints.Add(new ConstraintDef { Name = cname, Kind = "UQ", Columns = new List<string> { c.Name } });
                    continue;
                }
                if (IsWord("FOREIGN") || IsWord("REFERENCES"))
                {
                    if (AcceptWord("FOREIGN")) ExpectWord("KEY");
                    ExpectWord("REFERENCES");
                    var fk = new ConstraintDef { Name = cname, Kind = "FK", Columns = new List<string> { c.Name }, RefTable = MultiPartName() };
                    if (IsOp("(")) { p++; fk.RefColumns = new List<string>(); do fk.RefColumns.Add(Name()); while (AcceptOp(",")); ExpectOp(")"); }
                    SkipFkActions();
                    ct.Constraints.Add(fk);
                    continue;
                }
                if (IsWord("CHECK"))
                {
                    p++;
                    int st = Cur.Start;
                    SkipParens();
                    ct.Constraints.Add(new ConstraintDef { Name = cname, Kind = "CHECK", Sql = Text(st, t[p - 1].End) });
                    continue;
                }
                if (cname != null) throw Error();
                break;
            }
            return c;
        }

        long ParseSignedLong()
        {
            bool neg = AcceptOp("-");
            AcceptOp("+");
            var tok = Next();
            long v = long.Parse(tok.Text, CultureInfo.InvariantCulture);
            return neg ? -v : v;
        }

        void SkipFkActions()
        {
            while (IsWord("ON") && (IsWordAt(1, "DELETE") || IsWordAt(1, "UPDATE")))
            {
                p += 2;
                if (AcceptWord("NO")) ExpectWord("ACTION");
                else if (AcceptWord("SET")) { if (!AcceptWord("NULL")) ExpectWord("DEFAULT"); }
                else ExpectWord("CASCADE");
            }
            if (IsWord("NOT") && IsWordAt(1, "FOR")) p += 3;
        }

        ConstraintDef ParseTableConstraint()
        {
            var c = new ConstraintDef();
            if (AcceptWord("CONSTRAINT")) c.Name = Name();
            if (AcceptWord("PRIMARY"))
            {
                ExpectWord("KEY");
                c.Kind = "PK";
                AcceptWord("CLUSTERED"); AcceptWord("NONCLUSTERED");
                var cols = new List<(string, bool)>();
                ParseIndexColumns(cols);
                c.Columns = cols.Select(x => x.Item1).ToList();
                SkipIndexOptions();
            }
            else if (AcceptWord("UNIQUE"))
            {
                c.Kind = "UQ";
                AcceptWord("CLUSTERED"); AcceptWord("NONCLUSTERED");
                var cols = new List<(string, bool)>();
                ParseIndexColumns(cols);
                c.Columns = cols.Select(x => x.Item1).ToList();
                SkipIndexOptions();
            }
            else if (AcceptWord("FOREIGN"))
            {
                ExpectWord("KEY");
                c.Kind = "FK";
                ExpectOp("(");
                do c.Columns.Add(Name()); while (AcceptOp(","));
                ExpectOp(")");
                ExpectWord("REFERENCES");
                c.RefTable = MultiPartName();
                if (IsOp("(")) { p++; c.RefColumns = new List<string>(); do c.RefColumns.Add(Name()); while (AcceptOp(",")); ExpectOp(")"); }
                SkipFkActions();
            }
            else if (AcceptWord("CHECK"))
            {
                c.Kind = "CHECK";
                if (IsWord("NOT") && IsWordAt(1, "FOR")) p += 3;
                int st = Cur.Start;
                SkipParens();
                c.Sql = Text(st, t[p - 1].End);
            }
            else if (AcceptWord("DEFAULT"))
            {
                c.Kind = "DEFAULT";
                int st = Cur.Start;
                ParseExpr();
                c.Sql = Text(st, t[p - 1].End);
                ExpectWord("FOR");
                c.Columns.Add(Name());
                if (IsWord("WITH") && IsWordAt(1, "VALUES")) p += 2;
            }
            else throw Error();
            return c;
        }

        Stmt ParseAlter()
        {
            ExpectWord("ALTER");
            if (IsWord("VIEW") || IsWord("PROC") || IsWord("PROCEDURE") || IsWord("FUNCTION")) return ParseCreate(true);
            // ALTER of anything but a table, view, procedure or function, for example ALTER
            // DATABASE, ALTER INDEX or ALTER TRIGGER, is skipped to the statement end and becomes
            // a no-op.
            if (!AcceptWord("TABLE")) { SkipToStatementEnd(); return new NoopStmt { What = "ALTER" }; }
            var a = new AlterTableStmt { Table = MultiPartName() };
            // WITH CHECK or WITH NOCHECK is consumed and dropped, so nothing records whether
            // existing rows should be validated against the added constraints.
            if (IsWord("WITH") && (IsWordAt(1, "CHECK") || IsWordAt(1, "NOCHECK"))) p += 2;
            if (AcceptWord("ADD"))
            {
                do
                {
                    if (IsWord("CONSTRAINT") || IsWord("PRIMARY") || IsWord("UNIQUE") || IsWord("FOREIGN") || IsWord("CHECK") || IsWord("DEFAULT"))
                        a.AddConstraints.Add(ParseTableConstraint());
                    else
                    {
                        var ct = new CreateTableStmt { Name = a.Table };
                        a.AddColumns.Add(ParseColumnDef(ct));
                        foreach (var c in ct.Constraints) a.AddConstraints.Add(c);
                    }
                } while (AcceptOp(","));
                return a;
            }
            if (AcceptWord("ALTER"))
            {
                ExpectWord("COLUMN");
                var c = new ColumnDef { Name = Name(), Type = ParseType() };
                if (AcceptWord("COLLATE")) c.Collation = Name();
                if (IsWord("NOT") && IsWordAt(1, "NULL")) { p += 2; c.Nullable = false; }
                else AcceptWord("NULL");
                a.AlterColumn = c;
                return a;
            }
            if (AcceptWord("DROP"))
            {
                do
                {
                    if (AcceptWord("COLUMN"))
                    {
                        if (IsWord("IF") && IsWordAt(1, "EXISTS")) { p += 2; a.IfExistsDrop = true; }
                        do a.DropColumns.Add(Name()); while (IsOp(",") && !Peek().IsWord("CONSTRAINT") && !Peek().IsWord("COLUMN") && Next() != null);
                    }
                    else
                    {
                        AcceptWord("CONSTRAINT");
                        if (IsWord("IF") && IsWordAt(1, "EXISTS")) { p += 2; a.IfExistsDrop = true; }
                        a.DropConstraints.Add(Name());
                    }
                } while (AcceptOp(","));
                return a;
            }
            // CHECK/NOCHECK CONSTRAINT, ENABLE/DISABLE TRIGGER, SET (...), SWITCH ...: nothing to do here
            SkipToStatementEnd();
            return new NoopStmt { What = "ALTER TABLE" };
        }

        Stmt ParseDrop()
        {
            ExpectWord("DROP");
            var d = new DropStmt { ObjectType = Name().ToUpperInvariant() };
            if (d.ObjectType == "PROC") d.ObjectType = "PROCEDURE";
            if (IsWord("IF") && IsWordAt(1, "EXISTS")) { p += 2; d.IfExists = true; }
            do
            {
                d.Names.Add(MultiPartName());
                if (d.ObjectType == "INDEX" && AcceptWord("ON")) d.OnTable = MultiPartName();
            } while (AcceptOp(","));
            return d;
        }

        Stmt ParseCreateProc(bool orAlter)
        {
            var r = new CreateRoutineStmt { Kind = "P", Name = MultiPartName(), OrAlter = orAlter };
            // A procedure number after ';' is parsed and thrown away, so name;1 and name;2 are not
            // told apart.
            if (AcceptOp(";")) ParseSignedLong();   // numbered procedures
            bool paren = AcceptOp("(");
            if (Cur.Kind == TokenKind.Variable) r.Params = ParseParamDefs();
            if (paren) ExpectOp(")");
            // Procedure options (RECOMPILE, ENCRYPTION, EXECUTE AS ...) and FOR REPLICATION are
            // consumed and not stored on the routine.
            if (AcceptWord("WITH")) { do { if (AcceptWord("EXECUTE") || AcceptWord("EXEC")) { ExpectWord("AS"); Next(); } else Name(); } while (AcceptOp(",")); }
            if (IsWord("FOR") && IsWordAt(1, "REPLICATION")) p += 2;
            ExpectWord("AS");
            var b = new BlockStmt();
            while (true)
            {
                while (AcceptOp(";")) { }
                if (Cur.Kind == TokenKind.End || IsWord("GO")) break;
                b.Body.Add(ParseStatement());
            }
            r.Body = b;
            return r;
        }

        List<ParamDef> ParseParamDefs()
        {
            var list = new List<ParamDef>();
            do
            {
                var pd = new ParamDef { Name = Next().Text.ToLowerInvariant() };
                AcceptWord("AS");
                pd.Type = ParseType();
                AcceptWord("VARYING");
                if (AcceptWord("NULL")) { }
                if (AcceptOp("=")) { pd.HasDefault = true; pd.Default = ParseUnary(); }
                while (true)
                {
                    if (AcceptWord("OUTPUT") || AcceptWord("OUT")) { pd.Output = true; continue; }
                    if (AcceptWord("READONLY")) continue;
                    break;
                }
                list.Add(pd);
            } while (AcceptOp(",") && Cur.Kind == TokenKind.Variable);
            return list;
        }

        Stmt ParseCreateFunction(bool orAlter)
        {
            var r = new CreateRoutineStmt { Name = MultiPartName(), OrAlter = orAlter };
            ExpectOp("(");
            if (Cur.Kind == TokenKind.Variable) r.Params = ParseParamDefs();
            ExpectOp(")");
            ExpectWord("RETURNS");
            if (Cur.Kind == TokenKind.Variable)
            {
                r.Kind = "TF";
                r.ReturnsVar = Next().Text.ToLowerInvariant();
                ExpectWord("TABLE");
                var ct = new CreateTableStmt { Name = new List<string> { r.ReturnsVar } };
                ParseTableElements(ct);
                r.ReturnsTable = ct;
            }
            else if (IsWord("TABLE"))
            {
                p++;
                r.Kind = "IF";
            }
            else
            {
                r.Kind = "FN";
                r.Returns = ParseType();
            }
            // Function options after WITH, EXECUTE AS among them, are consumed and not stored.
            if (AcceptWord("WITH")) { do { if (AcceptWord("EXECUTE")) { ExpectWord("AS"); Next(); } else Name(); } while (AcceptOp(",")); }
            AcceptWord("AS");
            if (r.Kind == "IF")
            {
                ExpectWord("RETURN");
                if (IsOp("(") )
                {
                    p++;
                    r.InlineQuery = ParseSelectStatement();
                    ExpectOp(")");
                }
                else r.InlineQuery = ParseSelectStatement();
                return r;
            }
            ExpectWord("BEGIN");
            r.Body = ParseBlockUntilEnd();
            return r;
        }

        // ------------------------------------------------------------ expressions
        public Expr ParseExpr() => ParseOr();

        Expr ParseOr()
        {
            var l = ParseAnd();
            while (IsWord("OR")) { p++; l = new BinaryExpr { Op = "OR", L = l, R = ParseAnd() }; }
            return l;
        }

        Expr ParseAnd()
        {
            var l = ParseNot();
            while (IsWord("AND")) { p++; l = new BinaryExpr { Op = "AND", L = l, R = ParseNot() }; }
            return l;
        }

        Expr ParseNot()
        {
            if (IsWord("NOT")) { p++; return new UnaryExpr { Op = "NOT", E = ParseNot() }; }
            return ParsePredicate();
        }

        Expr ParsePredicate()
        {
            if (IsWord("EXISTS"))
            {
                p++;
                ExpectOp("(");
                var q = ParseSelectStatement();
                ExpectOp(")");
                return new ExistsExpr { Sub = q };
            }
            var l = ParseAdditive();
            while (true)
            {
                if (Cur.Kind == TokenKind.Op)
                {
                    string op = Cur.Text;
                    if (op == "=" || op == "<>" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=" || op == "!<" || op == "!>")
                    {
                        p++;
                        if ((IsWord("ANY") || IsWord("SOME") || IsWord("ALL")) && Peek().IsOp("("))
                        {
                            string quant = Next().Upper;
                            p++;
                            var sub = ParseSelectStatement();
                            ExpectOp(")");
                            if (quant == "ALL")
                                l = new UnaryExpr { Op = "NOT", E = new ExistsExpr { Sub = QuantifiedSub(sub, l, Negate(op)) } };
                            else
                                l = new ExistsExpr { Sub = QuantifiedSub(sub, l, op) };
                            continue;
                        }
                        l = new BinaryExpr { Op = op, L = l, R = ParseAdditive() };
                        continue;
                    }
                    break;
                }
                bool not = false;
                int save = p;
                if (IsWord("NOT") && (IsWordAt(1, "BETWEEN") || IsWordAt(1, "IN") || IsWordAt(1, "LIKE"))) { p++; not = true; }
                if (AcceptWord("BETWEEN"))
                {
                    var lo = ParseAdditive();
                    ExpectWord("AND");
                    var hi = ParseAdditive();
                    l = new BetweenExpr { E = l, Lo = lo, Hi = hi, Not = not };
                    continue;
                }
                if (AcceptWord("IN"))
                {
                    ExpectOp("(");
                    var ie = new InExpr { E = l, Not = not };
                    if (IsWord("SELECT") || IsWord("WITH")) ie.Sub = ParseSelectStatement();
                    else { ie.List = new List<Expr>(); do ie.List.Add(ParseExpr()); while (AcceptOp(",")); }
                    ExpectOp(")");
                    l = ie;
                    continue;
                }
                if (AcceptWord("LIKE"))
                {
                    var le = new LikeExpr { E = l, Pattern = ParseAdditive(), Not = not };
                    if (AcceptWord("ESCAPE")) le.Escape = ParseAdditive();
                    l = le;
                    continue;
                }
                p = save;
                if (IsWord("IS"))
                {
                    p++;
                    bool n = AcceptWord("NOT");
                    if (AcceptWord("DISTINCT"))
                    {
                        ExpectWord("FROM");
                        l = new BinaryExpr { Op = n ? "IS" : "IS NOT", L = l, R = ParseAdditive() };
                        continue;
                    }
                    ExpectWord("NULL");
                    l = new IsNullExpr { E = l, Not = n };
                    continue;
                }
                break;
            }
            return l;
        }

        static string Negate(string op)
        {
            switch (op)
            {
                case "=": return "<>";
                case "<>": case "!=": return "=";
                case "<": return ">=";
                case ">": return "<=";
                case "<=": return ">";
                case ">=": return "<";
                case "!<": return "<";
                case "!>": return ">";
            }
            return op;
        }

        static SelectStmt QuantifiedSub(SelectStmt sub, Expr l, string op)
        {
            // x op ANY (SELECT c FROM ...) => EXISTS (SELECT 1 FROM (SELECT c ...) q WHERE x op q.c)
            var alias = "__q";
            var core = new SelectCore();
            core.Items.Add(new SelectItem { E = new LiteralExpr { Value = 1L, Type = SqlType.Int } });
            core.From.Add(new DerivedTable { Query = sub, Alias = alias, ColumnAliases = new List<string> { "__c" } });
            core.Where = new BinaryExpr { Op = op, L = l, R = new ColumnExpr { Parts = new List<string> { alias, "__c" } } };
            return new SelectStmt { Body = core };
        }

        Expr ParseAdditive()
        {
            var l = ParseMultiplicative();
            while (Cur.Kind == TokenKind.Op && (Cur.Text == "+" || Cur.Text == "-" || Cur.Text == "&" || Cur.Text == "|" || Cur.Text == "^"))
            {
                string op = Next().Text;
                l = new BinaryExpr { Op = op, L = l, R = ParseMultiplicative() };
            }
            return l;
        }

        Expr ParseMultiplicative()
        {
            var l = ParseUnary();
            while (Cur.Kind == TokenKind.Op && (Cur.Text == "*" || Cur.Text == "/" || Cur.Text == "%"))
            {
                string op = Next().Text;
                l = new BinaryExpr { Op = op, L = l, R = ParseUnary() };
            }
            return l;
        }

        Expr ParseUnary()
        {
            if (IsOp("-"))
            {
                p++;
                var e = ParseUnary();
                if (e is LiteralExpr le && le.Value is long lv) return new LiteralExpr { Value = -lv, Type = le.Type };
                if (e is LiteralExpr ld && ld.Value is double dv) return new LiteralExpr { Value = -dv, Type = ld.Type };
                return new UnaryExpr { Op = "-", E = e };
            }
            if (IsOp("+")) { p++; return ParseUnary(); }
            if (IsOp("~")) { p++; return new UnaryExpr { Op = "~", E = ParseUnary() }; }
            return ParsePrimary();
        }

        Expr ParsePrimary()
        {
            var e = ParsePrimaryInner();
            while (true)
            {
                // A COLLATE clause on an expression is consumed and dropped, so comparisons do not
                // use the named collation as they would in SQL Server.
                if (IsWord("COLLATE")) { p++; Name(); continue; }
                // AT TIME ZONE is parsed and its zone expression dropped; the value passes through
                // unconverted, whereas SQL Server converts it to datetimeoffset.
                if (IsWord("AT") && IsWordAt(1, "TIME") && IsWordAt(2, "ZONE")) { p += 3; ParsePrimaryInner(); continue; }
                // A '::' call such as geography::Point(...) is skipped along with its argument
                // list, leaving only the expression before '::'; SQL Server would call the static
                // method.
                if (IsOp("::")) { p++; Name(); if (IsOp("(")) { SkipParens(); } continue; }
                break;
            }
            return e;
        }

        Expr ParsePrimaryInner()
        {
            var tok = Cur;
            switch (tok.Kind)
            {
                case TokenKind.Number:
                    {
                        p++;
                        string s = tok.Text;
                        if (s.Contains('e') || s.Contains('E'))
                            return new LiteralExpr { Value = double.Parse(s, CultureInfo.InvariantCulture), Type = SqlType.Float };
                        if (s.Contains('.'))
                        {
                            int dot = s.IndexOf('.');
                            int scale = s.Length - dot - 1;
                            int prec = Math.Max(s.Replace(".", "").TrimStart('0').Length, scale);
                            if (prec == 0) prec = 1;
                            double d = double.Parse(s, CultureInfo.InvariantCulture);
                            object v = d == Math.Floor(d) && Math.Abs(d) < 9e15 ? (object)(long)d : d;
                            return new LiteralExpr { Value = v, Type = new SqlType(SqlKind.Decimal, 0, (byte)Math.Min(38, prec), (byte)Math.Min(38, scale)) };
                        }
                        if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l))
                        {
                            var ty = l <= int.MaxValue ? SqlType.Int : new SqlType(SqlKind.Decimal, 0, (byte)Math.Min(38, s.Length), 0);
                            return new LiteralExpr { Value = l, Type = ty };
                        }
                        return new LiteralExpr { Value = double.Parse(s, CultureInfo.InvariantCulture), Type = new SqlType(SqlKind.Decimal, 0, 38, 0) };
                    }
                case TokenKind.String:
                    p++;
                    return new LiteralExpr { Value = tok.Text, Type = tok.National ? SqlType.NVarChar(Math.Max(1, tok.Text.Length)) : SqlType.VarChar(Math.Max(1, tok.Text.Length)) };
                case TokenKind.Binary:
                    {
                        p++;
                        string hex = tok.Text.Length % 2 == 1 ? "0" + tok.Text : tok.Text;
                        return new LiteralExpr { Value = Convert.FromHexString(hex), Type = new SqlType(SqlKind.VarBinary, Math.Max(1, hex.Length / 2)) };
                    }
                case TokenKind.Variable:
                    p++;
                    return new VarExpr { Name = tok.Text.ToLowerInvariant() };
                case TokenKind.Op:
                    if (tok.Text == "(")
                    {
                        p++;
                        if (IsWord("SELECT") || IsWord("WITH"))
                        {
                            var q = ParseSelectStatement();
                            ExpectOp(")");
                            return new SubqueryExpr { Sub = q };
                        }
                        if (IsOp("(") )
                        {
                            // ((SELECT ...) UNION ...) or ((expr))
                            int save = p;
                            try
                            {
                                var e0 = ParseExpr();
                                ExpectOp(")");
                                return e0;
                            }
                            catch (SqlError)
                            {
                                p = save;
                                var q = ParseSelectStatement();
                                ExpectOp(")");
                                return new SubqueryExpr { Sub = q };
                            }
                        }
                        var e = ParseExpr();
                        ExpectOp(")");
                        return e;
                    }
                    if (tok.Text == "*") { p++; return new StarExpr(); }
                    throw Error();
                case TokenKind.Word:
                case TokenKind.QuotedId:
                    break;
                default:
                    throw Error();
            }
            if (tok.Kind == TokenKind.Word)
            {
                string u = tok.Upper;
                switch (u)
                {
                    case "NULL": p++; return new LiteralExpr { Value = null, Type = null };
                    case "CASE": return ParseCase();
                    case "CAST": case "TRY_CAST":
                        if (Peek().IsOp("("))
                        {
                            p += 2;
                            var ce = new CastExpr { E = ParseExpr(), Try = u == "TRY_CAST" };
                            ExpectWord("AS");
                            ce.Type = ParseType(true);
                            ExpectOp(")");
                            return ce;
                        }
                        break;
                    case "CONVERT": case "TRY_CONVERT":
                        if (Peek().IsOp("("))
                        {
                            p += 2;
                            var ce = new CastExpr { Try = u == "TRY_CONVERT" };
                            ce.Type = ParseType(true);
                            ExpectOp(",");
                            ce.E = ParseExpr();
                            if (AcceptOp(",")) ce.Style = ParseExpr();
                            ExpectOp(")");
                            return ce;
                        }
                        break;
                    case "CURRENT_TIMESTAMP":
                        p++;
                        return new FuncExpr { Name = new List<string> { "GETDATE" } };
                    // All four map to USER_NAME here; in SQL Server SYSTEM_USER gives the login
                    // name, which can differ from the database user name the other three return.
                    case "CURRENT_USER": case "SESSION_USER": case "SYSTEM_USER": case "USER":
                        if (!Peek().IsOp("(") && !Peek().IsOp("."))
                        {
                            p++;
                            return new FuncExpr { Name = new List<string> { "USER_NAME" } };
                        }
                        break;
                    case "EXISTS":
                        return ParsePredicate();
                }
                if (Reserved.Contains(u) && !Peek().IsOp("(") && !Peek().IsOp(".")) throw Error();
            }
            var name = new List<string> { Name() };
            while (IsOp("."))
            {
                p++;
                if (IsOp("*")) { p++; return new StarExpr { Qualifier = name }; }
                if (IsOp(".")) { name.Add(""); continue; }
                name.Add(Name());
            }
            if (IsOp("("))
            {
                p++;
                var f = new FuncExpr { Name = name };
                if (IsOp("*")) { p++; f.Star = true; }
                else if (!IsOp(")"))
                {
                    if (AcceptWord("DISTINCT")) f.Distinct = true; else AcceptWord("ALL");
                    do f.Args.Add(ParseExpr()); while (AcceptOp(","));
                }
                ExpectOp(")");
                if (IsWord("WITHIN") && IsWordAt(1, "GROUP"))
                {
                    p += 2;
                    ExpectOp("(");
                    ExpectWord("ORDER"); ExpectWord("BY");
                    f.WithinGroup = ParseOrderList();
                    ExpectOp(")");
                }
                if (IsWord("OVER"))
                {
                    p++;
                    ExpectOp("(");
                    var o = new OverClause();
                    if (IsWord("PARTITION")) { p++; ExpectWord("BY"); do o.Partition.Add(ParseExpr()); while (AcceptOp(",")); }
                    if (IsWord("ORDER")) { p++; ExpectWord("BY"); o.Order = ParseOrderList(); }
                    if (IsWord("ROWS") || IsWord("RANGE"))
                    {
                        int st = Cur.Start;
                        while (!IsOp(")") && Cur.Kind != TokenKind.End) p++;
                        o.Frame = Text(st, t[p - 1].End);
                    }
                    ExpectOp(")");
                    f.Over = o;
                }
                return f;
            }
            return new ColumnExpr { Parts = name };
        }

        Expr ParseCase()
        {
            ExpectWord("CASE");
            var c = new CaseExpr();
            if (!IsWord("WHEN")) c.Operand = ParseExpr();
            while (AcceptWord("WHEN"))
            {
                var w = ParseExpr();
                ExpectWord("THEN");
                var th = ParseExpr();
                c.Whens.Add((w, th));
            }
            if (AcceptWord("ELSE")) c.Else = ParseExpr();
            ExpectWord("END");
            return c;
        }
    }
}
