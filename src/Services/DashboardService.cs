/*
 * Loads dashboard figures for one branch and date range by calling a stored procedure on the
 * current tenant's database through Dapper. The connection string comes from the application
 * context. When that string is null or empty, the database is skipped and an empty DashboardData
 * is returned. The procedure yields two result sets, which are read in order into summary rows and
 * product rows.
 */
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.Data.SqlClient;
using Dapper;
using System.Data;

namespace LanroNia.Services
{
    public class DashboardService : IDashboard
    {
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;

        public IEnumerable<Product> Products { get; set; }
        public IEnumerable<SummaryData> SummaryData { get; set; }

        public DashboardService(ApplicationDbContext context, TenantDbContext tenantcontext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// startdate and endDate arrive as strings but are bound as DateTime parameters, so they
        /// are converted when the command runs.
        /// </summary>
        public async Task<DashboardData> GetDashboardDataAsync(string branchcode, string startdate, string endDate)
        {
            var dashboardData = new DashboardData();
            var tenantConnection = _context.CurrentTenantConnectionString;

            if (!string.IsNullOrEmpty(tenantConnection))
            {
                var param = new DynamicParameters();
                param.Add("@branchcode", branchcode, DbType.String, ParameterDirection.Input);
                param.Add("@startdate", startdate, DbType.DateTime, ParameterDirection.Input);
                param.Add("@enddate", endDate, DbType.DateTime, ParameterDirection.Input);

                using (var con = new SqlConnection(tenantConnection))
                {
                    await con.OpenAsync();

                    // Result sets must be read in the order the procedure returns them: the first
                    // maps to SummaryData and the second to Product. Both are materialized with
                    // ToList while the connection is still open inside the using block.
                    var results = await SqlMapper.QueryMultipleAsync(con, SQLConfig.GetDashboardData, param, commandType: CommandType.StoredProcedure);
                    dashboardData.SummaryData = results.Read<SummaryData>().ToList();
                    dashboardData.Product = results.Read<Product>().ToList();

                    return dashboardData;
                }
            }
            else
            {
                return dashboardData;
            }
        }
    }
}
