/*
 * Collects stored procedure names as constants, so that data-access code such as the dashboard
 * query refers to each procedure through one shared name.
 */
namespace LanroNia.Services
{
    //SQL Server Database Stored Procedure Calls
    internal sealed class SQLConfig
    {
        public const string UserById = "dbo.UserById";
        public const string UserDelete = "dbo.UserDelete";
        public const string GetConnectionString = "dbo.GetConnectionString";
        public const string UsersUpsert = "dbo.UsersUpsert";
        public const string UserLogin = "dbo.UserLogin";
        public const string UserSelectAll = "dbo.UserSelectAll";
        public const string GetStockItem = "dbo.usp_SelectStockItem";
        public const string GetDashboardData = "dbo.GetDashboardData";
        public const string GetSalesData = "dbo.GetSalesData";
        public const string GetReorderItems = "dbo.GetReorderItems";
        public const string GetVoidItems = "dbo.GetVoidItems";
        /// <summary>
        /// This name and the stock item name carry a usp_ prefix unlike the others, so callers
        /// should use the constant rather than retype the name.
        /// </summary>
        public const string GetGrossSales = "dbo.usp_SelectDailyGrossSales";
    }
}
