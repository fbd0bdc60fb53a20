/*
 * Registers a new tenant in two steps. It first applies any pending migrations through an
 * application context taken from a fresh service scope, then writes the tenant record to the
 * tenant database. Because migration runs first, a migration failure stops the method before any
 * tenant row is saved.
 */
using LanroNia.Data;
using LanroNia.Models;
using LanroNia.Services.TenantService.Dto;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Services.TenantService
{
    public class TenantService : ITenantService
    {
        private readonly TenantDbContext _tenantDbContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;

        public TenantService(TenantDbContext tenantDbContext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _tenantDbContext = tenantDbContext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        public Tenant createTenant(CreateTenantRequest request)
        {
            string Connection = null;
            string DbName = "WELRITIX_" + request.TenantCode;
            var defaultHost = _configuration.GetConnectionString("WelritixPOSDb");
            // Computed from the configured template by replacing its placeholder with the database
            // name, e.g. code "A1" gives "WELRITIX_A1", but not used afterwards; the stored
            // connection string comes from the request.
            Connection = defaultHost.Replace("WELRITIX_CONN", DbName);

            try
            {
                // The separate scope provides its own ApplicationDbContext instance, which is
                // disposed when the scope ends after migration.
                using (var serviceScope = _serviceProvider.CreateScope())
                {
                    var applicationDbContext = serviceScope.ServiceProvider.GetRequiredService<ApplicationDbContext>();

                    // Migrate runs only when the database has migrations still to apply.
                    if (applicationDbContext.Database.GetPendingMigrations().Any())
                    {
                        Console.ForegroundColor = ConsoleColor.Blue;
                        Console.WriteLine("Applying ApplicationDB Migration for new '" + request.TenantCode + "' tenant.");
                        applicationDbContext.Database.Migrate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from resolving the context or migrating is rethrown as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            }

            // New tenants are stored with Status 1, and both timestamps read the local clock at
            // creation. The connection string saved here is the one in the request.
            var tenant = new Tenant
            {
                TenantCode = request.TenantCode,
                CompanyName = request.CompanyName,
                ConnectionString = request.ConnectionString,
                Branchcode = request.Branchcode,
                Status = 1,
                CreateDate = DateTime.Now,
                UpdateDate = DateTime.Now
            };

            _tenantDbContext.Tenants.Add(tenant);
            // SaveChanges writes the row synchronously. The returned tenant is the tracked entity,
            // so any database-generated values are set on it once saving completes.
            _tenantDbContext.SaveChanges();

            return tenant;
        }
    }
}
