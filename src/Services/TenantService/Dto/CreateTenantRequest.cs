/*
 * Carries the values a caller supplies to register a new tenant.
 */
namespace LanroNia.Services.TenantService.Dto
{
    public class CreateTenantRequest
    {
        public string TenantCode { get; set; }
        public string CompanyName { get; set; }
        public string ConnectionString { get; set; }
        public bool Status { get; set; }

        public string Branchcode { get; set; }
    }
}
