// Stand-in for SQL Server for this project: one SQLite file per database; runs translated statements and types the results.
using System.Collections.Concurrent;
using System.Data;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

/// <summary>A connection's view of one database (a SQLite file), with its open transaction.</summary>
sealed class Database : IDisposable
{
    static readonly ConcurrentDictionary<string, (long Version, Dictionary<string, List<ColInfo>> Tables)> MetaCache = new();

    public readonly string Name, File;
    readonly SqliteConnection _conn;
    SqliteTransaction? _tx;

    Database(string name, string file)
    {
        Name = name;
        File = file;
        _conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString());
        _conn.Open();
        Exec("PRAGMA journal_mode=WAL");
        Exec("CREATE TABLE IF NOT EXISTS __standin_columns(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, fill INTEGER, PRIMARY KEY(tbl, col))");
        Exec("CREATE TABLE IF NOT EXISTS __standin_procs(name TEXT COLLATE NOCASE PRIMARY KEY, body TEXT)");
    }

    /// <summary>The file for a database name: an existing one matched without case, else &lt;folder&gt;/&lt;name&gt;.db.</summary>
    public static string FileFor(string folder, string name, bool mustExist = false)
    {
        var existing = Directory.EnumerateFiles(folder, "*.db").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
        if (existing == null && mustExist) throw new InvalidOperationException($"Database '{name}' does not exist.");
        return existing ?? Path.Combine(folder, name + ".db");
    }

    public static Database Open(string folder, string name) => new(name, FileFor(folder, name));

    public static void Delete(string folder, string name)
    {
        var f = FileFor(folder, name);
        MetaCache.TryRemove(f, out _);
        foreach (var x in new[] { f, f + "-wal", f + "-shm" }) System.IO.File.Delete(x);
    }

    public void Dispose() { _tx?.Dispose(); _conn.Dispose(); }

    void Exec(string sql) { using var c = _conn.CreateCommand(); c.Transaction = _tx; c.CommandText = sql; c.ExecuteNonQuery(); }

    /// <summary>
    /// A second Begin does nothing, and the first Commit commits everything, unlike SQL Server,
    /// where a nested BEGIN TRANSACTION raises the transaction count and only the outermost COMMIT
    /// commits.
    /// </summary>
    public void Begin() { if (_tx == null) _tx = _conn.BeginTransaction(deferred: false); }
    public void Commit() { _tx?.Commit(); _tx?.Dispose(); _tx = null; }
    public void Rollback() { _tx?.Rollback(); _tx?.Dispose(); _tx = null; }
    public bool InTransaction => _tx != null;

    List<ColInfo> Columns(string table)
    {
        long version;
        using (var c = _conn.CreateCommand()) { c.Transaction = _tx; c.CommandText = "PRAGMA schema_version"; version = (long)c.ExecuteScalar()!; }
        if (!MetaCache.TryGetValue(File, out var cached) || cached.Version != version)
        {
            var tables = new Dictionary<string, List<ColInfo>>(StringComparer.OrdinalIgnoreCase);
            using var c = _conn.CreateCommand();
            c.Transaction = _tx;
            c.CommandText = "SELECT tbl, col, type, fill FROM __standin_columns ORDER BY rowid";
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                if (!tables.TryGetValue(r.GetString(0), out var list)) tables[r.GetString(0)] = list = [];
                list.Add(new(r.GetString(1), r.GetString(2), r.GetInt64(3) != 0));
            }
            MetaCache[File] = cached = (version, tables);
        }
        return cached.Tables.TryGetValue(TSql.LastName(table), out var cols) ? cols : [];
    }

    /// <summary>Runs a T-SQL batch; each statement's result set or row count goes to w, ended by doneToken (DONE or DONEINPROC).</summary>
    public void RunBatch(string sql, IReadOnlyDictionary<string, object?> prms, TokenWriter w, byte doneToken) =>
        RunStatements(TSql.SplitStatements(TSql.Tokenize(sql)), prms, w, doneToken);

    void RunStatements(List<List<Tok>> statements, IReadOnlyDictionary<string, object?> prms, TokenWriter w, byte doneToken)
    {
        foreach (var st in statements)
        {
            var plan = TSql.Translate(st, Columns);
            if (plan.Backup != null) { Backup(plan.Backup, prms); continue; }
            if (plan.Sqls.Count == 0) continue;
            var part = new TokenWriter();
            Run(plan, prms, part, doneToken);
            w.Append(part);
        }
    }

    void Run(Plan plan, IReadOnlyDictionary<string, object?> prms, TokenWriter w, byte doneToken)
    {
        List<(string Name, ColType? Type)>? cols = null;
        var rows = new List<object?[]>();
        long affected = 0;
        foreach (var (sql, names) in plan.Sqls)
        {
            using var cmd = _conn.CreateCommand();
            cmd.Transaction = _tx;
            cmd.CommandText = sql;
            foreach (var n in names) cmd.Parameters.AddWithValue(n, Values.ToSqlite(prms.GetValueOrDefault(n)));
            using var r = cmd.ExecuteReader();
            if (r.FieldCount > 0)
            {
                cols ??= DeclaredTypes(r, plan);
                while (r.Read())
                {
                    var row = new object?[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
            }
            r.Close();
            if (r.RecordsAffected > 0) affected += r.RecordsAffected;
        }
        if (cols == null)
        {
            if (plan.Dml) w.Done(doneToken, 0x01 | 0x10, 0, affected);
            return;
        }
        var types = new ColType[cols.Count];
        for (int i = 0; i < cols.Count; i++)
        {
            // Where no declared type is found, the type comes from the first non-null value, so a
            // column whose values are all null is reported as nvarchar; SQL Server reports the
            // column's declared type.
            var t = cols[i].Type ?? FromValues(rows, i);
            if (t.Kind is TdsKind.NVarChar or TdsKind.VarBinary)
                t = t with { Max = t.Max || rows.Any(row => row[i] is string s && s.Length > 4000 || row[i] is byte[] b && b.Length > 8000) };
            types[i] = t;
        }
        var converted = rows.Select(row => row.Select((v, i) => Values.FromSqlite(v, types[i])).ToArray()).ToList();
        w.ColMetadata(cols.Select((c, i) => (c.Name, types[i])).ToList());
        foreach (var row in converted) w.Row(types, row);
        w.Done(doneToken, 0x01 | 0x10, 0xC1, rows.Count);
    }

    /// <summary>A column's type: from the T-SQL expression, else the declared type of its source column, else of a
    /// same-named column of a table the statement names; null means "from its values".</summary>
    List<(string, ColType?)> DeclaredTypes(SqliteDataReader r, Plan plan)
    {
        DataTable? schema = null;
        try { schema = r.GetSchemaTable(); } catch (Exception) { }
        var result = new List<(string, ColType?)>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string name = r.GetName(i);
            string? type = plan.Hints != null && i < plan.Hints.Length ? plan.Hints[i] : null;
            bool widen = false;
            if (type != null && type.StartsWith("@col:")) { type = ByName(plan, type[5..]); widen = true; }
            if (type == null && schema != null && schema.Rows[i]["BaseTableName"] is string bt && schema.Rows[i]["BaseColumnName"] is string bc)
                type = Columns(bt).FirstOrDefault(c => c.Name.Equals(bc, StringComparison.OrdinalIgnoreCase))?.Type;
            type ??= ByName(plan, name);
            var t = ColType.FromSqlType(type);
            if (widen && t is { Kind: TdsKind.Decimal }) t = ColType.Decimal(38, t.Scale);
            result.Add((name.Contains('(') ? "" : name, t));
        }
        return result;
    }

    string? ByName(Plan plan, string column)
    {
        foreach (var table in plan.Tables)
        {
            var c = Columns(table).FirstOrDefault(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase));
            if (c != null) return c.Type;
        }
        return null;
    }

    static ColType FromValues(List<object?[]> rows, int i)
    {
        var v = rows.Select(r => r[i]).FirstOrDefault(v => v != null);
        return v switch
        {
            long => new(TdsKind.Int, 8),
            double => new(TdsKind.Float, 8),
            byte[] => new(TdsKind.VarBinary),
            _ => new(TdsKind.NVarChar),
        };
    }

    /// <summary>Runs a stored procedure kept by CREATE PROCEDURE: each statement in turn, each SELECT a result set.</summary>
    public void RunProcedure(string name, IReadOnlyDictionary<string, object?> args, TokenWriter w)
    {
        string? body;
        using (var c = _conn.CreateCommand())
        {
            c.Transaction = _tx;
            c.CommandText = "SELECT body FROM __standin_procs WHERE name = $n";
            c.Parameters.AddWithValue("$n", TSql.LastName(name));
            body = c.ExecuteScalar() as string;
        }
        if (body == null) throw new InvalidOperationException($"Could not find stored procedure '{name}'.");
        var (ps, statements) = TSql.ParseProcedure(body);
        var prms = new Dictionary<string, object?>(args, StringComparer.OrdinalIgnoreCase);
        foreach (var p in ps)
        {
            var v = args.GetValueOrDefault(p.Name);
            if (v is string s && ColType.FromSqlType(p.Type)?.Kind is TdsKind.DateTime or TdsKind.DateTime2 or TdsKind.Date)
                v = DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
            prms[p.Name] = v;
        }
        RunStatements(statements, prms, w, 0xFF);
    }

    /// <summary>BACKUP DATABASE name TO DISK = 'file' [WITH ...]: a VACUUM INTO copy of that database.</summary>
    void Backup(List<Tok> st, IReadOnlyDictionary<string, object?> prms)
    {
        string Value(Tok t) => t.Kind == K.Param ? prms.GetValueOrDefault(t.Text)?.ToString() ?? "" : t.Text;
        string db = Value(st[2]);
        int disk = st.FindIndex(t => t.Is("DISK"));
        string target = Value(st[disk + 2]);
        // The target is always deleted and replaced by a SQLite copy made with VACUUM INTO, and
        // WITH options are ignored; SQL Server writes its own backup format and, without INIT,
        // appends to an existing file.
        if (System.IO.File.Exists(target)) System.IO.File.Delete(target);
        var file = db.Equals(Name, StringComparison.OrdinalIgnoreCase) ? File : FileFor(Path.GetDirectoryName(File)!, db, mustExist: true);
        using var conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString());
        conn.Open();
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "VACUUM INTO $f";
        cmd.Parameters.AddWithValue("$f", target);
        cmd.ExecuteNonQuery();
    }
}
