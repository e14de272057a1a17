// Stands in for Microsoft SQL Server's query compiler: writes one parsed T-SQL statement or
// expression out as PostgreSQL. Each SQL Server database is a PostgreSQL schema (lower-cased name;
// a schema other than dbo becomes "db.schema"); identifiers are folded to lower case; variables
// become positional parameters.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public sealed class NotSupportedTSql : Exception
{
    public NotSupportedTSql(string what) : base(what) { }
}

public sealed class Translator
{
    readonly string db;
    readonly Func<string, bool> isTableVariable;
    readonly Dictionary<int, List<TSqlFragment>> starts = new();
    readonly HashSet<int> identifierTokens = new();
    readonly HashSet<TSqlFragment> stack = new();
    readonly Dictionary<TSqlFragment, string> forced = new();
    IList<TSqlParserToken> tokens;
    /// <summary>Result column names as the statement writes them, by their lower-case form: explicit aliases, and plain column references.</summary>
    public readonly Dictionary<string, string> ExplicitNames = new(), ImplicitNames = new();
    /// <summary>Variables (by lower-case name, with @) in the order of their $n parameters.</summary>
    public readonly List<string> Parameters = new();

    public Translator(string database, Func<string, bool> isTableVariable)
    {
        db = database; this.isTableVariable = isTableVariable;
    }

    sealed class Collector : TSqlFragmentVisitor
    {
        public readonly List<TSqlFragment> All = new();
        public override void Visit(TSqlFragment node) { All.Add(node); }
    }

    public string Translate(TSqlFragment f)
    {
        tokens = f.ScriptTokenStream;
        var c = new Collector(); f.Accept(c);
        foreach (var x in c.All)
        {
            if (x.FirstTokenIndex < 0) continue;
            if (x is Identifier) { identifierTokens.Add(x.FirstTokenIndex); continue; }
            if (!starts.TryGetValue(x.FirstTokenIndex, out var l)) starts[x.FirstTokenIndex] = l = new();
            l.Add(x);
        }
        return Render(f);
    }

    public static string Id(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Quote(string s) => "'" + s.Replace("'", "''") + "'";
    public static string SchemaOf(string database, string schema) =>
        database.ToLowerInvariant() + (schema == null || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? "" : "." + schema.ToLowerInvariant());

    public string Param(string variable)
    {
        var v = variable.ToLowerInvariant();
        int i = Parameters.IndexOf(v);
        if (i < 0) { Parameters.Add(v); i = Parameters.Count - 1; }
        return "$" + (i + 1);
    }

    public string Render(TSqlFragment f)
    {
        if (f == null) return "";
        if (forced.TryGetValue(f, out var s)) return s;
        stack.Add(f);
        try { return Handle(f) ?? Raw(f); }
        finally { stack.Remove(f); }
    }

    string Raw(TSqlFragment f) => RawRange(f.FirstTokenIndex, f.LastTokenIndex);

    string RawRange(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b; i++)
        {
            if (starts.TryGetValue(i, out var l))
            {
                TSqlFragment best = null;
                foreach (var x in l)
                    if (!stack.Contains(x) && x.LastTokenIndex <= b && (forced.ContainsKey(x) || Handled(x)) &&
                        (best == null || x.LastTokenIndex > best.LastTokenIndex)) best = x;
                if (best != null) { sb.Append(' ').Append(Render(best)).Append(' '); i = best.LastTokenIndex; continue; }
            }
            sb.Append(TokenText(i));
        }
        return sb.ToString();
    }

    string TokenText(int i)
    {
        var t = tokens[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.SingleLineComment: return "\n";
            case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.QuotedIdentifier:
                return Id(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]"));
            case TSqlTokenType.Identifier:
                return identifierTokens.Contains(i) || t.Text.StartsWith('#') ? Id(t.Text) : t.Text;
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.Variable:
                return isTableVariable(t.Text) ? Id(t.Text) : Param(t.Text);
            case TSqlTokenType.Semicolon: return " ";
            default: return t.Text;
        }
    }

    static bool Handled(TSqlFragment x) => x is SchemaObjectName or FunctionCall or ConvertCall or CastCall or TryConvertCall or TryCastCall
        or IIfCall or DataTypeReference or QuerySpecification or SelectScalarExpression or NamedTableReference or VariableTableReference
        or VariableReference or GlobalVariableExpression or ColumnReferenceExpression or InsertSpecification or DeleteSpecification
        or UpdateSpecification or AssignmentSetClause or SelectSetVariable or LikePredicate or BinaryLiteral or TableHint or OutputClause
        or LeftFunctionCall or RightFunctionCall or ParseCall or NextValueForExpression or OdbcFunctionCall or TopRowFilter;

    string Handle(TSqlFragment f)
    {
        switch (f)
        {
            case SchemaObjectName n: return TableName(n);
            case FunctionCall fc: return Function(fc);
            case LeftFunctionCall l: return "left(" + string.Join(", ", l.Parameters.Select(Render)) + ")";
            case RightFunctionCall r: return "right(" + string.Join(", ", r.Parameters.Select(Render)) + ")";
            case ConvertCall cc: return Convert(cc.Parameter, cc.DataType, cc.Style);
            case TryConvertCall tc: return Convert(tc.Parameter, tc.DataType, tc.Style);
            case CastCall ca: return "CAST(" + Render(ca.Parameter) + " AS " + PgType(ca.DataType) + ")";
            case TryCastCall tca: return "CAST(" + Render(tca.Parameter) + " AS " + PgType(tca.DataType) + ")";
            case IIfCall i: return "(CASE WHEN " + Render(i.Predicate) + " THEN " + Render(i.ThenExpression) + " ELSE " + Render(i.ElseExpression) + " END)";
            case DataTypeReference dt: return PgType(dt);
            case QuerySpecification q when q.TopRowFilter != null:
                if (q.TopRowFilter.Percent || q.TopRowFilter.WithTies) throw new NotSupportedTSql("TOP PERCENT / WITH TIES");
                forced[q.TopRowFilter] = "";
                try { return Raw(q) + " LIMIT (" + Render(q.TopRowFilter.Expression) + ")"; }
                finally { forced.Remove(q.TopRowFilter); }
            case TopRowFilter: throw new NotSupportedTSql("TOP in UPDATE/DELETE/INSERT");
            case SelectScalarExpression s:
                {
                    var expr = Render(s.Expression);
                    if (s.ColumnName != null)
                    {
                        var alias = s.ColumnName.Value ?? s.ColumnName.Identifier?.Value;
                        ExplicitNames.TryAdd(alias.ToLowerInvariant(), alias);
                        return expr + " AS " + Id(alias);
                    }
                    if (s.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null && cr.ColumnType == ColumnType.Regular)
                    {
                        var name = cr.MultiPartIdentifier.Identifiers.Last().Value;
                        ImplicitNames.TryAdd(name.ToLowerInvariant(), name);
                        return expr;
                    }
                    return s.Expression is ColumnReferenceExpression ? expr : expr + " AS \"?column?\"";
                }
            case SelectSetVariable sv: return Render(sv.Expression);
            case NamedTableReference t:
                return TableName(t.SchemaObject) + (t.Alias != null ? " AS " + Id(t.Alias.Value) : "");
            case TableHint: return "";
            case VariableTableReference vt: return Id(vt.Variable.Name) + (vt.Alias != null ? " AS " + Id(vt.Alias.Value) : "");
            case VariableReference v: return isTableVariable(v.Name) ? Id(v.Name) : Param(v.Name);
            case GlobalVariableExpression g:
                return g.Name.ToUpperInvariant() switch
                {
                    "@@IDENTITY" => "__tds.scope_identity()",
                    "@@VERSION" => "__tds.serverproperty('version')",
                    "@@SERVERNAME" => "__tds.serverproperty('servername')",
                    _ => Param(g.Name),
                };
            case ColumnReferenceExpression c when c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count > 2:
                return string.Join(".", c.MultiPartIdentifier.Identifiers.Skip(c.MultiPartIdentifier.Count - 2).Select(x => Id(x.Value)));
            case ColumnReferenceExpression: return null;
            case InsertSpecification ins:
                {
                    var sb = new StringBuilder("INSERT INTO ").Append(Render(ins.Target));
                    if (ins.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", ins.Columns.Select(x => Id(x.MultiPartIdentifier.Identifiers.Last().Value)))).Append(')');
                    sb.Append(' ').Append(Render(ins.InsertSource));
                    if (ins.OutputClause != null) sb.Append(" RETURNING ").Append(Returning(ins.OutputClause));
                    return sb.ToString();
                }
            case DeleteSpecification del:
                {
                    if (del.FromClause != null) throw new NotSupportedTSql("DELETE ... FROM with a second FROM");
                    var sb = new StringBuilder("DELETE FROM ").Append(Render(del.Target));
                    if (del.WhereClause != null) sb.Append(' ').Append(Render(del.WhereClause));
                    if (del.OutputClause != null) sb.Append(" RETURNING ").Append(Returning(del.OutputClause));
                    return sb.ToString();
                }
            case UpdateSpecification up:
                {
                    if (up.FromClause != null) throw new NotSupportedTSql("UPDATE ... FROM");
                    var sb = new StringBuilder("UPDATE ").Append(Render(up.Target)).Append(" SET ");
                    sb.Append(string.Join(", ", up.SetClauses.Select(Render)));
                    if (up.WhereClause != null) sb.Append(' ').Append(Render(up.WhereClause));
                    if (up.OutputClause != null) sb.Append(" RETURNING ").Append(Returning(up.OutputClause));
                    return sb.ToString();
                }
            case AssignmentSetClause a:
                if (a.Variable != null) throw new NotSupportedTSql("SET @variable in UPDATE");
                return Id(a.Column.MultiPartIdentifier.Identifiers.Last().Value) + " = " + Render(a.NewValue);
            case OutputClause: return "";
            case LikePredicate lp:
                return Render(lp.FirstExpression) + (lp.NotDefined ? " NOT" : "") + " ILIKE " + Render(lp.SecondExpression) +
                    (lp.EscapeExpression != null ? " ESCAPE " + Render(lp.EscapeExpression) : "");
            case BinaryLiteral bl: return "'\\x" + bl.Value.Substring(2) + "'::bytea";
            case ParseCall: throw new NotSupportedTSql("PARSE");
            case NextValueForExpression: throw new NotSupportedTSql("NEXT VALUE FOR");
            case OdbcFunctionCall: throw new NotSupportedTSql("ODBC function call");
        }
        return null;
    }

    string Returning(OutputClause o) => string.Join(", ", o.SelectColumns.Select(c =>
    {
        if (c is SelectScalarExpression s && s.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null)
        {
            var name = cr.MultiPartIdentifier.Identifiers.Last().Value;
            var alias = s.ColumnName?.Value ?? name;
            ExplicitNames.TryAdd(alias.ToLowerInvariant(), alias);
            return Id(name) + " AS " + Id(alias);
        }
        if (c is SelectStarExpression) return "*";
        throw new NotSupportedTSql("OUTPUT expression");
    }));

    public string TableName(SchemaObjectName n)
    {
        var name = n.BaseIdentifier.Value;
        if (name.StartsWith('#')) return "pg_temp." + Id(name);
        var schema = n.SchemaIdentifier?.Value;
        var database = n.DatabaseIdentifier?.Value ?? db;
        if (n.ServerIdentifier != null) throw new NotSupportedTSql("four-part name (linked server)");
        if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
            return "__tds." + Id((schema.Equals("sys", StringComparison.OrdinalIgnoreCase) ? "sys_" : "is_") + name);
        if (schema == null && name.ToLowerInvariant() is "sysdatabases" or "sysprocesses")
            return "__tds." + Id("sys_" + name);
        return Id(SchemaOf(database, schema)) + "." + Id(name);
    }

    string Convert(ScalarExpression p, DataTypeReference dt, ScalarExpression style)
    {
        var type = PgType(dt);
        var e = Render(p);
        var target = TypeOf(dt);
        if (style != null && target.IsString)
        {
            var fmt = (style as IntegerLiteral)?.Value switch
            {
                "120" or "20" => "YYYY-MM-DD HH24:MI:SS",
                "121" or "21" or "126" => "YYYY-MM-DD HH24:MI:SS.MS",
                "23" => "YYYY-MM-DD",
                "104" => "DD.MM.YYYY",
                "103" => "DD/MM/YYYY",
                "102" => "YYYY.MM.DD",
                "112" => "YYYYMMDD",
                "108" or "8" => "HH24:MI:SS",
                _ => null,
            };
            if (fmt != null) return "CAST(__tds.to_char_any(" + e + ", " + Quote(fmt) + ") AS " + type + ")";
        }
        if (style != null && (target.Name is "datetime" or "datetime2" or "date" or "smalldatetime"))
        {
            var fmt = (style as IntegerLiteral)?.Value switch { "104" => "DD.MM.YYYY", "103" => "DD/MM/YYYY", "112" => "YYYYMMDD", "102" => "YYYY.MM.DD", _ => null };
            if (fmt != null) return "CAST(to_timestamp(CAST(" + e + " AS text), " + Quote(fmt) + ") AS " + type + ")";
        }
        return "CAST(" + e + " AS " + type + ")";
    }

    static readonly Dictionary<string, string> SimpleFunctions = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ISNULL"] = "__tds.isnull", ["LEN"] = "__tds.len", ["DATALENGTH"] = "octet_length", ["NEWID"] = "gen_random_uuid",
        ["QUOTENAME"] = "__tds.quotename", ["SCOPE_IDENTITY"] = "__tds.scope_identity", ["IDENT_CURRENT"] = "__tds.scope_identity",
        ["SERVERPROPERTY"] = "__tds.serverproperty", ["REPLICATE"] = "repeat", ["CEILING"] = "ceiling", ["ISNUMERIC"] = "__tds.isnumeric",
        ["ISDATE"] = "__tds.isdate", ["SQUARE"] = "__tds.square", ["STR"] = "__tds.str", ["CHARINDEX"] = "__tds.charindex",
        ["DATEDIFF"] = "__tds.datediff", ["DATEPART"] = "__tds.datepart", ["DATENAME"] = "__tds.datename", ["EOMONTH"] = "__tds.eomonth",
        ["SUBSTRING"] = "substring", ["UPPER"] = "upper", ["LOWER"] = "lower", ["LTRIM"] = "ltrim", ["RTRIM"] = "rtrim", ["TRIM"] = "trim",
        ["REPLACE"] = "replace", ["ABS"] = "abs", ["FLOOR"] = "floor", ["ROUND"] = "__tds.round", ["POWER"] = "power", ["SQRT"] = "sqrt",
        ["COALESCE"] = "coalesce", ["NULLIF"] = "nullif", ["CONCAT"] = "concat", ["REVERSE"] = "reverse", ["ASCII"] = "ascii", ["CHAR"] = "chr",
        ["NCHAR"] = "chr", ["UNICODE"] = "ascii", ["SUM"] = "sum", ["MIN"] = "min", ["MAX"] = "max", ["AVG"] = "avg", ["ROW_NUMBER"] = "row_number",
        ["RANK"] = "rank", ["DENSE_RANK"] = "dense_rank", ["STUFF"] = "__tds.stuff", ["SPACE"] = "__tds.space", ["PATINDEX"] = "__tds.patindex",
        ["FORMAT"] = "__tds.format", ["SIGN"] = "sign", ["STRING_AGG"] = "string_agg", ["COUNT_BIG"] = "count", ["TRY_PARSE"] = null,
    };

    string Function(FunctionCall fc)
    {
        var name = fc.FunctionName.Value.ToUpperInvariant();
        var args = fc.Parameters.Select(Render).ToList();
        string over = fc.OverClause != null ? " " + Raw(fc.OverClause) : "";
        string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        if (fc.CallTarget != null)
        {
            if (fc.CallTarget is MultiPartIdentifierCallTarget mp)
            {
                var ids = mp.MultiPartIdentifier.Identifiers.Select(i => i.Value).ToList();
                var schema = ids.Count >= 1 ? ids[^1] : null; var database = ids.Count >= 2 ? ids[^2] : db;
                return Id(SchemaOf(database, schema)) + "." + Id(fc.FunctionName.Value) + "(" + string.Join(", ", args) + ")";
            }
            throw new NotSupportedTSql("method call on " + fc.CallTarget.GetType().Name);
        }
        switch (name)
        {
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "CAST(clock_timestamp() AS timestamp(3))";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "(now() AT TIME ZONE 'UTC')";
            case "COUNT": return "CAST(count(" + distinct + (args.Count == 0 ? "*" : string.Join(", ", args)) + ")" + over + " AS integer)";
            case "OBJECT_ID": return "__tds.object_id(" + args[0] + ", " + (args.Count > 1 ? args[1] : "NULL") + ", " + Quote(db) + ")";
            case "DB_NAME": if (args.Count == 0) return Quote(db); break;
            case "DB_ID": return "__tds.db_id(" + (args.Count == 0 ? Quote(db) : args[0]) + ")";
            case "YEAR": case "MONTH": case "DAY":
                return "CAST(extract(" + name + " FROM " + args[0] + ") AS integer)";
            case "DATEADD":
                {
                    var part = fc.Parameters[0] is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[0].Value : tokens[fc.Parameters[0].FirstTokenIndex].Text;
                    return "__tds.dateadd(" + Quote(part) + ", " + args[1] + ", " + args[2] + ")";
                }
            case "DATEDIFF": case "DATEPART": case "DATENAME":
                {
                    var part = fc.Parameters[0] is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[0].Value : tokens[fc.Parameters[0].FirstTokenIndex].Text;
                    args[0] = Quote(part);
                    break;
                }
            case "ERROR_MESSAGE": case "ERROR_NUMBER": case "ERROR_SEVERITY": case "ERROR_STATE": case "ERROR_LINE": case "ERROR_PROCEDURE":
                return Param("@@" + name);
            case "USER_NAME": case "SUSER_NAME": case "SUSER_SNAME": case "CURRENT_USER": case "SYSTEM_USER": case "ORIGINAL_LOGIN":
                return Param("@@LOGIN");
            case "HOST_NAME": return Param("@@HOSTNAME");
            case "APP_NAME": return Param("@@APPNAME");
            case "@@SPID": return Param("@@SPID");
        }
        if (SimpleFunctions.TryGetValue(name, out var pg))
        {
            if (pg == null) throw new NotSupportedTSql("function " + fc.FunctionName.Value);
            var within = fc.WithinGroupClause != null ? " ORDER BY " + string.Join(", ", fc.WithinGroupClause.OrderByClause.OrderByElements.Select(Render)) : "";
            return pg + "(" + distinct + string.Join(", ", args) + within + ")" + over;
        }
        // a user function in the current database
        return Id(SchemaOf(db, null)) + "." + Id(fc.FunctionName.Value) + "(" + string.Join(", ", args) + ")" + over;
    }

    public static SqlType TypeOf(DataTypeReference dt)
    {
        var name = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (name == "sysname") return SqlType.Of("nvarchar", 128);
        var t = SqlType.Of(name);
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
        {
            var first = p.Parameters[0];
            if (t.Name is "decimal" or "numeric")
            {
                t.Precision = byte.Parse(first.Value);
                t.Scale = p.Parameters.Count > 1 ? byte.Parse(p.Parameters[1].Value) : (byte)0;
            }
            else if (first is MaxLiteral) t.Length = -1;
            else if (int.TryParse(first.Value, out var n)) t.Length = n;
        }
        else if (t.Name is "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary") t.Length = 1;
        else if (t.Name is "decimal" or "numeric") { t.Precision = 18; t.Scale = 0; }
        return t;
    }

    public static string PgType(SqlType t) => t.Name switch
    {
        "int" => "integer",
        "bigint" => "bigint",
        "smallint" or "tinyint" => "smallint",
        "bit" => "boolean",
        "decimal" or "numeric" => $"numeric({t.Precision},{t.Scale})",
        "money" => "numeric(19,4)",
        "smallmoney" => "numeric(10,4)",
        "float" => "double precision",
        "real" => "real",
        "datetime" or "datetime2" or "smalldatetime" => "timestamp(3)",
        "datetimeoffset" => "timestamptz",
        "date" => "date",
        "time" => "time",
        "uniqueidentifier" => "uuid",
        "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => "bytea",
        "nvarchar" or "varchar" => t.Length < 0 ? "text" : $"varchar({t.Length})",
        "nchar" or "char" => t.Length < 0 ? "text" : $"char({t.Length})",
        "text" or "ntext" or "xml" or "sql_variant" => "text",
        _ => throw new NotSupportedTSql("data type " + t.Name),
    };

    public static string PgType(DataTypeReference dt) => PgType(TypeOf(dt));
}
