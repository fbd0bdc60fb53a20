// Stand-in for SQL Server for this project: one client connection (PRELOGIN, LOGIN7, batches, RPC, transactions).
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStub;

sealed class Session(Stream stream, string dataFolder) : IDisposable
{
    readonly TdsConnection _tds = new(stream);
    Database? _db;
    long _txCounter;
    byte[] _txDescriptor = new byte[8];

    public void Dispose() => _db?.Dispose();

    public async Task RunAsync(CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            var message = await _tds.ReadMessageAsync(ct);
            if (message == null) return;
            var (type, status, data) = message.Value;
            var w = new TokenWriter();
            int packetSize = 0;
            // On a connection reset only an open transaction is rolled back here. SQL Server also
            // clears the rest of the session state, such as temporary tables and SET options.
            if ((status & 0x08) != 0 && _db?.InTransaction == true) _db.Rollback(); // RESETCONNECTION
            switch (type)
            {
                case 18: await _tds.WriteMessageAsync(4, Prelogin(), ct); continue;
                case 16: packetSize = Login(data, w); break;
                case 1: Batch(data, w); break;
                case 3: Rpc(data, w); break;
                case 14: Transaction(data, w); break;
                case 6: w.Done(0xFD, 0x20, 0, 0); break; // attention: the request already finished
                default: w.Error($"TDS message type {type} is not supported by the SQL Server stand-in."); w.Done(0xFD, 0x02, 0, 0); break;
            }
            await _tds.WriteMessageAsync(4, w.ToArray(), ct);
            if (packetSize > 0) _tds.PacketSize = packetSize;
        }
    }

    static byte[] Prelogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off), then the option data.
        byte[][] values = [[16, 0, 0x03, 0xE8, 0, 0], [2], [0], [0, 0, 0, 0], [0]];
        var ms = new MemoryStream();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            ms.Write([(byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length]);
            offset += values[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var v in values) ms.Write(v);
        return ms.ToArray();
    }

    int Login(byte[] data, TokenWriter w)
    {
        // The login's user name and password are never read, so this stub accepts any credentials.
        // SQL Server authenticates them.
        int packetSize = Math.Clamp(BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(8)), 512, 32767);
        int ib = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(68)), cch = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(70));
        var name = Encoding.Unicode.GetString(data, ib, cch * 2);
        // An empty database name falls back to master here. SQL Server uses the login's default
        // database instead.
        if (name.Length == 0) name = "master";
        try
        {
            _db = Database.Open(dataFolder, name);
        }
        catch (Exception e)
        {
            w.Error($"Cannot open database \"{name}\" requested by the login. {e.Message}", 4060, 11);
            w.Done(0xFD, 0x02, 0, 0);
            return 0;
        }
        w.EnvChange(1, name, "master");
        w.CollationChange();
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.LoginAck();
        w.Done(0xFD, 0, 0, 0);
        return packetSize;
    }

    Database Db => _db ?? throw new InvalidOperationException("Not logged in.");

    void Batch(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        var sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
        try
        {
            Db.RunBatch(sql, new Dictionary<string, object?>(), w, 0xFD);
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e.Message);
            w.Done(0xFD, 0x02, 0, 0);
        }
    }

    void Rpc(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        while (r.More)
        {
            string? name = null;
            int nameLength = r.U16(), procId = 0;
            if (nameLength == 0xFFFF) procId = r.U16(); else name = r.UStr(nameLength);
            r.U16(); // option flags
            var prms = new List<(string Name, object? Value)>();
            Exception? error = null;
            try
            {
                while (r.More && r.Peek() is not (0xFF or 0x80 or 0xFE))
                {
                    var pn = r.BVarChar();
                    r.U8(); // status flags
                    prms.Add((pn, r.TypedValue()));
                }
            }
            catch (Exception e) { error = e; r.Pos = data.Length; }
            if (r.More) r.U8(); // batch separator
            int more = r.More ? 0x01 : 0;
            try
            {
                if (error != null) throw error;
                var args = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase);
                bool executeSql = procId == 10 || (name != null && TSql.LastName(name).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase));
                for (int i = executeSql ? 1 : 0; i < prms.Count; i++)
                {
                    if (executeSql && i == 1 && (prms[i].Name.Length == 0 || prms[i].Name.Equals("@params", StringComparison.OrdinalIgnoreCase))) continue;
                    var key = prms[i].Name.StartsWith('@') ? prms[i].Name : "@" + prms[i].Name;
                    args[key.ToLowerInvariant()] = prms[i].Value;
                }
                if (executeSql) Db.RunBatch(prms.Count > 0 ? prms[0].Value as string ?? "" : "", args, w, 0xFF);
                else if (name != null) Db.RunProcedure(name, args, w);
                else throw new NotSupportedException($"System procedure {procId} is not supported by the SQL Server stand-in.");
                w.ReturnStatus(0);
                w.Done(0xFE, more, 0, 0);
            }
            catch (Exception e)
            {
                w.Error(e.Message);
                w.Done(0xFE, 0x02 | more, 0, 0);
            }
        }
    }

    void Transaction(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        int request = r.U16();
        try
        {
            // Request codes other than these three, such as a savepoint, do nothing here and still
            // get a success DONE. SQL Server acts on them.
            switch (request)
            {
                case 5: // TM_BEGIN_XACT
                    Db.Begin();
                    _txDescriptor = BitConverter.GetBytes(++_txCounter);
                    w.EnvChangeBytes(8, _txDescriptor, []);
                    break;
                case 7: // TM_COMMIT_XACT
                    Db.Commit();
                    w.EnvChangeBytes(9, [], _txDescriptor);
                    break;
                case 8: // TM_ROLLBACK_XACT
                    Db.Rollback();
                    w.EnvChangeBytes(10, [], _txDescriptor);
                    break;
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e.Message);
            w.Done(0xFD, 0x02, 0, 0);
        }
    }
}
