/*
 * Exposes one GET endpoint that hands the branch code and the two date strings from the query
 * straight to the injected dashboard service and returns its result in a 200 response.
 */
using Microsoft.AspNetCore.Mvc;
using LanroNia.Services;
using LanroNia.Models;
using System.Threading.Tasks;

namespace LanroNia.Controllers
{

    [Route("api/Dashboard")]
    [ApiController]
    public class DashboardController : Controller
    {

        private readonly IDashboard _dashboardservice;

        public DashboardController(IDashboard dashboardservice)
        {
            _dashboardservice = dashboardservice;
        }

        [HttpGet("GetDashboardData")]
        public async Task<IActionResult> GetDashboardData(string branchcode, string startdate, string enddate)
        {
            // The dates stay raw strings here, so any parsing or range checks happen inside the
            // service.
            DashboardData dashboard = await _dashboardservice.GetDashboardDataAsync(branchcode, startdate, enddate);
            return Ok(dashboard);
        }

    }
}
