// Stands in for Microsoft SQL Server's storage: the PostgreSQL side of the Engine (running
// translated statements, SQL Server column types of results, CREATE TABLE, error numbers).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public sealed partial class Engine
{
    object GlobalValue(string name) => name.ToUpperInvariant() switch
    {
        "@@TRANCOUNT" => TranCount,
        "@@SPID" => (short)Spid,
        "@@LOGIN" => Login,
        "@@HOSTNAME" => Host,
        "@@APPNAME" => App,
        "@@ROWCOUNT" or "@@FETCH_STATUS" or "@@ERROR" => globals.GetValueOrDefault(name) ?? 0,
        "@@ERROR_NUMBER" or "@@ERROR_MESSAGE" or "@@ERROR_SEVERITY" or "@@ERROR_STATE" or "@@ERROR_LINE" or "@@ERROR_PROCEDURE" => globals.GetValueOrDefault(name),
        _ => throw new NotSupported("global variable " + name),
    };

    NpgsqlParameter Parameter(string name, Frame f)
    {
        if (name.StartsWith("@@"))
        {
            var g = GlobalValue(name);
            return g is string || g == null ? new NpgsqlParameter { Value = (object)g ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Text }
                : Typed(TypeFromValue(g), g);
        }
        var v = Lookup(name, f);
        return Typed(v.Type, v.Value);
    }

    static NpgsqlParameter Typed(SqlType t, object value)
    {
        value = Coerce(value, t);
        // A NULL sent as text converts to any column type on SQL Server: it goes untyped.
        if ((value == null || value is DBNull) && t.Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text")
            return new NpgsqlParameter { Value = DBNull.Value };
        var p = new NpgsqlParameter { Value = value ?? DBNull.Value };
        p.NpgsqlDbType = t.Name switch
        {
            "int" => NpgsqlDbType.Integer,
            "bigint" => NpgsqlDbType.Bigint,
            "smallint" or "tinyint" => NpgsqlDbType.Smallint,
            "bit" => NpgsqlDbType.Boolean,
            "decimal" or "numeric" or "money" or "smallmoney" => NpgsqlDbType.Numeric,
            "float" => NpgsqlDbType.Double,
            "real" => NpgsqlDbType.Real,
            "datetime" or "datetime2" or "smalldatetime" => NpgsqlDbType.Timestamp,
            "date" => NpgsqlDbType.Date,
            "time" => NpgsqlDbType.Time,
            "uniqueidentifier" => NpgsqlDbType.Uuid,
            "varbinary" or "binary" or "image" => NpgsqlDbType.Bytea,
            _ => NpgsqlDbType.Text,
        };
        if (value is short or byte && p.NpgsqlDbType == NpgsqlDbType.Smallint) p.Value = Convert.ToInt16(value);
        if (value is DateTime d && t.Name == "date") p.Value = d.Date;
        return p;
    }

    NpgsqlCommand Command(string sql, List<string> names, Frame f)
    {
        var c = new NpgsqlCommand(sql, pg);
        foreach (var n in names) c.Parameters.Add(Parameter(n, f));
        return c;
    }

    T Guarded<T>(Func<T> run)
    {
        bool sp = TranCount > 0;
        if (sp) Pg("SAVEPOINT __tds_stmt");
        try
        {
            var r = run();
            if (sp) Pg("RELEASE SAVEPOINT __tds_stmt");
            return r;
        }
        catch (PostgresException e)
        {
            if (sp) { Pg("ROLLBACK TO SAVEPOINT __tds_stmt"); Pg("RELEASE SAVEPOINT __tds_stmt"); }
            throw Map(e);
        }
    }

    long RunPgNonQuery(string sql, List<string> names, Frame f) => Guarded(() =>
    {
        using var c = Command(sql, names, f);
        return (long)Math.Max(0, c.ExecuteNonQuery());
    });

    object ScalarPg(string sql, params object[] args) => Guarded(() =>
    {
        using var c = new NpgsqlCommand(sql, pg);
        foreach (var a in args) c.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value });
        return c.ExecuteScalar();
    });

    List<object[]> RunPgQuery(string sql, List<string> names, Frame f, out List<(string name, SqlType type)> cols, params object[] args)
    {
        List<(string, SqlType)> columns = null;
        var rows = Guarded(() =>
        {
            using var c = Command(sql, names, f);
            foreach (var a in args) c.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value });
            using var r = c.ExecuteReader();
            var list = new List<object[]>();
            var schema = r.GetColumnSchema();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                list.Add(row);
            }
            r.Close();
            columns = Columns(schema, list);
            return list;
        });
        cols = columns;
        return rows;
    }

    List<(string, SqlType)> Columns(System.Collections.ObjectModel.ReadOnlyCollection<Npgsql.Schema.NpgsqlDbColumn> schema, List<object[]> rows)
    {
        var cols = new List<(string, SqlType)>();
        for (int i = 0; i < schema.Count; i++)
        {
            var c = schema[i];
            string name = c.ColumnName == "?column?" ? "" : c.ColumnName;
            SqlType t = null;
            if (c.TableOID != 0 && c.ColumnAttributeNumber is short att)
            {
                var key = (c.TableOID, att);
                if (!columnCache.ContainsKey(key)) LoadColumns(c.TableOID);
                if (columnCache.TryGetValue(key, out var orig))
                {
                    if (string.Equals(name, orig.name, StringComparison.OrdinalIgnoreCase) && name == name.ToLowerInvariant()) name = orig.name;
                    t = orig.type;
                }
            }
            t ??= FromPg(c.DataTypeName, c.ColumnSize, c.NumericPrecision, c.NumericScale);
            if (t.Name is "decimal" && (c.NumericScale == null || c.NumericPrecision == null) && c.TableOID == 0)
            {
                int scale = 0;
                foreach (var r in rows) if (r[i] is decimal d) scale = Math.Max(scale, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                t = SqlType.Of("decimal", -1, 38, (byte)Math.Min(scale, 20));
            }
            if (t.Name == "bit" && rows.Any(r => r[i] != null && r[i] is not bool)) t = SqlType.Of("int");
            cols.Add((name, t));
        }
        return cols;
    }

    void LoadColumns(uint table)
    {
        using var c = new NpgsqlCommand("SELECT attnum, attname, col_description(attrelid, attnum) FROM pg_attribute WHERE attrelid = $1 AND attnum > 0", pg);
        c.Parameters.Add(new NpgsqlParameter { Value = (long)table, NpgsqlDbType = NpgsqlDbType.Oid });
        c.Parameters[0].Value = table;
        using var r = c.ExecuteReader();
        while (r.Read())
        {
            var comment = r.IsDBNull(2) ? null : r.GetString(2);
            if (comment == null) continue;
            var p = comment.Split('|');
            if (p.Length < 5) continue;
            var t = SqlType.Of(p[1], int.Parse(p[2]), byte.Parse(p[3]), byte.Parse(p[4]));
            columnCache[(table, r.GetInt16(0))] = (p[0], t);
        }
        columnCache.TryAdd((table, 0), ("", null));
    }

    static SqlType FromPg(string name, int? size, int? precision, int? scale)
    {
        int open = name.IndexOf('(');
        int len = -1;
        if (open > 0) { int.TryParse(name.Substring(open + 1).TrimEnd(')').Split(',')[0], out len); name = name.Substring(0, open); }
        if (len <= 0) len = -1;
        return name.Trim() switch
        {
            "integer" or "int4" => SqlType.Of("int"),
            "bigint" or "int8" or "oid" => SqlType.Of("bigint"),
            "smallint" or "int2" => SqlType.Of("smallint"),
            "boolean" or "bool" => SqlType.Of("bit"),
            "numeric" => precision is int p && p > 0 ? SqlType.Of("decimal", -1, (byte)Math.Min(p, 38), (byte)(scale ?? 0)) : SqlType.Of("decimal", -1, 38, 0),
            "double precision" or "float8" => SqlType.Of("float"),
            "real" or "float4" => SqlType.Of("real"),
            "timestamp without time zone" or "timestamp with time zone" or "timestamp" or "timestamptz" => SqlType.Of("datetime"),
            "date" => SqlType.Of("date"),
            "time without time zone" or "time" => SqlType.Of("time"),
            "uuid" => SqlType.Of("uniqueidentifier"),
            "bytea" => SqlType.Of("varbinary", -1),
            "character varying" or "varchar" => SqlType.Of("nvarchar", len > 0 && len <= 4000 ? len : -1),
            "character" or "bpchar" or "char" => SqlType.Of("nchar", len > 0 && len <= 4000 ? len : -1),
            _ => SqlType.Of("nvarchar", -1),
        };
    }

    static SqlError Map(PostgresException e)
    {
        string Quoted() { var m = System.Text.RegularExpressions.Regex.Match(e.MessageText, "\"([^\"]*)\""); return m.Success ? m.Groups[1].Value : ""; }
        // A duplicate key always becomes 2627, even for a unique index, where SQL Server raises
        // 2601, and its detail is PostgreSQL's wording rather than SQL Server's duplicate key
        // value line; any state not listed becomes 50000, the number SQL Server keeps for messages
        // a user raises, carrying PostgreSQL's text.
        return e.SqlState switch
        {
            "42P01" => new SqlError(208, 16, $"Invalid object name '{Quoted()}'."),
            "42703" => new SqlError(207, 16, $"Invalid column name '{Quoted()}'."),
            "23505" => new SqlError(2627, 14, $"Violation of PRIMARY KEY or UNIQUE KEY constraint '{e.ConstraintName}'. Cannot insert duplicate key in object '{e.SchemaName}.{e.TableName}'. {e.Detail}"),
            "23503" => new SqlError(547, 16, $"The statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\". {e.Detail}"),
            "23514" => new SqlError(547, 16, $"The statement conflicted with the CHECK constraint \"{e.ConstraintName}\"."),
            "23502" => new SqlError(515, 16, $"Cannot insert the value NULL into column '{e.ColumnName}', table '{e.SchemaName}.{e.TableName}'; column does not allow nulls. INSERT fails."),
            "22012" => new SqlError(8134, 16, "Divide by zero error encountered."),
            "42P07" or "42710" => new SqlError(2714, 16, $"There is already an object named '{Quoted()}' in the database."),
            "42701" => new SqlError(2705, 16, $"Column names in each table must be unique. {e.MessageText}"),
            "42883" => new SqlError(195, 15, $"{e.MessageText} (not a recognized built-in function or operator here)."),
            "22P02" or "22007" or "22008" or "22003" => Conversion(e),
            "22001" => new SqlError(8152, 16, "String or binary data would be truncated."),
            "42601" => new SqlError(102, 15, "Incorrect syntax: " + e.MessageText),
            "42702" => new SqlError(209, 16, $"Ambiguous column name '{Quoted()}'."),
            "42804" or "42846" or "42725" => new SqlError(206, 16, "Operand type clash: " + e.MessageText),
            "40P01" => new SqlError(1205, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."),
            "3F000" => new SqlError(2760, 16, "The specified schema name does not exist: " + e.MessageText),
            _ => new SqlError(50000, 16, e.MessageText),
        };
    }

    /// <summary>A value that does not convert, told as SQL Server tells it.</summary>
    static SqlError Conversion(PostgresException e)
    {
        var m = System.Text.RegularExpressions.Regex.Match(e.MessageText, "^(?:invalid input syntax for type (.+): \"(.*)\"|value \"(.*)\" is out of range for type (.+))$");
        var pgType = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[4].Value;
        var type = pgType switch { "integer" => "int", "boolean" => "bit", "double precision" => "float", "timestamp without time zone" => "datetime", _ => pgType };
        // The source type is always named nvarchar here, whereas SQL Server names the actual type
        // of the value being converted, such as varchar.
        if (m.Groups[3].Success && type is "int" or "smallint" or "bigint") return new SqlError(248, 16, $"The conversion of the nvarchar value '{m.Groups[3].Value}' overflowed an {type} column. Use a larger integer column.");
        if (e.SqlState is "22007" or "22008" || type is "datetime" or "timestamp" or "date") return new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
        if (type is "numeric" or "float" or "real") return new SqlError(8114, 16, $"Error converting data type nvarchar to {type}.");
        if (m.Success) return new SqlError(245, 16, $"Conversion failed when converting the nvarchar value '{m.Groups[2].Value}' to data type {type}.");
        return new SqlError(245, 16, "Conversion failed: " + e.MessageText);
    }

    // ---------------------------------------------------------------- tables

    string TableBody(TableDefinition def, Frame f, string table, out List<(string name, SqlType type)> cols)
    {
        cols = new();
        var parts = new List<string>();
        var t = new Translator(Database, n => IsTableVar(n, f));
        foreach (var c in def.ColumnDefinitions)
        {
            if (c.ComputedColumnExpression != null) throw new NotSupported("computed column " + c.ColumnIdentifier.Value);
            var type = Translator.TypeOf(c.DataType);
            cols.Add((c.ColumnIdentifier.Value, type));
            var sb = new StringBuilder(Translator.Id(c.ColumnIdentifier.Value)).Append(' ');
            if (c.IdentityOptions != null)
            {
                sb.Append(type.Name is "int" ? "integer" : type.Name is "smallint" or "tinyint" ? "smallint" : "bigint");
                // The identity is GENERATED BY DEFAULT, so an explicit value is accepted without
                // SET IDENTITY_INSERT ON, where SQL Server rejects it; a tinyint identity is
                // stored as smallint and a decimal or numeric one as bigint.
                sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
                if (c.IdentityOptions.IdentitySeed != null)
                    sb.Append(" (START WITH ").Append(t.Translate(c.IdentityOptions.IdentitySeed)).Append(" INCREMENT BY ").Append(t.Translate(c.IdentityOptions.IdentityIncrement)).Append(')');
            }
            else sb.Append(Translator.PgType(type));
            if (c.DefaultConstraint != null) sb.Append(" DEFAULT ").Append(Constant(c.DefaultConstraint.Expression, f));
            foreach (var k in c.Constraints)
                switch (k)
                {
                    case NullableConstraintDefinition n: sb.Append(n.Nullable ? " NULL" : " NOT NULL"); break;
                    case UniqueConstraintDefinition u: sb.Append(Named(u)).Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                    case ForeignKeyConstraintDefinition fk:
                        sb.Append(Named(fk)).Append(" REFERENCES ").Append(t.TableName(fk.ReferenceTableName));
                        if (fk.ReferencedTableColumns.Count > 0) sb.Append(" (").Append(string.Join(", ", fk.ReferencedTableColumns.Select(x => Translator.Id(x.Value)))).Append(')');
                        sb.Append(Actions(fk));
                        break;
                    case CheckConstraintDefinition ck: sb.Append(Named(ck)).Append(" CHECK (").Append(Constant(ck.CheckCondition, f)).Append(')'); break;
                }
            parts.Add(sb.ToString());
        }
        foreach (var k in def.TableConstraints) parts.Add(TableConstraint(k, f, table));
        return string.Join(", ", parts);
    }

    static string Named(ConstraintDefinition k) => k.ConstraintIdentifier != null ? " CONSTRAINT " + Translator.Id(k.ConstraintIdentifier.Value) : "";

    static string Actions(ForeignKeyConstraintDefinition fk)
    {
        static string A(DeleteUpdateAction a) => a switch
        {
            DeleteUpdateAction.Cascade => "CASCADE", DeleteUpdateAction.SetNull => "SET NULL", DeleteUpdateAction.SetDefault => "SET DEFAULT", _ => null,
        };
        var s = "";
        if (A(fk.DeleteAction) is string d) s += " ON DELETE " + d;
        if (A(fk.UpdateAction) is string u) s += " ON UPDATE " + u;
        return s;
    }

    string TableConstraint(ConstraintDefinition k, Frame f, string table)
    {
        var t = new Translator(Database, n => IsTableVar(n, f));
        switch (k)
        {
            case UniqueConstraintDefinition u:
                // CLUSTERED or NONCLUSTERED and the per-column ASC or DESC are not read, although
                // SQL Server uses them to lay out the key's index.
                return Named(u).TrimStart() + (u.IsPrimaryKey ? " PRIMARY KEY (" : " UNIQUE (") +
                    string.Join(", ", u.Columns.Select(c => Translator.Id(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")";
            case ForeignKeyConstraintDefinition fk:
                return Named(fk).TrimStart() + " FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(c => Translator.Id(c.Value))) + ") REFERENCES " +
                    t.TableName(fk.ReferenceTableName) + (fk.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", fk.ReferencedTableColumns.Select(c => Translator.Id(c.Value))) + ")" : "") + Actions(fk);
            case CheckConstraintDefinition ck: return Named(ck).TrimStart() + " CHECK (" + Constant(ck.CheckCondition, f) + ")";
            default: throw new NotSupported("table constraint " + k.GetType().Name);
        }
    }

    /// <summary>Translates an expression kept in the catalog (default, check): no variables.</summary>
    string Constant(TSqlFragment e, Frame f)
    {
        var t = new Translator(Database, n => IsTableVar(n, f));
        var s = t.Translate(e);
        if (t.Parameters.Count > 0) throw new NotSupported("variables in a column default or check");
        return s;
    }

    void CreateTable(CreateTableStatement ct, Frame f)
    {
        if (ct.SelectStatement != null || ct.AsFileTable || ct.AsNode || ct.AsEdge) throw new NotSupported("this form of CREATE TABLE");
        var t = new Translator(Database, n => IsTableVar(n, f));
        var name = t.TableName(ct.SchemaObjectName);
        // A ## name, which SQL Server makes a global temporary table that every session can see,
        // becomes a session-local TEMP table here, the same as a single # name.
        bool temp = ct.SchemaObjectName.BaseIdentifier.Value.StartsWith('#');
        RunPgNonQuery((temp ? "CREATE TEMP TABLE " : "CREATE TABLE ") + name + " (" + TableBody(ct.Definition, f, name, out var cols) + ")", new(), f);
        Describe(name, ct.SchemaObjectName.BaseIdentifier.Value, cols, f);
    }

    void Describe(string name, string original, List<(string name, SqlType type)> cols, Frame f)
    {
        var sb = new StringBuilder();
        if (original != null) sb.Append("COMMENT ON TABLE ").Append(name).Append(" IS ").Append(Translator.Quote(original)).Append(';');
        foreach (var (c, type) in cols)
            sb.Append("COMMENT ON COLUMN ").Append(name).Append('.').Append(Translator.Id(c)).Append(" IS ")
              .Append(Translator.Quote($"{c}|{type.Name}|{type.Length}|{type.Precision}|{type.Scale}")).Append(';');
        if (sb.Length > 0) RunPgNonQuery(sb.ToString(), new(), f);
    }

    void AlterTableAdd(AlterTableAddTableElementStatement at, Frame f)
    {
        var t = new Translator(Database, n => IsTableVar(n, f));
        var name = t.TableName(at.SchemaObjectName);
        var def = at.Definition;
        if (def.ColumnDefinitions.Count > 0)
        {
            var cdef = new TableDefinition();
            foreach (var c in def.ColumnDefinitions) cdef.ColumnDefinitions.Add(c);
            var body = TableBody(cdef, f, name, out var cols);
            // TableBody joins the columns with ", "; each becomes its own ADD COLUMN
            foreach (var c in def.ColumnDefinitions)
            {
                var one = new TableDefinition(); one.ColumnDefinitions.Add(c);
                RunPgNonQuery("ALTER TABLE " + name + " ADD COLUMN " + TableBody(one, f, name, out _), new(), f);
            }
            Describe(name, null, cols, f);
            columnCache.Clear();
        }
        foreach (var k in def.TableConstraints)
        {
            if (k is DefaultConstraintDefinition d)
                RunPgNonQuery("ALTER TABLE " + name + " ALTER COLUMN " + Translator.Id(d.Column.Value) + " SET DEFAULT " + Constant(d.Expression, f), new(), f);
            else
                RunPgNonQuery("ALTER TABLE " + name + " ADD " + TableConstraint(k, f, name), new(), f);
        }
    }
}
