/*
 * Shapes for dashboard output: DashboardData bundles a sequence of SummaryData totals with a
 * sequence of Product rows.
 */
using System.Collections.Generic;

namespace LanroNia.Models
{
    public class DashboardData
    {
        /// <summary>
        /// Neither sequence is initialised, so both are null until a caller assigns them.
        /// </summary>
        public IEnumerable<SummaryData> SummaryData { get; set; }
        public IEnumerable<Product> Product { get; set; }
    }

    public class SummaryData
    {
        public decimal TotalSales { get; set; }
        public int TotalTransactions { get; set; }
        public int ReorderItems { get; set; }
        public int NewCustomers { get; set; }
    }

    public class Product
    {
        /// <summary>
        /// OrderCount is a plain int, and the lowercase plu and itemdesc strings default to empty
        /// rather than null.
        /// </summary>
        public int OrderCount { get; set; }

        public string plu { get; set; } = string.Empty;

        public string itemdesc { get; set; } = string.Empty;

    }
}
