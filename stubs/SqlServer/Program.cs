// Stands in for Microsoft SQL Server (a named server on 127.0.0.1,PORT with SQL logins) for the
// suite's System.Data.SqlClient, LINQ to SQL and EF6 code: a TDS 7.4 server that runs what it
// receives on PostgreSQL. Usage:
//   SqlServerStandIn --port 14330 --login sa --password PASSWORD --pg "Host=...;Port=...;Username=postgres" [--pgbin DIR]
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        var opts = new Dictionary<string, string>();
        for (int i = 0; i + 1 < args.Length; i += 2) opts[args[i].TrimStart('-')] = args[i + 1];
        int port = int.Parse(opts.GetValueOrDefault("port", "14330"));
        var pgcs = opts.GetValueOrDefault("pg", "Host=127.0.0.1;Port=54330;Username=postgres;Database=postgres");
        var logins = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { [opts.GetValueOrDefault("login", "sa")] = opts.GetValueOrDefault("password", "") };
        using (var c = new NpgsqlConnection(pgcs))
        {
            c.Open();
            using var cmd = new NpgsqlCommand(Catalog.Setup, c);
            cmd.ExecuteNonQuery();
        }
        Engine.PgBin = opts.GetValueOrDefault("pgbin", Engine.PgBin);
        if (opts.TryGetValue("load", out var load)) Load(pgcs, File.ReadAllText(load));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{port}");
        int spid = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var id = Interlocked.Increment(ref spid);
            new Thread(() => new Session(client, pgcs, logins, id).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Runs a T-SQL script (batches split by GO lines) as sa in master; errors are printed.</summary>
    static void Load(string pgcs, string script)
    {
        using var e = new Engine(pgcs) { Login = "sa", Out = new TokenWriter(), Echo = true };
        e.Use("master", false);
        foreach (var batch in System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
            if (batch.Trim().Length > 0) e.RunBatch(batch, null, false);
    }
}

sealed class Session
{
    readonly TcpClient client;
    readonly string pgcs;
    readonly Dictionary<string, string> logins;
    readonly int spid;
    TdsPacketStream io;
    Engine engine;

    public Session(TcpClient c, string pgcs, Dictionary<string, string> logins, int spid)
    {
        client = c; this.pgcs = pgcs; this.logins = logins; this.spid = spid;
    }

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            io = new TdsPacketStream(client.GetStream());
            while (true)
            {
                var m = io.ReadMessage();
                if (m == null) break;
                var (type, status, data) = m.Value;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x06: Reply(w => w.Done(0xFD, TokenWriter.DoneAttn, 0, 0)); break;
                    default:
                        if (engine == null) return;
                        Request(type, status, data);
                        break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { engine?.Dispose(); client.Dispose(); }
    }

    void Reply(Action<TokenWriter> build)
    {
        var w = new TokenWriter(); build(w); io.WriteMessage(0x04, w.ToArray());
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
        var opts = new (byte token, byte[] data)[]
        {
            (0, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (t, d) in opts)
        {
            ms.WriteByte(t); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset); ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
            offset += d.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, d) in opts) ms.Write(d);
        io.WriteMessage(0x04, ms.ToArray());
    }

    static string Field(byte[] d, int at, bool password = false)
    {
        int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2));
        var b = d.AsSpan(off, len * 2).ToArray();
        if (password) for (int i = 0; i < b.Length; i++) { var x = (byte)(b[i] ^ 0xA5); b[i] = (byte)((x << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
    }

    bool Login(byte[] d)
    {
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        var user = Field(d, 40); var password = Field(d, 44, true);
        var app = Field(d, 48); var host = Field(d, 36); var database = Field(d, 68);
        var w = new TokenWriter();
        if (!logins.TryGetValue(user, out var pw) || pw != password)
        {
            w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", "localhost", "", 1);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            io.WriteMessage(0x04, w.ToArray());
            return false;
        }
        engine = new Engine(pgcs) { Login = user, Host = host, App = app, Spid = spid, Out = w, CancelRequested = () => io.Interrupted };
        // An empty database name in the login record always falls back to master here, whereas SQL
        // Server uses the default database configured for the login.
        if (string.IsNullOrEmpty(database)) database = "master";
        try { engine.Use(database, false); }
        catch (SqlError)
        {
            w.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.", "localhost", "", 1);
            w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", "localhost", "", 1);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            io.WriteMessage(0x04, w.ToArray());
            return false;
        }
        engine.LoginDatabase = engine.Database;
        engine.Register();
        w.EnvChange(1, engine.Database, "master");
        w.Message(false, 5701, 2, 0, $"Changed database context to '{engine.Database}'.", "localhost", "", 1);
        w.EnvChangeBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "localhost", "", 1);
        w.LoginAck(0x74000004);
        if (packetSize >= 512 && packetSize <= 32767) { w.EnvChange(4, packetSize.ToString(), "4096"); }
        w.Done(0xFD, 0, 0, 0);
        io.WriteMessage(0x04, w.ToArray());
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
        return true;
    }

    void Request(byte type, byte status, byte[] d)
    {
        var w = new TokenWriter();
        engine.Out = w;
        int pos = 0;
        // The ALL_HEADERS block at the start of batch, RPC and transaction requests is only
        // skipped by its total length and never parsed, so a transaction descriptor or query
        // notification request in it has no effect here, unlike SQL Server, which honors those
        // headers.
        if (d.Length >= 4 && type is 0x01 or 0x03 or 0x0E)
        {
            int total = BinaryPrimitives.ReadInt32LittleEndian(d);
            if (total >= 4 && total <= d.Length) pos = total;
        }
        try
        {
            if ((status & 0x18) != 0)
            {
                engine.Reset();
                w.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
            }
            switch (type)
            {
                case 0x01:
                    engine.RunBatch(Encoding.Unicode.GetString(d, pos, d.Length - pos), null, false);
                    w.Done(0xFD, 0, 0, 0);
                    break;
                case 0x03: Rpc(d, pos, w); break;
                case 0x0E: Transaction(d, pos, w); break;
                default:
                    // Any other client message type, such as bulk load data, gets an error here,
                    // whereas SQL Server accepts bulk load.
                    w.Message(true, 40000, 1, 16, $"The SQL Server stand-in does not support TDS message type {type}.", "localhost", "", 1);
                    w.Done(0xFD, TokenWriter.DoneError, 0, 0);
                    break;
            }
        }
        catch (SqlError e)
        {
            w.Message(true, e.Number, e.State, e.Class, e.Message, "localhost", "", 1);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
        }
        catch (AttentionSignal)
        {
            if (io.ReadMessage() == null) throw new IOException("client gone"); // the ATTENTION packet itself
            w.Done(0xFD, TokenWriter.DoneAttn, 0, 0);
        }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine(e);
            w.Message(true, 50000, 1, 16, "SQL Server stand-in: " + e.Message, "localhost", "", 1);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
        }
        io.WriteMessage(0x04, w.ToArray());
    }

    void Transaction(byte[] d, int pos, TokenWriter w)
    {
        int req = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(pos));
        switch (req)
        {
            case 5: engine.BeginTran(); break;
            case 7:
                engine.CommitTran();
                if (HasBeginFlag(d, pos)) engine.BeginTran();
                break;
            case 8:
                engine.RollbackTran();
                if (HasBeginFlag(d, pos)) engine.BeginTran();
                break;
            // Only begin, commit and rollback requests are handled; SQL Server also accepts the
            // other transaction manager requests, such as enlisting in a distributed transaction,
            // which end in an error here.
            default: throw new SqlError(40000, 16, $"The SQL Server stand-in does not support transaction manager request {req} (distributed transactions).");
        }
        w.Done(0xFD, 0, 0, 0);
    }

    static bool HasBeginFlag(byte[] d, int pos)
    {
        int p = pos + 2; int nameLen = d[p]; p += 1 + nameLen * 2;
        return p < d.Length && (d[p] & 1) != 0;
    }

    // ------------------------------------------------------------------ RPC

    sealed class Reader
    {
        public byte[] D; public int P;
        public byte U8() => D[P++];
        public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(D.AsSpan(P)); P += 2; return v; }
        public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(D.AsSpan(P)); P += 4; return v; }
        public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(D.AsSpan(P)); P += 8; return v; }
        public byte[] Bytes(int n) { var b = D.AsSpan(P, n).ToArray(); P += n; return b; }
        public string BVarchar() { int n = U8(); return Encoding.Unicode.GetString(Bytes(n * 2)); }
        public bool End => P >= D.Length;
    }

    void Rpc(byte[] d, int pos, TokenWriter w)
    {
        var r = new Reader { D = d, P = pos };
        while (!r.End)
        {
            int nameLen = r.U16();
            string proc; int procId = 0;
            if (nameLen == 0xFFFF) { procId = r.U16(); proc = null; }
            else proc = Encoding.Unicode.GetString(r.Bytes(nameLen * 2));
            // The flags are read and discarded, so options such as recompile or no-metadata have
            // no effect here, unlike SQL Server.
            r.U16(); // option flags
            var ps = new List<(string name, Var v, bool output)>();
            while (!r.End && r.D[r.P] != 0xFF && r.D[r.P] != 0x80 && r.D[r.P] != 0xFE)
            {
                var name = r.BVarchar();
                var flags = r.U8();
                var (t, value) = ReadTypedValue(r);
                ps.Add((name, new Var { Type = t, Value = value }, (flags & 1) != 0));
            }
            RunRpc(proc, procId, ps, w);
            if (!r.End) r.P++; // batch separator
        }
    }

    readonly Dictionary<int, (string stmt, string decl)> prepared = new();
    int lastHandle;

    /// <summary>Runs a statement with its declared parameters (sp_executesql, sp_prepexec, sp_execute): values from ps[first..].</summary>
    void Execute(string stmt, string decl, List<(string name, Var v, bool output)> ps, int first, Dictionary<int, object> outputs)
    {
        var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        var declared = Engine.ParseParamDeclarations(decl);
        for (int i = first; i < ps.Count; i++)
        {
            ps[i].v.IsOutput = ps[i].output;
            var name = string.IsNullOrEmpty(ps[i].name) && i - first < declared.Count ? declared[i - first].name : ps[i].name;
            vars[name] = ps[i].v;
        }
        foreach (var (n, t, _) in declared)
            if (vars.TryGetValue(n, out var v)) { v.Type = t; v.Value = Engine.Coerce(v.Value, t); }
            else vars[n] = new Var { Type = t };
        engine.RunBatch(stmt, vars, true);
        for (int i = first; i < ps.Count; i++)
            if (ps[i].output) outputs[i] = ps[i].v.Value;
    }

    void RunRpc(string proc, int procId, List<(string name, Var v, bool output)> ps, TokenWriter w)
    {
        int status = 0;
        bool failed = false;
        var outputs = new Dictionary<int, object>();
        string Text(int i) => i < ps.Count ? TokenWriter.Text(ps[i].v.Value ?? "") : "";
        try
        {
            var name = procId != 0 ? null : proc.Split('.').Last().Trim('[', ']').ToLowerInvariant();
            if (procId == 10 || name == "sp_executesql") Execute(Text(0), Text(1), ps, 2, outputs);
            else if (procId == 13 || procId == 11 || name is "sp_prepexec" or "sp_prepare")
            {
                // @handle OUTPUT, @params, @stmt, then the values (sp_prepexec runs it at once)
                int handle = Interlocked.Increment(ref lastHandle);
                prepared[handle] = (Text(2), Text(1));
                outputs[0] = handle;
                if (procId == 13 || name == "sp_prepexec") Execute(Text(2), Text(1), ps, 3, outputs);
            }
            else if (procId == 12 || name == "sp_execute")
            {
                if (!prepared.TryGetValue(Convert.ToInt32(ps[0].v.Value), out var pr))
                    throw new SqlError(8179, 16, $"Could not find prepared statement with handle {ps[0].v.Value}.");
                Execute(pr.stmt, pr.decl, ps, 1, outputs);
            }
            else if (procId == 15 || name == "sp_unprepare") prepared.Remove(Convert.ToInt32(ps[0].v.Value));
            else if (proc != null)
            {
                var args = ps.Select((p, i) => (string.IsNullOrEmpty(p.name) ? "#" + i : p.name, p.v)).ToList();
                status = engine.RunProcedure(proc, args, out var outs);
                for (int i = 0; i < ps.Count; i++)
                    if (ps[i].output && outs.TryGetValue(string.IsNullOrEmpty(ps[i].name) ? "" : ps[i].name, out var o)) outputs[i] = o.Value;
            }
            else throw new SqlError(40000, 16, $"The SQL Server stand-in does not support system procedure id {procId}.");
        }
        catch (SqlError e)
        {
            failed = true;
            w.Message(true, e.Number, e.State, e.Class, e.Message, "localhost", proc ?? "", 1);
        }
        w.ReturnStatus(status);
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            if (!p.output) continue;
            w.ReturnValue((ushort)i, p.name, p.v.Type, outputs.TryGetValue(i, out var v) ? Engine.Coerce(v, p.v.Type) : p.v.Value);
        }
        w.Done(0xFE, failed ? TokenWriter.DoneError : (ushort)0, 0, 0);
    }

    static (SqlType, object) ReadTypedValue(Reader r)
    {
        byte type = r.U8();
        switch (type)
        {
            case 0x26: // INTN
                {
                    int max = r.U8(); int len = r.U8();
                    var t = SqlType.Of(max switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" });
                    object v = len switch { 0 => null, 1 => (object)r.U8(), 2 => (short)r.U16(), 4 => r.I32(), _ => r.I64() };
                    return (t, v);
                }
            case 0x68: { r.U8(); int len = r.U8(); return (SqlType.Of("bit"), len == 0 ? null : r.U8() != 0); }
            case 0x6D:
                {
                    int max = r.U8(); int len = r.U8();
                    if (len == 0) return (SqlType.Of(max == 4 ? "real" : "float"), null);
                    var b = r.Bytes(len);
                    return len == 4 ? (SqlType.Of("real"), BitConverter.ToSingle(b)) : (SqlType.Of("float"), BitConverter.ToDouble(b));
                }
            case 0x6E:
                {
                    int max = r.U8(); int len = r.U8();
                    if (len == 0) return (SqlType.Of("money"), null);
                    if (len == 4) return (SqlType.Of("money"), r.I32() / 10000m);
                    long hi = (uint)r.I32(); long lo = (uint)r.I32();
                    return (SqlType.Of("money"), ((hi << 32) | lo) / 10000m);
                }
            case 0x6A: case 0x6C:
                {
                    r.U8(); byte prec = r.U8(), scale = r.U8(); int len = r.U8();
                    var t = SqlType.Of("decimal", -1, prec, scale);
                    if (len == 0) return (t, null);
                    bool pos = r.U8() == 1; var mag = r.Bytes(len - 1);
                    var big = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal v = (decimal)big; for (int i = 0; i < scale; i++) v /= 10;
                    return (t, pos ? v : -v);
                }
            case 0x6F:
                {
                    int max = r.U8(); int len = r.U8();
                    if (len == 0) return (SqlType.Of(max == 4 ? "smalldatetime" : "datetime"), null);
                    if (len == 4) { int days = r.U16(); int mins = r.U16(); return (SqlType.Of("smalldatetime"), new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
                    int dd = r.I32(); uint ticks = (uint)r.I32();
                    return (SqlType.Of("datetime"), new DateTime(1900, 1, 1).AddDays(dd).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerMillisecond * 10 / 3.0))));
                }
            case 0x28:
                {
                    int len = r.U8(); if (len == 0) return (SqlType.Of("date"), null);
                    var b = r.Bytes(3); int days = b[0] | b[1] << 8 | b[2] << 16;
                    return (SqlType.Of("date"), DateTime.MinValue.AddDays(days));
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = r.U8(); int len = r.U8();
                    var name = type == 0x29 ? "time" : type == 0x2A ? "datetime2" : "datetimeoffset";
                    if (len == 0) return (SqlType.Of(name), null);
                    var b = r.Bytes(len);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long t = 0; for (int i = tl - 1; i >= 0; i--) t = (t << 8) | b[i];
                    for (int i = scale; i < 7; i++) t *= 10;
                    if (type == 0x29) return (SqlType.Of("time"), new TimeSpan(t));
                    int days = b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16;
                    var dt = DateTime.MinValue.AddDays(days).AddTicks(t);
                    if (type == 0x2B) { short off = (short)(b[tl + 3] | b[tl + 4] << 8); dt = dt.AddMinutes(off); }
                    // A datetimeoffset parameter comes back typed as datetime2, with the offset in
                    // minutes added to the UTC time and then dropped, whereas SQL Server keeps it
                    // as datetimeoffset with its offset.
                    return (SqlType.Of(type == 0x2B ? "datetime2" : name), dt);
                }
            case 0x24:
                {
                    r.U8(); int len = r.U8();
                    return (SqlType.Of("uniqueidentifier"), len == 0 ? null : new Guid(r.Bytes(16)));
                }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                {
                    int max = r.U16(); var coll = r.Bytes(5);
                    bool unicode = type is 0xE7 or 0xEF;
                    var t = SqlType.Of(unicode ? "nvarchar" : "varchar", max == 0xFFFF ? -1 : unicode ? max / 2 : max);
                    byte[] b = max == 0xFFFF ? Plp(r) : ReadShort(r);
                    if (b == null) return (t, null);
                    return (t, unicode ? Encoding.Unicode.GetString(b) : TokenWriter.OfCollation(coll).GetString(b));
                }
            case 0xA5: case 0xAD:
                {
                    int max = r.U16();
                    var t = SqlType.Of("varbinary", max == 0xFFFF ? -1 : max);
                    return (t, max == 0xFFFF ? Plp(r) : ReadShort(r));
                }
            case 0x63: case 0x23: case 0x22:
                {
                    // text, ntext, image: LONGLEN maximum, collation (not for image), then a LONGLEN value
                    r.I32(); var coll = type != 0x22 ? r.Bytes(5) : null;
                    int len = r.I32();
                    var b = len == -1 ? null : r.Bytes(len);
                    // text, ntext and image parameters are turned into the max-length varchar,
                    // nvarchar and varbinary types here, while SQL Server keeps them as the legacy
                    // types.
                    var t = SqlType.Of(type == 0x63 ? "nvarchar" : type == 0x23 ? "varchar" : "varbinary", -1);
                    if (b == null) return (t, null);
                    return type switch
                    {
                        0x63 => (t, Encoding.Unicode.GetString(b)),
                        0x23 => (t, TokenWriter.OfCollation(coll).GetString(b)),
                        _ => (t, b),
                    };
                }
            default: throw new SqlError(40000, 16, $"The SQL Server stand-in does not support parameters of TDS type 0x{type:X2} (table-valued, XML or CLR types).");
        }
    }

    static byte[] ReadShort(Reader r)
    {
        int len = r.U16();
        return len == 0xFFFF ? null : r.Bytes(len);
    }

    static byte[] Plp(Reader r)
    {
        long total = r.I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.Bytes(n)); }
        return ms.ToArray();
    }
}
