using System.IO;
using Microsoft.Data.SqlClient;

namespace LanroNia;

/// <summary>
/// Runs maintenance statements against the SQL Server named by <see cref="ConnectionString"/>,
/// which Program.cs sets from ConnectionStrings:MayneposJc.
/// </summary>
public static class SQLDirector
{
    public static string? ConnectionString { get; set; }

    /// <summary>
    /// Backs <paramref name="database"/> up to <paramref name="backupFile"/>, overwriting it
    /// (WITH INIT). A null file means "&lt;database&gt;.bak" in the system's temp folder. The path is
    /// opened by the SQL Server service, so it must be writable from the server.
    /// </summary>
    public static void BackupDB(string database, string? backupFile)
    {
        var file = backupFile ?? Path.Combine(Path.GetTempPath(), database + ".bak");

        using var connection = new SqlConnection(ConnectionString);
        using var command = new SqlCommand("BACKUP DATABASE @database TO DISK = @file WITH INIT", connection);
        command.Parameters.AddWithValue("@database", database);
        command.Parameters.AddWithValue("@file", file);
        connection.Open();
        command.ExecuteNonQuery();
    }
}
