// A stand-in for Microsoft SQL Server: syntax tree of the T-SQL statements it understands.
using System.Collections.Generic;

namespace SqlServerStandIn.Sql
{
    // ------------------------------------------------------------------ expressions
    public abstract class Expr { }

    public sealed class LiteralExpr : Expr
    {
        public object Value;      // long, double, string, byte[] or null
        public SqlType Type;      // null for NULL
    }

    public sealed class ColumnExpr : Expr
    {
        public List<string> Parts;
        public string Name => Parts[Parts.Count - 1];
    }

    public sealed class StarExpr : Expr { public List<string> Qualifier; }

    public sealed class VarExpr : Expr { public string Name; }   // lower-case, "@x" or "@@x"

    public sealed class UnaryExpr : Expr { public string Op; public Expr E; }

    public sealed class BinaryExpr : Expr { public string Op; public Expr L, R; }

    public sealed class IsNullExpr : Expr { public Expr E; public bool Not; }

    public sealed class LikeExpr : Expr { public Expr E, Pattern, Escape; public bool Not; }

    public sealed class BetweenExpr : Expr { public Expr E, Lo, Hi; public bool Not; }

    public sealed class InExpr : Expr { public Expr E; public List<Expr> List; public SelectStmt Sub; public bool Not; }

    public sealed class ExistsExpr : Expr { public SelectStmt Sub; }

    public sealed class SubqueryExpr : Expr { public SelectStmt Sub; }

    public sealed class CaseExpr : Expr
    {
        public Expr Operand;
        public List<(Expr When, Expr Then)> Whens = new List<(Expr, Expr)>();
        public Expr Else;
    }

    public sealed class FuncExpr : Expr
    {
        public List<string> Name;
        public List<Expr> Args = new List<Expr>();
        public bool Distinct, Star;
        public OverClause Over;
        public List<OrderItem> WithinGroup;
        public string Upper => Name.Count == 1 ? Name[0].ToUpperInvariant() : null;
    }

    public sealed class OverClause
    {
        public List<Expr> Partition = new List<Expr>();
        public List<OrderItem> Order = new List<OrderItem>();
        public string Frame;
    }

    public sealed class CastExpr : Expr
    {
        public Expr E;
        public SqlType Type;
        public Expr Style;
        public bool Try;
    }

    public sealed class OrderItem { public Expr E; public bool Desc; }

    // ------------------------------------------------------------------ queries
    public abstract class QueryExpr { }

    public sealed class SetOpQuery : QueryExpr { public QueryExpr L, R; public string Op; }

    public sealed class ParenQuery : QueryExpr { public SelectStmt Inner; }

    public sealed class SelectItem
    {
        public Expr E;
        public string Alias;
        public string AssignVar;  // SELECT @v = expr
        public string AssignOp;
    }

    public sealed class SelectCore : QueryExpr
    {
        public bool Distinct;
        public Expr Top;
        public bool TopPercent;
        public List<SelectItem> Items = new List<SelectItem>();
        public List<string> Into;
        public List<TableSource> From = new List<TableSource>();
        public Expr Where;
        public List<Expr> GroupBy = new List<Expr>();
        public Expr Having;
    }

    public sealed class Cte { public string Name; public List<string> Columns; public SelectStmt Query; }

    public abstract class TableSource { public string Alias; }

    public sealed class NamedTable : TableSource { public List<string> Name; }

    public sealed class DerivedTable : TableSource { public SelectStmt Query; public List<string> ColumnAliases; }

    public sealed class ValuesTable : TableSource { public List<List<Expr>> Rows = new List<List<Expr>>(); public List<string> ColumnAliases; }

    public sealed class FuncTable : TableSource
    {
        public List<string> Name;
        public List<Expr> Args = new List<Expr>();
        public List<(string Name, SqlType Type, string Path, bool AsJson)> OpenJsonWith;
        public List<string> ColumnAliases;
    }

    public sealed class JoinSource : TableSource { public TableSource L, R; public string Type; public Expr On; }

    // ------------------------------------------------------------------ statements
    public abstract class Stmt { public int Start, End; }

    public sealed class SelectStmt : Stmt
    {
        public List<Cte> Ctes;
        public QueryExpr Body;
        public List<OrderItem> OrderBy;
        public Expr Offset, Fetch;
        public string ForMode;    // "JSON" / "XML" (not executed)
    }

    public sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    public sealed class IfStmt : Stmt { public Expr Cond; public Stmt Then, Else; }

    public sealed class WhileStmt : Stmt { public Expr Cond; public Stmt Body; }

    public sealed class VarDecl { public string Name; public SqlType Type; public Expr Init; public CreateTableStmt Table; }

    public sealed class DeclareStmt : Stmt { public List<VarDecl> Vars = new List<VarDecl>(); }

    public sealed class SetVarStmt : Stmt { public string Name; public string Op; public Expr Value; }

    public sealed class SetOptionStmt : Stmt { public List<string> Words = new List<string>(); public List<string> Table; }

    public sealed class OutputClause { public List<SelectItem> Items; public string IntoVar; public List<string> IntoTable; public List<string> IntoColumns; }

    public sealed class InsertStmt : Stmt
    {
        public List<Cte> Ctes;
        public List<string> Target;
        public List<string> Columns;
        public List<List<Expr>> Values;
        public SelectStmt Select;
        public ExecStmt Exec;
        public bool DefaultValues;
        public OutputClause Output;
    }

    public sealed class SetClause { public ColumnExpr Column; public string Var; public string Op; public Expr Value; }

    public sealed class UpdateStmt : Stmt
    {
        public List<Cte> Ctes;
        public List<string> Target;
        public string TargetAlias;
        public Expr Top;
        public List<SetClause> Sets = new List<SetClause>();
        public OutputClause Output;
        public List<TableSource> From = new List<TableSource>();
        public Expr Where;
    }

    public sealed class DeleteStmt : Stmt
    {
        public List<Cte> Ctes;
        public List<string> Target;
        public string TargetAlias;
        public Expr Top;
        public OutputClause Output;
        public List<TableSource> From = new List<TableSource>();
        public Expr Where;
    }

    public sealed class MergeWhen
    {
        public bool Matched, BySource;
        public Expr And;
        public string Action;
        public List<string> InsertColumns;
        public List<Expr> InsertValues;
        public List<SetClause> Sets;
    }

    public sealed class MergeStmt : Stmt
    {
        public List<string> Target;
        public string TargetAlias;
        public TableSource Source;
        public Expr On;
        public List<MergeWhen> Whens = new List<MergeWhen>();
        public OutputClause Output;
    }

    public sealed class ExecArg { public string Name; public Expr Value; public bool Output; public bool Default; }

    public sealed class ExecStmt : Stmt
    {
        public string ReturnVar;
        public List<string> Proc;
        public Expr Dynamic;
        public bool DynamicIsName;
        public List<ExecArg> Args = new List<ExecArg>();
    }

    public sealed class ColumnDef
    {
        public string Name;
        public SqlType Type;
        public bool Nullable = true;
        public bool Identity;
        public long Seed = 1, Increment = 1;
        public string DefaultSql;      // T-SQL text of the default expression
        public string DefaultName;
        public string ComputedSql;
        public string Collation;
        public bool PrimaryKey, Unique;
    }

    public sealed class ConstraintDef
    {
        public string Name;
        public string Kind;            // PK, UQ, FK, CHECK, DEFAULT
        public List<string> Columns = new List<string>();
        public List<string> RefTable;
        public List<string> RefColumns;
        public string Sql;             // CHECK / DEFAULT expression text
    }

    public sealed class CreateTableStmt : Stmt
    {
        public List<string> Name;
        public List<ColumnDef> Columns = new List<ColumnDef>();
        public List<ConstraintDef> Constraints = new List<ConstraintDef>();
        public List<CreateIndexStmt> Indexes = new List<CreateIndexStmt>();
    }

    public sealed class CreateIndexStmt : Stmt
    {
        public string Name;
        public List<string> Table;
        public bool Unique;
        public List<(string Column, bool Desc)> Columns = new List<(string, bool)>();
        public string WhereSql;
    }

    public sealed class CreateViewStmt : Stmt { public List<string> Name; public List<string> Columns; public SelectStmt Query; public bool OrAlter; }

    public sealed class ParamDef { public string Name; public SqlType Type; public Expr Default; public bool Output; public bool HasDefault; }

    public sealed class CreateRoutineStmt : Stmt
    {
        public string Kind;            // P, FN (scalar), IF (inline table), TF (multi-statement table)
        public List<string> Name;
        public List<ParamDef> Params = new List<ParamDef>();
        public SqlType Returns;
        public string ReturnsVar;
        public CreateTableStmt ReturnsTable;
        public Stmt Body;
        public SelectStmt InlineQuery;
        public bool OrAlter;
    }

    public sealed class CreateSchemaStmt : Stmt { public string Name; }

    public sealed class CreateSynonymStmt : Stmt { public List<string> Name, Target; }

    public sealed class AlterTableStmt : Stmt
    {
        public List<string> Table;
        public List<ColumnDef> AddColumns = new List<ColumnDef>();
        public List<ConstraintDef> AddConstraints = new List<ConstraintDef>();
        public ColumnDef AlterColumn;
        public List<string> DropColumns = new List<string>();
        public List<string> DropConstraints = new List<string>();
        public bool IfExistsDrop;
    }

    public sealed class DropStmt : Stmt { public string ObjectType; public List<List<string>> Names = new List<List<string>>(); public bool IfExists; public List<string> OnTable; }

    public sealed class TruncateStmt : Stmt { public List<string> Table; }

    public sealed class TranStmt : Stmt { public string Kind; public string Name; }

    public sealed class TryCatchStmt : Stmt { public BlockStmt Try, Catch; }

    public sealed class ReturnStmt : Stmt { public Expr Value; }

    public sealed class PrintStmt : Stmt { public Expr Value; }

    public sealed class RaiserrorStmt : Stmt { public List<Expr> Args = new List<Expr>(); }

    public sealed class ThrowStmt : Stmt { public List<Expr> Args = new List<Expr>(); }

    public sealed class UseStmt : Stmt { public string Database; }

    public sealed class BreakStmt : Stmt { public bool Continue; }

    public sealed class NoopStmt : Stmt { public string What; public string Arg; }
    /// <summary>ENABLE/DISABLE TRIGGER names | ALL ON table | DATABASE | ALL SERVER (Table null for the last two).</summary>
    public sealed class TriggerStateStmt : Stmt { public List<string> Table; }
}
