/*
 * Maps the tenant registry: each tenant row is keyed by Id, and four of its properties are pinned
 * to columns of the same names. The context also exposes tenant users with default mapping.
 */
using LanroNia.Models;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Data
{
    public class TenantRegistryDbContext : DbContext
    {
        public TenantRegistryDbContext(DbContextOptions<TenantRegistryDbContext> options) : base(options) { }

        public DbSet<Tenant> Tenants { get; set; }

        public DbSet<TenantUser> TenantUsers { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Tenant>().ToTable("Tenants");
            modelBuilder.Entity<Tenant>().HasKey(t => t.Id);
            // Each column name matches its property name, so these calls keep the mapping fixed
            // even if naming conventions change.
            modelBuilder.Entity<Tenant>().Property(t => t.TenantCode).HasColumnName("TenantCode");
            modelBuilder.Entity<Tenant>().Property(t => t.CompanyName).HasColumnName("CompanyName");
            modelBuilder.Entity<Tenant>().Property(t => t.ConnectionString).HasColumnName("ConnectionString");
            modelBuilder.Entity<Tenant>().Property(t => t.Branchcode).HasColumnName("Branchcode");
        }
    }
}
