using Dapper;
using LanroNia.Services.TenantService;
using LanroNia.Services.TenantService.Dto;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using SqlServerStub;

namespace LanroNia.Tests;

/// <summary>
/// The program as Program.cs joins it, on the SQL Server stand-in of stubs/SqlServer started
/// in-process with src/Database's scripts; tenant T1 is registered through createTenant.
/// </summary>
public sealed class AppFixture : WebApplicationFactory<Program>
{
    public const string Tenant = "T1";
    public const string TenantDb = "WELRITIX_T1";
    private readonly SqlServerStandIn _server;

    public AppFixture()
    {
        var root = AppContext.BaseDirectory;
        // Climbs from the test output folder to the first ancestor that holds src/Database. If no
        // ancestor has it, GetDirectoryName eventually gives null and Path.Combine throws
        // ArgumentNullException.
        while (!Directory.Exists(Path.Combine(root, "src", "Database")))
        {
            root = Path.GetDirectoryName(root)!;
        }
        var scripts = Path.Combine(root, "src", "Database");
        var pos = Path.Combine(scripts, "Pos.sql");
        // MAYNEPOS_JC, the tenant database and WELRITIX_T2 are all built from the same Pos.sql, so
        // they start with the same tables.
        _server = SqlServerStandIn.Start(0, Directory.CreateTempSubdirectory("lanronia").FullName, new[]
        {
            ("WELRITIX", Path.Combine(scripts, "TenantRegistry.sql")),
            ("MAYNEPOS_JC", pos),
            (TenantDb, pos),
            ("WELRITIX_T2", pos),
        });
        // The double underscore maps to the configuration separator, giving the key
        // ConnectionStrings:DefaultConnection.
        Environment.SetEnvironmentVariable("ConnectionStrings__DefaultConnection", Conn("WELRITIX"));
        Environment.SetEnvironmentVariable("ConnectionStrings__MayneposJc", Conn("MAYNEPOS_JC"));
        Environment.SetEnvironmentVariable("ConnectionStrings__WelritixPOSDb", Conn("WELRITIX_CONN"));

        using var scope = Services.CreateScope();
        scope.ServiceProvider.GetRequiredService<ITenantService>().createTenant(new CreateTenantRequest
        {
            TenantCode = Tenant,
            CompanyName = "Tenant one",
            ConnectionString = Conn(TenantDb),
            Branchcode = "B1",
        });
    }

    public string Conn(string database) => _server.ConnectionString(database);

    /// <summary>Runs parameterised SQL on one of the stand-in's databases.</summary>
    public int Exec(string database, string sql, object? param = null)
    {
        using var con = new SqlConnection(Conn(database));
        return con.Execute(sql, param);
    }

    public List<T> Query<T>(string database, string sql, object? param = null)
    {
        using var con = new SqlConnection(Conn(database));
        return con.Query<T>(sql, param).ToList();
    }

    /// <summary>A scope of the program's container with tenant T1 set, as TenantResolver sets it.</summary>
    public async Task<IServiceScope> TenantScope(string tenant = Tenant)
    {
        var scope = Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<ICurrentTenantService>().SetTenant(tenant);
        return scope;
    }

    protected override void Dispose(bool disposing)
    {
        // The host is disposed before the database server it connects to.
        base.Dispose(disposing);
        _server.Dispose();
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture>
{
}
