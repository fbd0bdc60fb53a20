/*
 * Holds the current tenant's id, code, company name, connection string, status and timestamps as
 * settable properties. SetTenant takes a tenant string and asynchronously returns a bool, and
 * every property stays writable by any holder.
 */
namespace LanroNia.Services.TenantService
{
    public interface ICurrentTenantService
    {
        int TenantId
        {
            get; set;
        }
        string TenantCode
        {
            get; set;
        }

        string CompanyName
        {
            get; set;
        }

        string ConnectionString
        {
            get; set;
        }

        int? Status
        {
            get; set;
        }

        DateTime? CreateDate
        {
            get; set;
        }

        DateTime? UpdateDate
        {
            get; set;
        }

        Task<bool> SetTenant(string tenant);
    }
}
