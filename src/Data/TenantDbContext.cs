/*
 * Maps the Tenants and TenantUser tables through a context that a small factory builds on demand.
 * The factory points the context at the current tenant's connection string and refuses to build
 * one when that string is null.
 */
using LanroNia.Models;
using LanroNia.Services.TenantService;
using Microsoft.EntityFrameworkCore;
using System;

namespace LanroNia.Data
{
    public class TenantDbContext : DbContext
    {
        public TenantDbContext(DbContextOptions<TenantDbContext> options) : base(options) { }

        public DbSet<Tenant> Tenants { get; set; }
        public DbSet<TenantUser> TenantUsers { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Tenant>().ToTable("Tenants");
            modelBuilder.Entity<TenantUser>().ToTable("TenantUser");
        }

        /// <summary>
        /// These three properties belong to the context object itself and are not part of the
        /// model; they start as empty strings.
        /// </summary>
        public string TenantId { get; set; } = string.Empty;
        public string Branchcode { get; set; } = string.Empty;
        public string ConnectionString { get; set; } = string.Empty;

    }


    public class TenantDbContextFactory
    {
        private readonly ICurrentTenantService _currentTenant;

        public TenantDbContextFactory(ICurrentTenantService currentTenant)
        {
            _currentTenant = currentTenant;
        }

        public TenantDbContext Create()
        {
            // Only null is rejected here; an empty string reaches UseSqlServer.
            if (_currentTenant.ConnectionString == null)
            {
                throw new InvalidOperationException("Tenant connection string not available.");
            }

            var optionsBuilder = new DbContextOptionsBuilder<TenantDbContext>();
            optionsBuilder.UseSqlServer(_currentTenant.ConnectionString);

            // The context is created with new rather than taken from dependency injection, so the
            // caller owns it and must dispose it.
            return new TenantDbContext(optionsBuilder.Options);
        }
    }
}
