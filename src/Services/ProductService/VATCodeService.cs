/*
 * Returns every VAT code row from ApplicationDbContext as a fully loaded list, with no filter or
 * paging. GetVATCodes does not use the tenant context, configuration or service provider that the
 * constructor stores.
 */
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System.Collections.Generic;
using System.Linq;



namespace LanroNia.Services.ProductService
{
    public class VATCodeService : IVATCodesService
    {
       
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;

        public VATCodeService(ApplicationDbContext context, TenantDbContext tenantcontext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;

        }
        public IEnumerable<Vatcode> GetVATCodes()
        {
            // ToList runs synchronously and blocks until every row is loaded; an empty table gives
            // an empty list.
            return _context.Vatcodes.ToList();

        }

    }
}
