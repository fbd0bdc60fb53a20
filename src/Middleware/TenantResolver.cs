/*
 * Middleware that reads the "tenant" request header and, when it has a value, sets the current
 * tenant before the rest of the pipeline runs.
 */
using LanroNia.Services.TenantService;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using System.Threading.Tasks;

namespace LanroNia.Middleware
{
    public class TenantResolver
    {
        private readonly RequestDelegate _next;

        public TenantResolver(RequestDelegate next)
        {
            _next = next;
        }

        public async Task InvokeAsync(HttpContext context, ICurrentTenantService currentTenantService)
        {
            context.Request.Headers.TryGetValue("tenant", out StringValues tenantCode);
            // A missing header leaves tenantCode empty, so no tenant is set. A repeated header
            // converts to one comma-joined string.
            if (!string.IsNullOrEmpty(tenantCode))
            {
                await currentTenantService.SetTenant(tenantCode);
            }
            // The request always continues, with or without a tenant.
            await _next.Invoke(context);
        }
    }
}
