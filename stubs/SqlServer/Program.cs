// Stand-in for SQL Server for this project: command line `<port> <data-folder> [DATABASE=script.sql ...]`.
namespace SqlServerStub;

static class Program
{
    static async Task<int> Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out var port))
        {
            Console.Error.WriteLine("usage: dotnet run --project stubs/SqlServer -- <port> <data-folder> [DATABASE=script.sql ...]");
            return 2;
        }
        var scripts = args.Skip(2).Select(a =>
        {
            int eq = a.IndexOf('=');
            if (eq <= 0) throw new ArgumentException($"Expected DATABASE=script.sql, got '{a}'.");
            return (a[..eq], a[(eq + 1)..]);
        }).ToList();
        using var server = SqlServerStandIn.Start(port, args[1], scripts);
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{server.Port}, data in {server.DataFolder}");
        var stop = new TaskCompletionSource();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.TrySetResult();
        await stop.Task;
        return 0;
    }
}
