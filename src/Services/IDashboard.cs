/*
 * Exposes summary and product collections, and fetches dashboard data for a branch between start
 * and end dates passed as strings.
 */
using LanroNia.Models;

namespace LanroNia.Services
{
    public interface IDashboard
    {
        IEnumerable<SummaryData> SummaryData { get; set; }
        IEnumerable<Product> Products { get; set; }
        public Task<DashboardData> GetDashboardDataAsync(string branchcode,string startdate, string endDate);
    }
}
