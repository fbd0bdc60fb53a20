// Stand-in for SQL Server for this project: the loopback listener and the start-up scripts.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SqlServerStub;

/// <summary>Listens on 127.0.0.1 and serves each connection on its own task until disposed.</summary>
public sealed partial class SqlServerStandIn : IDisposable
{
    readonly TcpListener _listener;
    readonly CancellationTokenSource _cts = new();
    readonly ConcurrentDictionary<TcpClient, Task> _clients = new();
    readonly Task _accepting;
    int _disposed;

    public int Port { get; }
    public string DataFolder { get; }

    SqlServerStandIn(int port, string dataFolder)
    {
        DataFolder = dataFolder;
        _listener = new TcpListener(IPAddress.Loopback, port);
        _listener.Start();
        Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        _accepting = AcceptAsync();
    }

    /// <summary>Runs each script into its database (a database given a script starts from an empty file), then listens.
    /// Port 0 picks a free port.</summary>
    public static SqlServerStandIn Start(int port, string dataFolder, IEnumerable<(string Database, string ScriptPath)>? scripts = null)
    {
        dataFolder = Path.GetFullPath(dataFolder);
        Directory.CreateDirectory(dataFolder);
        var reset = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var (database, scriptPath) in scripts ?? [])
        {
            if (reset.Add(database)) Database.Delete(dataFolder, database);
            RunScript(dataFolder, database, scriptPath);
        }
        return new SqlServerStandIn(port, dataFolder);
    }

    /// <summary>A connection string for a database on this instance.</summary>
    public string ConnectionString(string database) =>
        $"Server=127.0.0.1,{Port};Database={database};User Id=sa;Password=x;Encrypt=False;TrustServerCertificate=True";

    /// <summary>
    /// Only a line holding GO alone ends a batch. sqlcmd also accepts a repeat count such as GO 5,
    /// which this pattern does not recognize, so that line stays in the batch text.
    /// </summary>
    [GeneratedRegex(@"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)]
    private static partial Regex GoLine();

    static void RunScript(string dataFolder, string database, string scriptPath)
    {
        using var db = Database.Open(dataFolder, database);
        foreach (var batch in GoLine().Split(File.ReadAllText(scriptPath)))
        {
            if (string.IsNullOrWhiteSpace(batch)) continue;
            try { db.RunBatch(batch, new Dictionary<string, object?>(), new TokenWriter(), 0xFD); }
            catch (Exception e) { throw new InvalidOperationException($"{scriptPath}: {e.Message}\n--- in batch:\n{batch.Trim()}", e); }
        }
    }

    async Task AcceptAsync()
    {
        while (!_cts.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(_cts.Token); }
            catch (Exception) { return; }
            client.NoDelay = true;
            _clients[client] = Task.Run(async () =>
            {
                using var session = new Session(client.GetStream(), DataFolder);
                try { await session.RunAsync(_cts.Token); }
                catch (Exception) { }
                finally { client.Dispose(); _clients.TryRemove(client, out _); }
            });
        }
    }

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) == 1) return;
        _cts.Cancel();
        _listener.Stop();
        foreach (var client in _clients.Keys) client.Dispose();
        try { Task.WaitAll([_accepting, .. _clients.Values], TimeSpan.FromSeconds(5)); } catch (Exception) { }
        _cts.Dispose();
    }
}
