// Stands in for Microsoft SQL Server's batch and stored-procedure execution: runs T-SQL statement by
// statement (variables, IF/WHILE, cursors, table variables, TRY/CATCH, PRINT, EXEC, transactions),
// sending each data statement to PostgreSQL through the Translator and answering in TDS tokens.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public class SqlError : Exception
{
    public int Number; public byte Class; public byte State = 1; public bool AbortBatch;
    public SqlError(int number, byte cls, string message, bool abortBatch = false) : base(message) { Number = number; Class = cls; AbortBatch = abortBatch; }
}

public sealed class Var
{
    public SqlType Type; public object Value; public bool IsTable; public bool IsOutput;
}

sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public string Proc; public int? Return; public bool InProc;
    public readonly List<string> TableVars = new();
}

sealed class NotSupported : SqlError
{
    public NotSupported(string what) : base(40000, 16, "The SQL Server stand-in does not support " + what + ".", true) { }
}

sealed class ReturnSignal : Exception { }
/// <summary>The client sent ATTENTION (cancel) while the request ran.</summary>
public sealed class AttentionSignal : Exception { }
sealed class BreakSignal : Exception { }
sealed class ContinueSignal : Exception { }

sealed class Cursor
{
    public SelectStatement Select; public List<object[]> Rows; public int Pos;
}

public sealed partial class Engine : IDisposable
{
    readonly NpgsqlConnection pg;
    readonly string pgcs;
    public string Database, LoginDatabase, Login, Host, App;
    public int Spid;
    public TokenWriter Out;
    public bool NoCount, Echo;
    public Func<bool> CancelRequested = () => false;
    public int TranCount;
    public long TranId;
    static long tranSeq;
    readonly Dictionary<string, Cursor> cursors = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, object> globals = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<(uint, short), (string name, SqlType type)> columnCache = new();
    /// <summary>
    /// Every message this stub sends names its server as localhost, whereas SQL Server puts its own
    /// server name in that field.
    /// </summary>
    const string Server = "localhost";

    public Engine(string pgConnectionString)
    {
        pgcs = pgConnectionString;
        pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(pgConnectionString) { IncludeErrorDetail = true }.ConnectionString);
        pg.Open();
        Pg("SET search_path TO __tds, pg_catalog, public");
    }

    public void Dispose()
    {
        try { ScalarPg("DELETE FROM __tds.sessions WHERE spid = $1", Spid); } catch (Exception) { }
        pg.Dispose();
    }

    /// <summary>Lists this session in sys.sysprocesses.</summary>
    public void Register() =>
        ScalarPg("INSERT INTO __tds.sessions(spid, hostname, program_name, loginame, dbid) VALUES ($1, $2, $3, $4, __tds.db_id($5)) ON CONFLICT (spid) DO UPDATE SET hostname = $2, program_name = $3, loginame = $4, dbid = __tds.db_id($5), login_time = localtimestamp",
            Spid, Host ?? "", App ?? "", Login ?? "", Database);

    void Pg(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery();
    }

    public bool DatabaseExists(string name, out string realName)
    {
        using var c = new NpgsqlCommand("SELECT name FROM __tds.databases WHERE schema = $1", pg);
        c.Parameters.Add(new NpgsqlParameter { Value = name.ToLowerInvariant() });
        realName = c.ExecuteScalar() as string;
        return realName != null;
    }

    public void Use(string name, bool announce)
    {
        if (!DatabaseExists(name, out var real))
            throw new SqlError(911, 16, $"Database '{name}' does not exist. Make sure that the name is entered correctly.", true);
        var old = Database;
        Database = real;
        using (var c = new NpgsqlCommand("SELECT set_config('tds.db', $1, false)", pg))
        {
            c.Parameters.Add(new NpgsqlParameter { Value = real });
            c.ExecuteNonQuery();
        }
        ScalarPg("UPDATE __tds.sessions SET dbid = __tds.db_id($1) WHERE spid = $2", real, Spid);
        if (announce)
        {
            Out.EnvChange(1, real, old);
            Out.Message(false, 5701, 2, 0, $"Changed database context to '{real}'.", Server, "", 1);
        }
    }

    public void Reset()
    {
        if (TranCount > 0) { Pg("ROLLBACK"); TranCount = 0; }
        Pg("DISCARD TEMP");
        cursors.Clear();
        NoCount = false;
        Use(LoginDatabase, false);
    }

    // ---------------------------------------------------------------- batches and procedures

    static TSqlScript Parse(string sql)
    {
        var parser = new TSql160Parser(true);
        // Only the first parse error is raised here, always as number 102 with severity 15. SQL
        // Server can report several syntax errors in one batch and also uses other numbers for
        // them, such as 156.
        var script = (TSqlScript)parser.Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0)
            throw new SqlError(102, 15, $"{errors[0].Message} (line {errors[0].Line})", true);
        return script;
    }

    /// <summary>Runs a SQL batch (or the @stmt of sp_executesql) with the given variables.</summary>
    public void RunBatch(string sql, Dictionary<string, Var> parameters, bool inProc)
    {
        var f = new Frame { InProc = inProc };
        if (parameters != null) foreach (var p in parameters) f.Vars[p.Key] = p.Value;
        try
        {
            var script = Parse(sql);
            foreach (var b in script.Batches)
            {
                CheckDeclarations(b, parameters);
                foreach (var s in b.Statements)
                    if (!RunTop(s, f)) return;
            }
        }
        catch (SqlError e) { SendError(e, null); }
        catch (ReturnSignal) { }
        finally { DropTableVars(f); }
    }

    /// <summary>As SQL Server compiles a batch: a variable is declared once, and not as one of its parameters too.</summary>
    static void CheckDeclarations(TSqlBatch batch, Dictionary<string, Var> parameters)
    {
        var seen = new HashSet<string>(parameters?.Keys ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
        var declared = new DeclarationFinder();
        batch.Accept(declared);
        foreach (var name in declared.Names)
            if (!seen.Add(name))
                throw new SqlError(134, 15, $"The variable name '{name}' has already been declared. Variable names must be unique within a query batch or stored procedure.", true);
    }

    sealed class DeclarationFinder : TSqlFragmentVisitor
    {
        public readonly List<string> Names = new();
        public override void Visit(DeclareVariableElement node) => Names.Add(node.VariableName.Value);
        public override void Visit(DeclareTableVariableBody node) => Names.Add(node.VariableName.Value);
    }

    /// <summary>Runs a statement outside TRY: its error is sent and the batch goes on unless it aborts the batch.</summary>
    bool RunTop(TSqlStatement s, Frame f)
    {
        try { Exec(s, f); return true; }
        catch (SqlError e) { SendError(e, f.Proc); return !e.AbortBatch; }
    }

    void SendError(SqlError e, string proc)
    {
        globals["@@ERROR"] = e.Number;
        if (Echo) Console.Error.WriteLine($"Msg {e.Number}: {e.Message}");
        // The line number sent is always 1 in this stub, while SQL Server reports the line of the
        // batch or procedure where the error arose.
        Out.Message(true, e.Number, e.State, e.Class, e.Message, Server, proc ?? "", 1);
    }

    void DropTableVars(Frame f)
    {
        foreach (var t in f.TableVars)
            try { RunPgNonQuery("DROP TABLE IF EXISTS " + Translator.Id(t), new List<string>(), f); } catch (SqlError) { }
    }

    void Done(Frame f, ushort status, byte curCmd, long rows) =>
        Out.Done(f.InProc ? (byte)0xFF : (byte)0xFD, (ushort)(status | TokenWriter.DoneMore), curCmd, rows);

    /// <summary>Runs a stored procedure; args by name (with @) or by position ("#0", "#1" ...).</summary>
    public int RunProcedure(string name, List<(string name, Var value)> args, out Dictionary<string, Var> outputs)
    {
        var (schema, proc) = ResolveProc(name);
        string body;
        using (var c = new NpgsqlCommand("SELECT body FROM __tds.procs WHERE db = $1 AND name = $2", pg))
        {
            c.Parameters.Add(new NpgsqlParameter { Value = schema });
            c.Parameters.Add(new NpgsqlParameter { Value = proc.ToLowerInvariant() });
            body = c.ExecuteScalar() as string;
        }
        if (body == null) throw new SqlError(2812, 16, $"Could not find stored procedure '{name}'.");
        var script = Parse(body);
        var stmt = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        var f = new Frame { InProc = true, Proc = proc };
        var declared = stmt.Parameters;
        outputs = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < declared.Count; i++)
        {
            var p = declared[i];
            var pname = p.VariableName.Value;
            var v = new Var { Type = Translator.TypeOf(p.DataType), IsOutput = p.Modifier == ParameterModifier.Output };
            var given = args.FirstOrDefault(a => string.Equals(a.name, pname, StringComparison.OrdinalIgnoreCase));
            if (given.value == null && i < args.Count && args[i].name != null && args[i].name.StartsWith('#')) given = args[i];
            if (given.value != null) v.Value = Coerce(given.value.Value, v.Type);
            else if (p.Value != null) v.Value = Coerce(Eval(p.Value, f), v.Type);
            else throw new SqlError(201, 16, $"Procedure or function '{proc}' expects parameter '{pname}', which was not supplied.");
            f.Vars[pname] = v;
        }
        foreach (var a in args)
            if (a.name != null && !a.name.StartsWith('#') && !declared.Any(d => string.Equals(d.VariableName.Value, a.name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(8145, 16, $"{a.name} is not a parameter for procedure {proc}.");
        bool noCount = NoCount; // SET options made in a procedure end with it
        string caller = Database, home = schema.Split('.')[0];
        bool away = !string.Equals(home, caller, StringComparison.OrdinalIgnoreCase);
        if (away) Use(home, false); // a procedure runs in its own database
        try
        {
            foreach (var s in stmt.StatementList.Statements)
                if (!RunTop(s, f)) break;
        }
        catch (ReturnSignal) { }
        finally { DropTableVars(f); NoCount = noCount; if (away) Use(caller, false); }
        foreach (var p in declared)
            if (p.Modifier == ParameterModifier.Output) outputs[p.VariableName.Value] = f.Vars[p.VariableName.Value];
        return f.Return ?? 0;
    }

    (string schema, string name) ResolveProc(string name)
    {
        var parts = name.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).ToList();
        var proc = parts[^1];
        var schema = parts.Count >= 2 && parts[^2] != "" ? parts[^2] : null;
        var database = parts.Count >= 3 ? parts[^3] : Database;
        return (Translator.SchemaOf(database, schema), proc);
    }

    // ---------------------------------------------------------------- statements

    void Exec(TSqlStatement s, Frame f)
    {
        if (CancelRequested()) throw new AttentionSignal();
        Run(s, f);
        if (s is not (BeginEndBlockStatement or IfStatement or WhileStatement or TryCatchStatement)) globals["@@ERROR"] = 0;
    }

    void Run(TSqlStatement s, Frame f)
    {
        switch (s)
        {
            case BeginEndBlockStatement b:
                foreach (var x in b.StatementList.Statements) Exec(x, f);
                break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    // a DECLARE met again (in a loop) keeps the variable's value unless it sets one
                    if (e.Value == null && f.Vars.ContainsKey(e.VariableName.Value)) continue;
                    var v = new Var { Type = Translator.TypeOf(e.DataType) };
                    if (e.Value != null) v.Value = Coerce(Eval(e.Value, f), v.Type);
                    f.Vars[e.VariableName.Value] = v;
                }
                break;
            case DeclareTableVariableStatement dt:
                {
                    var name = dt.Body.VariableName.Value;
                    RunPgNonQuery("DROP TABLE IF EXISTS " + Translator.Id(name), new(), f);
                    RunPgNonQuery("CREATE TEMP TABLE " + Translator.Id(name) + " (" + TableBody(dt.Body.Definition, f, null, out _) + ")", new(), f);
                    f.Vars[name] = new Var { IsTable = true, Type = SqlType.Of("table") };
                    f.TableVars.Add(name);
                    break;
                }
            case SetVariableStatement sv:
                {
                    if (sv.CursorDefinition != null || sv.Expression == null) throw new NotSupported("SET @variable to a cursor or method");
                    var v = Lookup(sv.Variable.Name, f);
                    object val = Eval(sv.Expression, f);
                    v.Value = Coerce(Compound(sv.AssignmentKind, v, val), v.Type);
                    break;
                }
            case SelectStatement sel: RunSelect(sel, f); break;
            case InsertStatement or UpdateStatement or DeleteStatement:
                {
                    var output = s switch
                    {
                        InsertStatement i => i.InsertSpecification.OutputClause,
                        UpdateStatement u => u.UpdateSpecification.OutputClause,
                        DeleteStatement d => d.DeleteSpecification.OutputClause,
                        _ => null,
                    };
                    if (output != null) { RunQuery(s, f, true); break; }
                    var (sql, ps) = Translate(s, f);
                    long n = RunPgNonQuery(sql, ps, f);
                    globals["@@ROWCOUNT"] = (int)n;
                    Done(f, NoCount ? (ushort)0 : TokenWriter.DoneCount, s is InsertStatement ? (byte)0xC3 : s is UpdateStatement ? (byte)0xC5 : (byte)0xC4, n);
                    break;
                }
            case MergeStatement: throw new NotSupported("MERGE");
            case IfStatement i:
                if (Truth(i.Predicate, f)) Exec(i.ThenStatement, f);
                else if (i.ElseStatement != null) Exec(i.ElseStatement, f);
                break;
            case WhileStatement w:
                while (Truth(w.Predicate, f))
                {
                    try { Exec(w.Statement, f); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                break;
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case DeclareCursorStatement dc:
                cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select };
                break;
            case OpenCursorStatement oc:
                {
                    var c = GetCursor(oc.Cursor);
                    var (sql, ps) = Translate(c.Select, f);
                    c.Rows = RunPgQuery(sql, ps, f, out _); c.Pos = 0;
                    break;
                }
            case FetchCursorStatement fc:
                {
                    var c = GetCursor(fc.Cursor);
                    if (c.Rows == null) throw new SqlError(16917, 16, "Cursor is not open.");
                    // Only FETCH NEXT is run here. SQL Server also accepts PRIOR, FIRST, LAST,
                    // ABSOLUTE and RELATIVE on scroll cursors, but this stub refuses them.
                    if (fc.FetchType != null && fc.FetchType.Orientation != FetchOrientation.Next && fc.FetchType.Orientation != FetchOrientation.None)
                        throw new NotSupported("FETCH " + fc.FetchType.Orientation);
                    if (c.Pos < c.Rows.Count)
                    {
                        var row = c.Rows[c.Pos++];
                        for (int k = 0; k < fc.IntoVariables.Count; k++)
                        {
                            var v = Lookup(fc.IntoVariables[k].Name, f);
                            v.Value = Coerce(row[k], v.Type);
                        }
                        globals["@@FETCH_STATUS"] = 0;
                    }
                    else globals["@@FETCH_STATUS"] = -1;
                    break;
                }
            case CloseCursorStatement cc: GetCursor(cc.Cursor).Rows = null; break;
            case DeallocateCursorStatement dc2: cursors.Remove(dc2.Cursor.Name.Value); break;
            case TryCatchStatement tc:
                try
                {
                    foreach (var x in tc.TryStatements.Statements) Exec(x, f);
                }
                catch (SqlError e)
                {
                    globals["@@ERROR"] = e.Number;
                    globals["@@ERROR_NUMBER"] = e.Number; globals["@@ERROR_MESSAGE"] = e.Message;
                    globals["@@ERROR_SEVERITY"] = (int)e.Class; globals["@@ERROR_STATE"] = (int)e.State;
                    // ERROR_LINE is always 1 here, unlike SQL Server, which gives the line where
                    // the error occurred.
                    globals["@@ERROR_LINE"] = 1; globals["@@ERROR_PROCEDURE"] = f.Proc;
                    foreach (var x in tc.CatchStatements.Statements) Exec(x, f);
                }
                break;
            case PrintStatement p:
                Out.Message(false, 0, 1, 0, TokenWriter.Text(Eval(p.Expression, f) ?? ""), Server, f.Proc ?? "", 1);
                break;
            case ReturnStatement r:
                if (r.Expression != null) f.Return = Convert.ToInt32(Eval(r.Expression, f) ?? 0);
                throw new ReturnSignal();
            case ExecuteStatement ex: RunExecute(ex.ExecuteSpecification, f); break;
            case ProcedureStatementBody pb when pb is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                {
                    var (schema, name) = ResolveProcName(pb.ProcedureReference.Name);
                    var text = string.Concat(Enumerable.Range(pb.FirstTokenIndex, pb.LastTokenIndex - pb.FirstTokenIndex + 1).Select(k => pb.ScriptTokenStream[k].Text));
                    var exists = ScalarPg("SELECT count(*) FROM __tds.procs WHERE db = $1 AND name = $2", schema, name) is long n && n > 0;
                    if (pb is CreateProcedureStatement && exists)
                        throw new SqlError(2714, 16, $"There is already an object named '{pb.ProcedureReference.Name.BaseIdentifier.Value}' in the database.");
                    if (pb is AlterProcedureStatement && !exists)
                        throw new SqlError(208, 16, $"Invalid object name '{pb.ProcedureReference.Name.BaseIdentifier.Value}'.");
                    ScalarPg("INSERT INTO __tds.procs(db, name, orig, body) VALUES ($1, $2, $4, $3) ON CONFLICT (db, name) DO UPDATE SET body = EXCLUDED.body, orig = EXCLUDED.orig", schema, name, text, pb.ProcedureReference.Name.BaseIdentifier.Value);
                    break;
                }
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects)
                {
                    var (schema, name) = ResolveProcName(o);
                    var n = ScalarPg("WITH d AS (DELETE FROM __tds.procs WHERE db = $1 AND name = $2 RETURNING 1) SELECT count(*) FROM d", schema, name);
                    if (Convert.ToInt64(n) == 0 && !dp.IsIfExists)
                        throw new SqlError(3701, 11, $"Cannot drop the procedure '{o.BaseIdentifier.Value}', because it does not exist or you do not have permission.");
                }
                break;
            case CreateTableStatement ct: CreateTable(ct, f); break;
            case CreateIndexStatement ci:
                {
                    var table = new Translator(Database, n => IsTableVar(n, f)).TableName(ci.OnName);
                    var name = Translator.Id(ci.OnName.BaseIdentifier.Value + "_" + ci.Name.Value);
                    var cols = string.Join(", ", ci.Columns.Select(c => Translator.Id(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
                    RunPgNonQuery($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {name} ON {table} ({cols})", new(), f);
                    break;
                }
            case AlterTableAddTableElementStatement at: AlterTableAdd(at, f); break;
            case DropTableStatement or DropViewStatement or TruncateTableStatement or CreateViewStatement or AlterViewStatement:
                {
                    if (s is AlterViewStatement av)
                    {
                        var (sql0, ps0) = Translate(av, f);
                        RunPgNonQuery("CREATE OR REPLACE " + sql0.TrimStart().Substring(5), ps0, f);
                        break;
                    }
                    var (sql, ps) = Translate(s, f);
                    RunPgNonQuery(sql, ps, f);
                    break;
                }
            case UseStatement u: Use(u.DatabaseName.Value, true); break;
            case CreateDatabaseStatement cd:
                {
                    var name = cd.DatabaseName.Value;
                    if (DatabaseExists(name, out _)) throw new SqlError(1801, 16, $"Database '{name}' already exists. Choose a different database name.");
                    RunPgNonQuery("CREATE SCHEMA " + Translator.Id(name), new(), f);
                    ScalarPg("INSERT INTO __tds.databases(name, schema) VALUES ($1, $2)", name, name.ToLowerInvariant());
                    break;
                }
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases)
                {
                    if (!DatabaseExists(d.Value, out _)) { if (dd.IsIfExists) continue; throw new SqlError(3701, 11, $"Cannot drop the database '{d.Value}', because it does not exist or you do not have permission."); }
                    var schemas = RunPgQuery("SELECT nspname FROM pg_namespace WHERE nspname = $1 OR nspname LIKE $1 || '.%'", new(), f, out _, d.Value.ToLowerInvariant());
                    foreach (var r in schemas) RunPgNonQuery("DROP SCHEMA " + Translator.Id((string)r[0]) + " CASCADE", new(), f);
                    ScalarPg("DELETE FROM __tds.procs WHERE db = $1 OR db LIKE $1 || '.%'", d.Value.ToLowerInvariant());
                    ScalarPg("DELETE FROM __tds.databases WHERE schema = $1", d.Value.ToLowerInvariant());
                }
                break;
            case CreateSchemaStatement cs:
                RunPgNonQuery("CREATE SCHEMA " + Translator.Id(Translator.SchemaOf(Database, cs.Name.Value)), new(), f);
                break;
            case BeginTransactionStatement: BeginTran(); break;
            case CommitTransactionStatement: CommitTran(); break;
            case RollbackTransactionStatement rt:
                if (rt.Name != null && TranCount > 0 && SavepointExists(rt.Name.Value)) { Pg("ROLLBACK TO SAVEPOINT " + Translator.Id("save_" + rt.Name.Value)); break; }
                RollbackTran();
                break;
            case SaveTransactionStatement st:
                if (TranCount == 0) throw new SqlError(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                Pg("SAVEPOINT " + Translator.Id("save_" + st.Name.Value)); savepoints.Add(st.Name.Value);
                break;
            case PredicateSetStatement ps:
                // Only NOCOUNT takes effect. Other predicate SET options, such as XACT_ABORT or
                // ANSI_NULLS, are accepted and ignored, whereas SQL Server changes its behaviour
                // for them.
                if (ps.Options.HasFlag(SetOptions.NoCount)) NoCount = ps.IsOn;
                break;
            case SetIdentityInsertStatement si:
                if (!si.IsOn)
                {
                    // explicit keys were written: the identity goes on after the highest one, as SQL Server's does
                    var table = new Translator(Database, n => IsTableVar(n, f)).TableName(si.Table);
                    foreach (var r in RunPgQuery("SELECT attname FROM pg_attribute WHERE attrelid = $1::regclass AND attidentity <> ''", new(), f, out _, table))
                        RunPgQuery($"SELECT setval(pg_get_serial_sequence($1, $2), coalesce(max({Translator.Id((string)r[0])}), 0) + 1, false) FROM {table}", new(), f, out _, table, (string)r[0]);
                }
                break;
            case SetTransactionIsolationLevelStatement or SetCommandStatement or SetRowCountStatement { NumberRows: IntegerLiteral { Value: "0" } }:
                break; // session options with no effect here
            case RaiseErrorStatement re:
                {
                    var msg = TokenWriter.Text(Eval(re.FirstParameter, f) ?? "");
                    var sev = Convert.ToInt32(Eval(re.SecondParameter, f));
                    var args = re.OptionalParameters.Select(p => Eval(p, f)).ToList();
                    int k = 0;
                    msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*\\d*(?:\\.\\d+)?[dsiuxXo]", m => k < args.Count ? TokenWriter.Text(args[k++] ?? "(null)") : m.Value);
                    // The RAISERROR state argument and its WITH options (LOG, NOWAIT, SETERROR)
                    // are ignored here, so the state sent is always 1; SQL Server uses the state
                    // that is given.
                    if (sev <= 10) { Out.Message(false, 50000, 1, (byte)sev, msg, Server, f.Proc ?? "", 1); break; }
                    throw new SqlError(50000, (byte)sev, msg);
                }
            case ThrowStatement th:
                // A bare THROW in this stub rethrows with severity 16 and state 1, while SQL
                // Server rethrows the caught error with its original severity and state.
                if (th.ErrorNumber == null) throw (SqlError)new SqlError(Convert.ToInt32(globals.GetValueOrDefault("@@ERROR_NUMBER") ?? 50000), 16, (string)globals.GetValueOrDefault("@@ERROR_MESSAGE") ?? "");
                // THROW with arguments drops the state argument here, so the state is 1. Outside a
                // TRY block the error also lets the batch go on. SQL Server uses the given state
                // and ends the batch when no TRY surrounds the THROW.
                throw new SqlError(Convert.ToInt32(Eval(th.ErrorNumber, f)), 16, TokenWriter.Text(Eval(th.Message, f)));
            case BackupDatabaseStatement bd: Backup(bd, f); break;
            case RestoreStatement rs: Restore(rs, f); break;
            case DbccStatement { Command: DbccCommand.ShrinkDatabase } dbcc: Shrink(dbcc, f); break;
            default:
                throw new NotSupported(s.GetType().Name.Replace("Statement", "") + " statement");
        }
    }


    static object Compound(AssignmentKind k, Var v, object val)
    {
        if (k == AssignmentKind.Equals) return val;
        if (v.Value == null || val == null) return null;
        if (k == AssignmentKind.AddEquals && v.Type.IsString) return TokenWriter.Text(v.Value) + TokenWriter.Text(val);
        decimal a = Convert.ToDecimal(v.Value), b = Convert.ToDecimal(val);
        return k switch
        {
            AssignmentKind.AddEquals => a + b,
            AssignmentKind.SubtractEquals => a - b,
            AssignmentKind.MultiplyEquals => a * b,
            AssignmentKind.DivideEquals => v.Type.Name is "int" or "bigint" or "smallint" or "tinyint" ? Math.Truncate(a / b) : a / b,
            _ => throw new NotSupported("compound assignment " + k),
        };
    }

    (string, string) ResolveProcName(SchemaObjectName n) =>
        (Translator.SchemaOf(n.DatabaseIdentifier?.Value ?? Database, n.SchemaIdentifier?.Value), n.BaseIdentifier.Value.ToLowerInvariant());

    Cursor GetCursor(CursorId id)
    {
        var name = id.Name.Value ?? id.Name.Identifier?.Value;
        if (!cursors.TryGetValue(name, out var c)) throw new SqlError(16916, 16, $"A cursor with the name '{name}' does not exist.");
        return c;
    }

    readonly List<string> savepoints = new();
    bool SavepointExists(string n) => savepoints.Contains(n, StringComparer.OrdinalIgnoreCase);

    public void BeginTran()
    {
        if (TranCount == 0)
        {
            Pg("BEGIN");
            TranId = Interlocked.Increment(ref tranSeq);
            Out.EnvChangeBytes(8, BitConverter.GetBytes(TranId), Array.Empty<byte>());
        }
        TranCount++;
    }

    public void CommitTran()
    {
        if (TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0)
        {
            Pg("COMMIT"); savepoints.Clear();
            Out.EnvChangeBytes(9, Array.Empty<byte>(), BitConverter.GetBytes(TranId));
            TranId = 0;
        }
    }

    public void RollbackTran()
    {
        if (TranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0; Pg("ROLLBACK"); savepoints.Clear();
        Out.EnvChangeBytes(10, Array.Empty<byte>(), BitConverter.GetBytes(TranId));
        TranId = 0;
    }

    void RunExecute(ExecuteSpecification spec, Frame f)
    {
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var sql = string.Concat(sl.Strings.Select(x => TokenWriter.Text(Eval(x, f) ?? "")));
            RunNested(sql, new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase), f);
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        SchemaObjectName son = pr.ProcedureReference.ProcedureReference?.Name;
        string name = son != null ? string.Join(".", son.Identifiers.Select(i => i.Value)) : TokenWriter.Text(Lookup(pr.ProcedureReference.ProcedureVariable.Name, f).Value);
        var args = new List<(string, Var)>();
        for (int i = 0; i < pr.Parameters.Count; i++)
        {
            var p = pr.Parameters[i];
            var value = Eval(p.ParameterValue, f);
            var type = p.ParameterValue is VariableReference vr ? Lookup(vr.Name, f).Type : TypeFromValue(value);
            args.Add((p.Variable?.Name ?? "#" + i, new Var { Type = type, Value = value }));
        }
        var last = name.Split('.').Last().Trim('[', ']').ToLowerInvariant();
        if (last == "sp_executesql")
        {
            var stmt = TokenWriter.Text(args[0].Item2.Value);
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            var decl = args.Count > 1 ? TokenWriter.Text(args[1].Item2.Value) : "";
            var declared = ParseParamDeclarations(decl);
            for (int i = 2; i < args.Count; i++)
            {
                var (an, av) = args[i];
                var d = an.StartsWith('#') ? declared[i - 2] : declared.First(x => string.Equals(x.name, an, StringComparison.OrdinalIgnoreCase));
                vars[d.name] = new Var { Type = d.type, Value = Coerce(av.Value, d.type) };
            }
            RunNested(stmt, vars, f);
            for (int i = 2; i < args.Count; i++)
                if (pr.Parameters[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference ov)
                {
                    var d = args[i].Item1.StartsWith('#') ? declared[i - 2] : declared.First(x => string.Equals(x.name, args[i].Item1, StringComparison.OrdinalIgnoreCase));
                    var target = Lookup(ov.Name, f); target.Value = Coerce(vars[d.name].Value, target.Type);
                }
            return;
        }
        int status = RunProcedure(name, args, out var outputs);
        for (int i = 0; i < pr.Parameters.Count; i++)
        {
            var p = pr.Parameters[i];
            if (!p.IsOutput || p.ParameterValue is not VariableReference vr) continue;
            var key = p.Variable?.Name ?? DeclaredName(name, i); // positional: the i-th declared parameter
            if (key != null && outputs.TryGetValue(key, out var ov))
            {
                var target = Lookup(vr.Name, f); target.Value = Coerce(ov.Value, target.Type);
            }
        }
        if (spec.Variable != null) { var rv = Lookup(spec.Variable.Name, f); rv.Value = Coerce(status, rv.Type); }
    }

    string DeclaredName(string proc, int i)
    {
        var (schema, name) = ResolveProc(proc);
        var body = ScalarPg("SELECT body FROM __tds.procs WHERE db = $1 AND name = $2", schema, name.ToLowerInvariant()) as string;
        var pb = Parse(body).Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        return i < pb.Parameters.Count ? pb.Parameters[i].VariableName.Value : null;
    }

    void RunNested(string sql, Dictionary<string, Var> vars, Frame outer)
    {
        var f = new Frame { InProc = true, Proc = outer.Proc };
        foreach (var v in vars) f.Vars[v.Key] = v.Value;
        bool noCount = NoCount;
        try
        {
            foreach (var b in Parse(sql).Batches)
                foreach (var s in b.Statements) Exec(s, f);
        }
        catch (ReturnSignal) { }
        finally { DropTableVars(f); NoCount = noCount; }
    }

    public static List<(string name, SqlType type, bool output)> ParseParamDeclarations(string decl)
    {
        var list = new List<(string, SqlType, bool)>();
        if (string.IsNullOrWhiteSpace(decl)) return list;
        var parsed = Parse("CREATE PROCEDURE __p " + decl + " AS RETURN");
        var pb = parsed.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        foreach (var p in pb.Parameters) list.Add((p.VariableName.Value, Translator.TypeOf(p.DataType), p.Modifier == ParameterModifier.Output));
        return list;
    }

    static SqlType TypeFromValue(object v) => v switch
    {
        null => SqlType.Of("nvarchar", -1),
        int => SqlType.Of("int"),
        long => SqlType.Of("bigint"),
        short => SqlType.Of("smallint"),
        bool => SqlType.Of("bit"),
        decimal => SqlType.Of("decimal", -1, 38, 10),
        double => SqlType.Of("float"),
        float => SqlType.Of("real"),
        DateTime => SqlType.Of("datetime"),
        Guid => SqlType.Of("uniqueidentifier"),
        byte[] => SqlType.Of("varbinary", -1),
        _ => SqlType.Of("nvarchar", -1),
    };

    // ---------------------------------------------------------------- SELECT and expressions

    void RunSelect(SelectStatement sel, Frame f)
    {
        var qs = sel.QueryExpression as QuerySpecification;
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            var (sql, ps) = Translate(sel, f);
            var rows = RunPgQuery(sql, ps, f, out _);
            if (rows.Count > 0)
            {
                var last = rows[^1];
                int k = 0;
                foreach (SelectSetVariable sv in qs.SelectElements)
                {
                    var v = Lookup(sv.Variable.Name, f);
                    v.Value = Coerce(Compound(sv.AssignmentKind, v, last[k++]), v.Type);
                }
            }
            globals["@@ROWCOUNT"] = rows.Count;
            return;
        }
        if (sel.Into != null)
        {
            var (sql2, ps2) = Translate(sel, f);
            long n = RunPgNonQuery(sql2, ps2, f);
            globals["@@ROWCOUNT"] = (int)n;
            Done(f, NoCount ? (ushort)0 : TokenWriter.DoneCount, 0xC1, n);
            return;
        }
        RunQuery(sel, f, false);
    }

    void RunQuery(TSqlStatement s, Frame f, bool dml)
    {
        var (sql, ps) = Translate(s, f);
        var t = lastTranslator;
        var rows = RunPgQuery(sql, ps, f, out var cols);
        for (int i = 0; i < cols.Count; i++)
        {
            var lower = cols[i].name.ToLowerInvariant();
            if (t.ExplicitNames.TryGetValue(lower, out var alias) || (cols[i].name == lower && t.ImplicitNames.TryGetValue(lower, out alias)))
                cols[i] = (alias, cols[i].type);
        }
        Out.ColMetadata(cols);
        foreach (var r in rows) Out.Row(cols, r);
        globals["@@ROWCOUNT"] = rows.Count;
        Done(f, NoCount ? (ushort)0 : TokenWriter.DoneCount, dml ? (byte)0xC3 : (byte)0xC1, rows.Count);
    }

    bool Truth(BooleanExpression b, Frame f)
    {
        var t = new Translator(Database, n => IsTableVar(n, f));
        var sql = "SELECT CASE WHEN " + t.Translate(b) + " THEN 1 ELSE 0 END";
        var rows = RunPgQuery(sql, t.Parameters, f, out _);
        return Convert.ToInt32(rows[0][0]) == 1;
    }

    object Eval(ScalarExpression e, Frame f)
    {
        switch (e)
        {
            case null: return null;
            case NullLiteral: return null;
            case IntegerLiteral i: return long.TryParse(i.Value, out var l) ? (l is >= int.MinValue and <= int.MaxValue ? (object)(int)l : l) : decimal.Parse(i.Value, CultureInfo.InvariantCulture);
            case StringLiteral s: return s.Value;
            case VariableReference v: return Lookup(v.Name, f).Value;
            case GlobalVariableExpression g when globals.ContainsKey(g.Name): return globals[g.Name];
            case UnaryExpression { UnaryExpressionType: UnaryExpressionType.Negative, Expression: IntegerLiteral il }: return -(int)Convert.ToInt64(il.Value);
        }
        var t = new Translator(Database, n => IsTableVar(n, f));
        var sql = "SELECT " + t.Translate(e);
        var rows = RunPgQuery(sql, t.Parameters, f, out _);
        return rows.Count == 0 ? null : rows[0][0];
    }

    bool IsTableVar(string name, Frame f) => f.Vars.TryGetValue(name, out var v) && v.IsTable;

    Var Lookup(string name, Frame f)
    {
        if (f.Vars.TryGetValue(name, out var v)) return v;
        throw new SqlError(137, 15, $"Must declare the scalar variable \"{name}\".", true);
    }

    Translator lastTranslator;

    (string, List<string>) Translate(TSqlFragment s, Frame f)
    {
        var t = lastTranslator = new Translator(Database, n => IsTableVar(n, f));
        try { return (t.Translate(s), t.Parameters); }
        catch (NotSupportedTSql e) { throw new NotSupported(e.Message); }
    }

    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.Name)
            {
                case "int": return Convert.ToInt32(v is string s0 ? decimal.Parse(s0.Trim(), CultureInfo.InvariantCulture) : v is bool b0 ? (b0 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                case "bigint": return Convert.ToInt64(v is string s1 ? decimal.Parse(s1.Trim(), CultureInfo.InvariantCulture) : v is bool b1 ? (b1 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                case "smallint": return Convert.ToInt16(v is bool b2 ? (b2 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                case "tinyint": return Convert.ToByte(v is bool b3 ? (b3 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                case "bit":
                    if (v is string sb) return sb.Trim() switch { "1" => true, "0" => false, _ => bool.Parse(sb.Trim()) };
                    return Convert.ToDecimal(v is bool bb ? (bb ? 1 : 0) : v) != 0;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    return Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), t.Name.EndsWith("money") ? 4 : t.Scale);
                case "float": return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case "real": return Convert.ToSingle(v, CultureInfo.InvariantCulture);
                case "datetime": case "datetime2": case "smalldatetime": case "date":
                    {
                        var d = v switch { DateTime dt => dt, DateOnly d0 => d0.ToDateTime(TimeOnly.MinValue), string s2 => DateTime.Parse(s2, CultureInfo.InvariantCulture), _ => Convert.ToDateTime(v, CultureInfo.InvariantCulture) };
                        return t.Name == "date" ? d.Date : d;
                    }
                case "time": return v is TimeSpan ts ? ts : v is DateTime dt2 ? dt2.TimeOfDay : TimeSpan.Parse(v.ToString(), CultureInfo.InvariantCulture);
                case "uniqueidentifier": return v is Guid g ? g : Guid.Parse(v.ToString());
                case "varbinary": case "binary": case "image": return v is byte[] ? v : Encoding.Unicode.GetBytes(v.ToString());
                case "table": return v;
                default:
                    {
                        var s = TokenWriter.Text(v);
                        if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                        return s;
                    }
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
        {
            // Every failed conversion is raised as error 245 here. SQL Server uses other numbers
            // for some targets, such as 241 for dates and times from character strings and 8114
            // for numeric types.
            throw new SqlError(245, 16, $"Conversion failed when converting the value '{TokenWriter.Text(v)}' to data type {t.Name}.");
        }
    }
}
