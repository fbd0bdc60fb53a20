/*
 * Entity Framework Core context for one tenant's stock data. The constructor copies the tenant
 * code and connection string from the current tenant service, so the tenant must already be set
 * when the context is created, and both values stay fixed for the context's lifetime.
 * OnConfiguring uses the copied connection string when it has one. SaveChanges writes the copied
 * tenant code onto tracked tenant-owned entities before saving.
 */
using LanroNia.Models;
using LanroNia.Services.TenantService;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace LanroNia.Data
{
    public class ApplicationDbContext : DbContext
    {
        private readonly ICurrentTenantService _currentTenantService; 
        /// <summary>
        /// Read once in the constructor, so a tenant set later on the service is not seen by a
        /// context that already exists.
        /// </summary>
        public string CurrentTenantId { get; set; } 
        public string CurrentTenantConnectionString { get; set; }
        public ApplicationDbContext(ICurrentTenantService currentTenantService, DbContextOptions<ApplicationDbContext> options) : base(options) 
        { 
            _currentTenantService = currentTenantService; 
            CurrentTenantId = _currentTenantService.TenantCode; 
            CurrentTenantConnectionString = _currentTenantService.ConnectionString; 
        }
        /// <summary>
        /// Several entity types appear under two property names, such as Department and
        /// Departments; each pair is one entity type, so both names query and save to the same
        /// table.
        /// </summary>
        public DbSet<Stock> Stocks { get; set; } 
        public DbSet<Department> Department { get; set; } 
        public DbSet<Department> Departments { get; set; } 
        public DbSet<Prodgroup> ProdGroups { get; set; } 
        public DbSet<Supplier> Supplier { get; set; } 
        public DbSet<Supplier> Suppliers { get; set; } 
        public DbSet<Vatcode> Vatcode { get; set; } 
        public DbSet<Vatcode> Vatcodes { get; set; } 
        public DbSet<Stock> Stock { get; set; } 
        public DbSet<Stocklocation> Stocklocation { get; set; } 
        public DbSet<Stocklocation> Stocklocations { get; set; } 
        public DbSet<Stocklocationmaster> Stocklocationmasters { get; set; } 
        public DbSet<Stocklocationmaster> Stocklocationmaster { get; set; }


        protected override void OnModelCreating(ModelBuilder builder)
        {
            builder.Entity<Stock>().ToTable("stock");
            builder.Entity<Stock>().Property(s => s.Id).ValueGeneratedOnAdd();
            builder.Entity<Prodgroup>().ToTable("Prodgroup");
            builder.Entity<Prodgroup>().Property(pg => pg.Id).ValueGeneratedOnAdd();
            builder.Entity<Department>().ToTable("department");
            builder.Entity<Department>().Property(d => d.Id).ValueGeneratedOnAdd();
            builder.Entity<Stocklocation>().ToTable("stocklocation");
            // Gincuid is generated by the store, but it is not the key; the key for this entity is
            // the composite set below.
            builder.Entity<Stocklocation>().Property(d => d.Gincuid).ValueGeneratedOnAdd();
            builder.Entity<Stocklocationmaster>().ToTable("stocklocationmaster");
            builder.Entity<Stocklocationmaster>().Property(d => d.Id).ValueGeneratedOnAdd();
            // Rows are identified by the Plu, Branchcode and Loccode trio, so tracking two
            // instances with the same three values in one context fails.
            builder.Entity<Stocklocation>().HasKey(x => new { x.Plu, x.Branchcode,x.Loccode});
            builder.Entity<Stocklocationmaster>().HasKey(x => new { x.Id });
            builder.Entity<Supplier>().ToTable("supplier");
            builder.Entity<Supplier>().HasKey(s => s.Cuid);
            builder.Entity<Supplier>().Property(d => d.Cuid).ValueGeneratedOnAdd();
            builder.Entity<Vatcode>().ToTable("vatcodes");
            builder.Entity<Vatcode>().HasKey(v => v.Cuid);
            builder.Entity<Vatcode>().Property(v => v.Cuid).ValueGeneratedOnAdd();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionBuilder)
        {
            var tenantConnectionString = CurrentTenantConnectionString;
            // When the tenant connection string is null or empty, no provider is set here, and the
            // options passed to the constructor must already supply one, or Entity Framework
            // throws on first use.
            if (!string.IsNullOrEmpty(tenantConnectionString))
            {
                optionBuilder.UseSqlServer(tenantConnectionString);
            }
        }

        public override int SaveChanges()
        {
            // ToList takes a snapshot of the tracked entries before any TenantId is changed.
            foreach (var entry in ChangeTracker.Entries<IMustHaveTenant>().ToList())
            {
                switch (entry.State)
                {
                    case EntityState.Modified:
                    case EntityState.Added:
                        // Added and modified rows both get the current tenant code, so a modified
                        // row is moved to the current tenant even if it was loaded with another;
                        // if the code is null, TenantId becomes null.
                        entry.Entity.TenantId = CurrentTenantId;
                        break;
                }
            }
            return base.SaveChanges();
        }
    }
}
