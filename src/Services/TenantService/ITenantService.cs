/*
 * Synchronously creates a Tenant from a CreateTenantRequest and returns it.
 */
using LanroNia.Models;
using LanroNia.Services.TenantService.Dto;

namespace LanroNia.Services.TenantService
{
    public interface ITenantService
    {
        public Tenant createTenant(CreateTenantRequest request);
    }
}
