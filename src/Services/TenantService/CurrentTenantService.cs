/*
 * Holds the tenant chosen for the current service instance. SetTenant looks up the code in the
 * tenant database and copies the matching record's details into this object's properties. Those
 * properties keep their defaults until that call succeeds.
 */
using LanroNia.Data;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Services.TenantService
{
    public class CurrentTenantService : ICurrentTenantService
    {
        private readonly TenantDbContext _context;

        public CurrentTenantService(TenantDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns true when a tenant with this code exists and throws otherwise, so callers never
        /// see false. The code is matched by equality in the query.
        /// </summary>
        public async Task<bool> SetTenant(string tenant)
        {
            var tenantObject = await _context.Tenants.Where(x => x.TenantCode == tenant).FirstOrDefaultAsync();
            if (tenantObject != null)
            {
                TenantId = tenantObject.Id;
                TenantCode = tenant;
                CompanyName = tenantObject.CompanyName;
                ConnectionString = tenantObject.ConnectionString;
                Branchcode = tenantObject.Branchcode;
                CreateDate = tenantObject.CreateDate;
                UpdateDate = tenantObject.UpdateDate;
                return true;
            }
            else
            {
                throw new Exception("Tenant invalid");
            }
        }

        public int TenantId { get; set; }
        public string TenantCode { get; set; }
        public string CompanyName { get; set; }
        public string ConnectionString { get; set; }
        public string Branchcode { get; set; }
        public int? Status { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
