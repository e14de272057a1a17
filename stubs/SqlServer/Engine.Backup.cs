// Stands in for Microsoft SQL Server's BACKUP DATABASE, RESTORE DATABASE and DBCC SHRINKDATABASE:
// a database's schemas (tables, data, views, keys) written to the backup file by pg_dump, with its
// stored procedures (__tds.procs) and its entry in __tds.databases; psql reads the file back in place
// of the database's content; the shrink is a VACUUM FULL of its tables.
using System.Diagnostics;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn;

public sealed partial class Engine
{
    /// <summary>The folder of the cluster's pg_dump and psql (start.sh's --pgbin).</summary>
    public static string PgBin = "/usr/lib/postgresql/15/bin";
    const string BackupHeader = "-- SQL Server stand-in backup of database ";

    void Backup(BackupDatabaseStatement b, Frame f)
    {
        if (TranCount > 0) throw new SqlError(3021, 16, "Cannot perform a backup or restore operation within a transaction.");
        var name = b.DatabaseName.Identifier?.Value ?? TokenWriter.Text(Eval(b.DatabaseName.ValueExpression, f));
        if (!DatabaseExists(name, out var real)) throw new SqlError(911, 16, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        // Only the first backup device is written; SQL Server stripes a backup across every device
        // listed.
        var file = TokenWriter.Text(Eval(b.Devices[0].PhysicalDevice, f));
        var schema = real.ToLowerInvariant();
        var args = new List<string>();
        foreach (var s in Schemas(schema, f)) { args.Add("-n"); args.Add("\"" + s + "\""); }
        var sb = new StringBuilder(BackupHeader + real + "\n").Append(PgTool("pg_dump", "BACKUP", args));
        foreach (var r in RunPgQuery("SELECT db, name, orig, body, created::text FROM __tds.procs WHERE db = $1 OR db LIKE $1 || '.%' ORDER BY id", new(), f, out _, schema))
            sb.Append("INSERT INTO __tds.procs(db, name, orig, body, created) VALUES (").Append(string.Join(", ", r.Select(v => v == null ? "NULL" : Translator.Quote((string)v)))).Append(");\n");
        sb.Append($"INSERT INTO __tds.databases(name, schema) SELECT {Translator.Quote(real)}, {Translator.Quote(schema)} WHERE NOT EXISTS (SELECT 1 FROM __tds.databases WHERE schema = {Translator.Quote(schema)});\n");
        // The file is overwritten on every backup and WITH options are not read, whereas SQL
        // Server by default (NOINIT) appends the new backup set to an existing media file.
        try { File.WriteAllText(file, sb.ToString()); }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            throw new SqlError(3201, 16, $"Cannot open backup device '{file}'. Operating system error: {e.Message}");
        }
    }

    void Restore(RestoreStatement r, Frame f)
    {
        if (r.Kind != RestoreStatementKind.Database) throw new NotSupported("RESTORE " + r.Kind);
        if (TranCount > 0) throw new SqlError(3021, 16, "Cannot perform a backup or restore operation within a transaction.");
        var name = r.DatabaseName.Identifier?.Value ?? TokenWriter.Text(Eval(r.DatabaseName.ValueExpression, f));
        var file = TokenWriter.Text(Eval(r.Devices[0].PhysicalDevice, f));
        string first;
        try { using (var rd = new StreamReader(file)) first = rd.ReadLine() ?? ""; }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            throw new SqlError(3201, 16, $"Cannot open backup device '{file}'. Operating system error: {e.Message}");
        }
        if (!first.StartsWith(BackupHeader)) throw new SqlError(3241, 16, $"The media family on device '{file}' is incorrectly formed. SQL Server cannot process this media family.");
        var of = first.Substring(BackupHeader.Length);
        if (!string.Equals(of, name, StringComparison.OrdinalIgnoreCase)) throw new NotSupported($"RESTORE of database '{of}' as another database ('{name}')");
        var schema = name.ToLowerInvariant();
        // the database's present content goes in the same transaction as the file's comes back
        var drop = string.Concat(Schemas(schema, f).Select(s => "DROP SCHEMA " + Translator.Id(s) + " CASCADE; ")) +
            $"DELETE FROM __tds.procs WHERE db = {Translator.Quote(schema)} OR db LIKE {Translator.Quote(schema + ".%")};";
        PgTool("psql", "RESTORE", new List<string> { "-X", "-q", "-v", "ON_ERROR_STOP=1", "-1", "-c", drop, "-f", file });
        columnCache.Clear();
    }

    void Shrink(DbccStatement d, Frame f)
    {
        // Only the first argument is read, and always as a name: a target percent or
        // NOTRUNCATE/TRUNCATEONLY is ignored, and 0 or a database ID, which SQL Server takes as
        // the current database or that database, is looked up here as a database name.
        var name = TokenWriter.Text(Eval(d.Literals[0].Value, f));
        if (!DatabaseExists(name, out var real))
            throw new SqlError(2520, 16, $"Could not find database '{name}'. The database either does not exist, or was dropped before a statement tried to use it. Verify if the database exists by querying the sys.databases catalog view.");
        var tables = RunPgQuery("SELECT format('%I.%I', n.nspname, c.relname) FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind = 'r' AND (n.nspname = $1 OR n.nspname LIKE $1 || '.%')",
            new(), f, out _, real.ToLowerInvariant());
        if (tables.Count > 0) RunPgNonQuery("VACUUM (FULL, ANALYZE) " + string.Join(", ", tables.Select(t => (string)t[0])), new(), f);
    }

    /// <summary>The PostgreSQL schemas of a database: its own (dbo) and one per other schema.</summary>
    List<string> Schemas(string schema, Frame f) =>
        RunPgQuery("SELECT nspname FROM pg_namespace WHERE nspname = $1 OR nspname LIKE $1 || '.%'", new(), f, out _, schema).Select(r => (string)r[0]).ToList();

    /// <summary>Runs pg_dump or psql of the cluster on its database; returns what it writes.</summary>
    string PgTool(string tool, string verb, List<string> args)
    {
        var c = new NpgsqlConnectionStringBuilder(pgcs);
        var psi = new ProcessStartInfo(Path.Combine(PgBin, tool)) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        foreach (var a in args) psi.ArgumentList.Add(a);
        psi.Environment["PGHOST"] = c.Host; psi.Environment["PGPORT"] = c.Port.ToString();
        psi.Environment["PGUSER"] = c.Username; psi.Environment["PGDATABASE"] = c.Database ?? "postgres";
        if (c.Password != null) psi.Environment["PGPASSWORD"] = c.Password;
        using var p = Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, 16, $"{verb} DATABASE is terminating abnormally. {err.Result.Trim()}");
        return output;
    }
}
