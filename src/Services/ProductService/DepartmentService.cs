/*
 * Lists the departments held in the application database through the application context.
 */
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.Data.SqlClient;

namespace LanroNia.Services.ProductService
{
    public class DepartmentService : IDepartmentService
    {
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;
        public DepartmentService(ApplicationDbContext context, TenantDbContext tenantcontext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        public IEnumerable<Department> GetDepartments()
        {
            // ToList runs the query at once and returns every row with no filter or paging, so an
            // empty table gives an empty list.
            return _context.Departments.ToList();
        }
    }
}
