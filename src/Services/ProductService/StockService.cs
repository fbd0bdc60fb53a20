/*
 * Reads and writes stock items for one tenant database. Most methods go through the Entity
 * Framework context in _context, while GetProductByStockCode opens its own SQL connection from the
 * context's tenant connection string and calls a stored procedure. Lookups filter by branch code
 * and PLU. Inserts copy a whole Stock. Updates merge only the non-null values into the stored row.
 * The paged listing runs three queries in sequence: a count, a page of stock rows left-joined to
 * departments, and then the location quantities for that page's PLUs, which are matched in memory.
 */
using Azure.Core;
using LanroNia.Data;
using LanroNia.Models;
using LanroNia.Services.ProductService.Dto;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Linq;

namespace LanroNia.Services.ProductService
{
    /// <summary>
    /// Every method works on the single context held in _context. Each write method calls
    /// SaveChangesAsync itself, so an insert, update or delete is committed as soon as that method
    /// finishes. Nothing is left pending for the caller to save.
    /// </summary>
    public class StockService : IStockService
    {
        /// <summary>
        /// Used by every method, either as a LINQ source or, in GetProductByStockCode, only as the
        /// source of the tenant connection string.
        /// </summary>
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<Controllers.StockController.StockController> _logger;
        public StockService(ApplicationDbContext context, TenantDbContext tenantcontext,
            Microsoft.Extensions.Configuration.IConfiguration configuration,
            IServiceProvider serviceProvider,
            ILogger<Controllers.StockController.StockController> logger)
        {
            _context = context;

            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
            _logger = logger;
        }
        /// <summary>
        /// The branch code must match exactly. ToList runs the query at once and synchronously. A
        /// branch with no rows gives an empty list, not null.
        /// </summary>
        public IEnumerable<Stock> GetAllProducts(string branchcode)
        {
            return _context.Stocks.Where(x => x.Branchcode == branchcode).ToList();
        }

        /// <summary>
        /// Bypasses Entity Framework and reads through ADO.NET. usealtplu and defloc are passed to
        /// the procedure as parameters, and how they change the lookup is decided there. The body
        /// contains no await, so all work runs synchronously before the task is returned.
        /// </summary>
        public async Task<Stock> GetProductByStockCode(string stockcode, string branchcode, bool usealtplu = false, bool defloc = true)
        {

            var stock = new Stock();
            // When this is null or empty, no query runs and the caller gets a blank Stock. The
            // caller gets no null and no exception, so a missing tenant looks the same as an
            // unknown PLU.
            var connectionString = _context.CurrentTenantConnectionString;

            if (!string.IsNullOrEmpty(connectionString))
            {
                // The nested using blocks dispose the reader, then the command, then the
                // connection, even when reading or mapping throws.
                using (SqlConnection? conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand? cmd = new SqlCommand("dbo.usp_SelectStockItem", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Parameters are bound by name, so their order does not matter, but the
                        // names must match the procedure's declared parameters.
                        cmd.Parameters.Add(new SqlParameter("@plu", stockcode));
                        cmd.Parameters.Add(new SqlParameter("@branch", branchcode));
                        cmd.Parameters.Add(new SqlParameter("@usealtplu", usealtplu));
                        cmd.Parameters.Add(new SqlParameter("@defloc", defloc));

                        // The connection is opened only after the command is fully built, and it
                        // stays open just for the time the reader is in use.
                        conn.Open();
                        using (SqlDataReader? reader = cmd.ExecuteReader())
                        {
                            // Each row overwrites stock, so if the procedure returns several rows
                            // the last one wins. If it returns none, the blank Stock from above is
                            // returned.
                            while (reader.Read())
                            {

                                // Every named column must be present in the result set, or the
                                // indexer throws. DBNull.ToString gives an empty string, so null
                                // text columns become "". Convert.ToDecimal and Convert.ToBoolean
                                // throw on DBNull, so any null numeric or bit column aborts the
                                // read. Only importdate is checked for DBNull and mapped to null.
                                stock = new Stock
                                {
                                    Id = Convert.ToInt32(reader["id"]),
                                    Branchcode = reader["branchcode"].ToString(),
                                    Plu = reader["plu"].ToString(),
                                    Desc = reader["desc"].ToString(),
                                    Dept = reader["dept"].ToString(),
                                    Supp = reader["supp"].ToString(),
                                    Suppcode = reader["suppcode"].ToString(),
                                    Cost = Convert.ToDecimal(reader["cost"]),  // assuming decimal
                                    Vatcode = reader["vatcode"].ToString(),
                                    Vatrate = Convert.ToDecimal(reader["vatrate"]),
                                    Qty1 = Convert.ToDecimal(reader["qty1"]),
                                    Price1 = Convert.ToDecimal(reader["price1"]),
                                    Qty2 = Convert.ToDecimal(reader["qty2"]),
                                    Price2 = Convert.ToDecimal(reader["price2"]),
                                    Qty3 = Convert.ToDecimal(reader["qty3"]),
                                    Price3 = Convert.ToDecimal(reader["price3"]),
                                    StockQty = Convert.ToDecimal(reader["stockQty"]),
                                    Caseqty = Convert.ToDecimal(reader["caseqty"]),
                                    Min = Convert.ToDecimal(reader["min"]),
                                    Max = Convert.ToDecimal(reader["max"]),
                                    Mixmatch = Convert.ToDecimal(reader["mixmatch"]),
                                    Pshift1 = Convert.ToDecimal(reader["pshift1"]),
                                    Pshift2 = Convert.ToDecimal(reader["pshift2"]),
                                    Pshift3 = Convert.ToDecimal(reader["pshift3"]),
                                    Kitchen = Convert.ToDecimal(reader["kitchen"]),
                                    Comment1 = reader["comment1"].ToString(),
                                    Comment2 = reader["comment2"].ToString(),
                                    Comment3 = reader["comment3"].ToString(),
                                    Location = reader["location"].ToString(),
                                    Condiment1 = Convert.ToDecimal(reader["condiment1"]),
                                    Condiment2 = Convert.ToDecimal(reader["condiment2"]),
                                    Condiment3 = Convert.ToDecimal(reader["condiment3"]),
                                    Condiment4 = Convert.ToDecimal(reader["condiment4"]),
                                    Condiment5 = Convert.ToDecimal(reader["condiment5"]),
                                    Qtydes1 = reader["qtydes1"].ToString(),
                                    Qtydes2 = reader["qtydes2"].ToString(),
                                    Qtydes3 = reader["qtydes3"].ToString(),
                                    Qtydes4 = reader["qtydes4"].ToString(),
                                    Qtydes5 = reader["qtydes5"].ToString(),
                                    Serialtrack = Convert.ToBoolean(reader["serialtrack"]), // bit
                                    Serialmin = Convert.ToDecimal(reader["serialmin"]),
                                    Serialmax = Convert.ToDecimal(reader["serialmax"]),
                                    Opcomment = reader["opcomment"].ToString(),
                                    Question1 = Convert.ToDecimal(reader["question1"]),
                                    Question2 = Convert.ToDecimal(reader["question2"]),
                                    Question3 = Convert.ToDecimal(reader["question3"]),
                                    Avgcost = Convert.ToDecimal(reader["avgcost"]),
                                    Maxdisc = Convert.ToDecimal(reader["maxdisc"]),
                                    Loypoints = Convert.ToDecimal(reader["loypoints"]),
                                    Custpts = Convert.ToDecimal(reader["custpts"]),
                                    Photo = reader["photo"].ToString(),
                                    Loyalty = Convert.ToBoolean(reader["loyalty"]),
                                    Casecost = Convert.ToDecimal(reader["casecost"]),
                                    Saleslabel = reader["saleslabel"].ToString(),
                                    Labelprn = reader["labelprn"].ToString(),
                                    Nweight = Convert.ToDecimal(reader["nweight"]),
                                    Lweighable = Convert.ToBoolean(reader["lweighable"]),
                                    Groupid = reader["groupid"].ToString(),
                                    Masterplu = reader["masterplu"].ToString(),
                                    Recipe = Convert.ToBoolean(reader["recipe"]),
                                    Nwsfcolour = Convert.ToDecimal(reader["nwsfcolour"]),
                                    Nwsbcolour = Convert.ToDecimal(reader["nwsbcolour"]),
                                    Nontaxable = Convert.ToBoolean(reader["nontaxable"]),
                                    Noreturn = Convert.ToBoolean(reader["noreturn"]),
                                    Expiry = Convert.ToBoolean(reader["expiry"]),

                                    Importdate = reader["importdate"] != DBNull.Value ? (DateTime)reader["importdate"] : null,
                                    Varitem = Convert.ToBoolean(reader["varitem"])
                                };
                            }
                        }
                    }
                }

                // Both paths return stock. It is either the mapped row or the blank default.
                return stock;
            }

            return stock;
        }

        /// <summary>
        /// This method differs from GetProductByStockCode in two ways. It goes through Entity
        /// Framework, and FirstAsync throws InvalidOperationException when no row matches instead
        /// of returning a blank item. With duplicate PLUs in a branch, there is no OrderBy, so
        /// which row comes back depends on the database.
        /// </summary>
        public async Task<Stock> GetStock(string stockcode, string branchcode)
        {
            return await _context.Stocks.Where(x => x.Plu == stockcode && x.Branchcode == branchcode).FirstAsync();
        }

        /// <summary>
        /// Each optional filter is skipped when its argument is null or empty. The branch code is
        /// always required. PLU and description are substring matches, while department must match
        /// exactly. For example, plu "12", description "" and dept "BAR" return the branch's BAR
        /// items whose PLU contains "12". Case sensitivity follows the database collation.
        /// </summary>
        public IEnumerable<Stock> GetProductSearchResult(string branchcode, string plu, string description, string dept)
        {
            return _context.Stocks.Where(x => x.Branchcode == branchcode
                && (string.IsNullOrEmpty(plu) || x.Plu.Contains(plu))
                && (string.IsNullOrEmpty(description) || x.Desc.Contains(description))
                && (string.IsNullOrEmpty(dept) || x.Dept == dept)).ToList();
        }


        /// <summary>
        /// Loads every row of the Stock set with no branch filter and returns it whole.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Stock>>> GetStocks()
        {
            var result = await _context.Stock.ToListAsync();
            return result;
        }
        /// <summary>
        /// Returns all stock rows across every branch. The result size grows with the whole table.
        /// </summary>
        public async Task<IEnumerable<Stock>> GetAllStocksAsync()
        {
            return await _context.Stocks.ToListAsync();
        }

        /// <summary>
        /// FindAsync first checks entities the context already tracks and only queries the database
        /// if none matches. It returns null when no row has this key.
        /// </summary>
        public async Task<Stock?> GetStockByIdAsync(long id)
        {
            return await _context.Stocks.FindAsync(id);
        }

        /// <summary>
        /// Every field except Id is copied into a new entity. Any Id on the input is ignored, so
        /// the key comes from the database side, not the caller. The method returns the new entity,
        /// never null; a failed save throws instead.
        /// </summary>
        public async Task<Stock?> InsertStockAsync(Stock dto)
        {
            var stock = new Stock
            {
                Branchcode = dto.Branchcode,
                Plu = dto.Plu,
                Desc = dto.Desc,
                Dept = dto.Dept,
                Supp = dto.Supp,
                Suppcode = dto.Suppcode,
                Cost = dto.Cost,
                Vatcode = dto.Vatcode,
                Vatrate = dto.Vatrate,
                Qty1 = dto.Qty1,
                Price1 = dto.Price1,
                Qty2 = dto.Qty2,
                Price2 = dto.Price2,
                Qty3 = dto.Qty3,
                Price3 = dto.Price3,
                StockQty = dto.StockQty,
                Caseqty = dto.Caseqty,
                Min = dto.Min,
                Max = dto.Max,
                Mixmatch = dto.Mixmatch,
                Pshift1 = dto.Pshift1,
                Pshift2 = dto.Pshift2,
                Pshift3 = dto.Pshift3,
                Kitchen = dto.Kitchen,
                Comment1 = dto.Comment1,
                Comment2 = dto.Comment2,
                Comment3 = dto.Comment3,
                Location = dto.Location,
                Condiment1 = dto.Condiment1,
                Condiment2 = dto.Condiment2,
                Condiment3 = dto.Condiment3,
                Condiment4 = dto.Condiment4,
                Condiment5 = dto.Condiment5,
                Qtydes1 = dto.Qtydes1,
                Qtydes2 = dto.Qtydes2,
                Qtydes3 = dto.Qtydes3,
                Qtydes4 = dto.Qtydes4,
                Qtydes5 = dto.Qtydes5,
                Serialtrack = dto.Serialtrack,
                Serialmin = dto.Serialmin,
                Serialmax = dto.Serialmax,
                Opcomment = dto.Opcomment,
                Question1 = dto.Question1,
                Question2 = dto.Question2,
                Question3 = dto.Question3,
                Avgcost = dto.Avgcost,
                Maxdisc = dto.Maxdisc,
                Loypoints = dto.Loypoints,
                Custpts = dto.Custpts,
                Photo = dto.Photo,
                Loyalty = dto.Loyalty,
                Casecost = dto.Casecost,
                Saleslabel = dto.Saleslabel,
                Labelprn = dto.Labelprn,
                Nweight = dto.Nweight,
                Lweighable = dto.Lweighable,
                Groupid = dto.Groupid,
                Masterplu = dto.Masterplu,
                Recipe = dto.Recipe,
                Nwsfcolour = dto.Nwsfcolour,
                Nwsbcolour = dto.Nwsbcolour,
                Nontaxable = dto.Nontaxable,
                Noreturn = dto.Noreturn,
                Expiry = dto.Expiry,
                Importdate = dto.Importdate,
                Varitem = dto.Varitem
            };

            // Add only marks the entity for insertion. The INSERT happens in SaveChangesAsync. If
            // the key is generated by the store, it is written back into stock.Id before the
            // entity is returned.
            _context.Stocks.Add(stock);
            await _context.SaveChangesAsync();
            return stock;
        }

        /// <summary>
        /// Applies a partial update found by dto.Id. A null in any dto field keeps the stored
        /// value. For example, a dto with Desc "Cola" and Price1 null changes the description and
        /// leaves Price1 as it was. As a result, this method cannot clear a field to null.
        /// </summary>
        public async Task<bool> UpdateStockAsync(Stock dto)
        {
            var stock = await _context.Stocks.FindAsync(dto.Id);
            // A missing key returns false and changes nothing.
            if (stock == null) return false;
            // Branchcode and Plu are merged like any other field, so a non-null value here moves
            // the item to a different branch or code.
            stock.Branchcode = dto.Branchcode ?? stock.Branchcode;
            stock.Plu = dto.Plu ?? stock.Plu;
            stock.Desc = dto.Desc ?? stock.Desc;
            stock.Dept = dto.Dept ?? stock.Dept;
            stock.Supp = dto.Supp ?? stock.Supp;
            stock.Suppcode = dto.Suppcode ?? stock.Suppcode;
            stock.Cost = dto.Cost ?? stock.Cost;
            stock.Vatcode = dto.Vatcode ?? stock.Vatcode;
            stock.Vatrate = dto.Vatrate ?? stock.Vatrate;
            stock.Qty1 = dto.Qty1 ?? stock.Qty1;
            stock.Price1 = dto.Price1 ?? stock.Price1;
            stock.Qty2 = dto.Qty2 ?? stock.Qty2;
            stock.Price2 = dto.Price2 ?? stock.Price2;
            stock.Qty3 = dto.Qty3 ?? stock.Qty3;
            stock.Price3 = dto.Price3 ?? stock.Price3;
            stock.StockQty = dto.StockQty ?? stock.StockQty;
            stock.Caseqty = dto.Caseqty ?? stock.Caseqty;
            stock.Min = dto.Min ?? stock.Min;
            stock.Max = dto.Max ?? stock.Max;
            stock.Mixmatch = dto.Mixmatch ?? stock.Mixmatch;
            stock.Pshift1 = dto.Pshift1 ?? stock.Pshift1;
            stock.Pshift2 = dto.Pshift2 ?? stock.Pshift2;
            stock.Pshift3 = dto.Pshift3 ?? stock.Pshift3;
            stock.Kitchen = dto.Kitchen ?? stock.Kitchen;
            stock.Comment1 = dto.Comment1 ?? stock.Comment1;
            stock.Comment2 = dto.Comment2 ?? stock.Comment2;
            stock.Comment3 = dto.Comment3 ?? stock.Comment3;
            stock.Location = dto.Location ?? stock.Location;
            stock.Condiment1 = dto.Condiment1 ?? stock.Condiment1;
            stock.Condiment2 = dto.Condiment2 ?? stock.Condiment2;
            stock.Condiment3 = dto.Condiment3 ?? stock.Condiment3;
            stock.Condiment4 = dto.Condiment4 ?? stock.Condiment4;
            stock.Condiment5 = dto.Condiment5 ?? stock.Condiment5;
            stock.Qtydes1 = dto.Qtydes1 ?? stock.Qtydes1;
            stock.Qtydes2 = dto.Qtydes2 ?? stock.Qtydes2;
            stock.Qtydes3 = dto.Qtydes3 ?? stock.Qtydes3;
            stock.Qtydes4 = dto.Qtydes4 ?? stock.Qtydes4;
            stock.Qtydes5 = dto.Qtydes5 ?? stock.Qtydes5;
            stock.Serialtrack = dto.Serialtrack ?? stock.Serialtrack;
            stock.Serialmin = dto.Serialmin ?? stock.Serialmin;
            stock.Serialmax = dto.Serialmax ?? stock.Serialmax;
            stock.Opcomment = dto.Opcomment ?? stock.Opcomment;
            stock.Question1 = dto.Question1 ?? stock.Question1;
            stock.Question2 = dto.Question2 ?? stock.Question2;
            stock.Question3 = dto.Question3 ?? stock.Question3;
            stock.Avgcost = dto.Avgcost ?? stock.Avgcost;
            stock.Maxdisc = dto.Maxdisc ?? stock.Maxdisc;
            stock.Loypoints = dto.Loypoints ?? stock.Loypoints;
            stock.Custpts = dto.Custpts ?? stock.Custpts;
            stock.Photo = dto.Photo ?? stock.Photo;
            stock.Loyalty = dto.Loyalty ?? stock.Loyalty;
            stock.Casecost = dto.Casecost ?? stock.Casecost;
            stock.Saleslabel = dto.Saleslabel ?? stock.Saleslabel;
            stock.Labelprn = dto.Labelprn ?? stock.Labelprn;
            stock.Nweight = dto.Nweight ?? stock.Nweight;
            stock.Lweighable = dto.Lweighable ?? stock.Lweighable;
            stock.Groupid = dto.Groupid ?? stock.Groupid;
            stock.Masterplu = dto.Masterplu ?? stock.Masterplu;
            stock.Recipe = dto.Recipe ?? stock.Recipe;
            stock.Nwsfcolour = dto.Nwsfcolour ?? stock.Nwsfcolour;
            stock.Nwsbcolour = dto.Nwsbcolour ?? stock.Nwsbcolour;
            stock.Nontaxable = dto.Nontaxable ?? stock.Nontaxable;
            stock.Noreturn = dto.Noreturn ?? stock.Noreturn;
            stock.Expiry = dto.Expiry ?? stock.Expiry;
            // The same null-means-keep rule holds for dates. An existing import date cannot be
            // removed through this method.
            stock.Importdate = dto.Importdate ?? stock.Importdate;

            stock.Varitem = dto.Varitem ?? stock.Varitem;

            // The entity is tracked from FindAsync, so Entity Framework writes only the properties
            // whose values changed. If nothing changed, no UPDATE is sent, yet the method still
            // returns true.
            await _context.SaveChangesAsync();
            return true;
        }

        /// <summary>
        /// Takes two round trips: FindAsync loads the row, and SaveChangesAsync deletes it. An
        /// unknown id returns false without touching the database further.
        /// </summary>
        public async Task<bool> DeleteStockAsync(long id)
        {
            var stock = await _context.Stocks.FindAsync(id);
            if (stock == null) return false;

            _context.Stocks.Remove(stock);
            await _context.SaveChangesAsync();
            return true;
        }

        /// <summary>
        /// Returns one page of a branch's products with department names and location quantities.
        /// The total, the page rows and the location rows come from three separate queries. If
        /// stock changes between the queries, the count and the page may disagree.
        /// </summary>
        public async Task<PagedResult<ProductListDto>> GetProductsWithQtyAsync(string branchcode, ProductQuery q, PagingParams paging)
        {
            // Base queryable by branch
            var query =
     from s in _context.Stocks.AsNoTracking()
     where s.Branchcode == branchcode
     join d in _context.Departments on s.Dept
         equals d.Id into d_join
     from dept in d_join.DefaultIfEmpty()
     select new
     {
         // This is a left join through DefaultIfEmpty. A stock item whose Dept matches no
         // department still appears, with Deptname set to "". EffectivePLU, not Plu, is the key
         // used later to match location rows.
         Stock = s,
         Deptname = dept != null ? dept.Deptname : "",
         EffectivePLU = s.EffectivePLU
     };

            // Counts every branch row that matches, not just the current page. The count ignores
            // paging, so TotalCount stays the same on every page.
            var totalCount = await query.CountAsync();

            // PageNumber is 1-based. For example, PageNumber 3 with PageSize 20 skips 40 rows and takes rows
            // 41 to 60. No ordering is applied, so the rows on each page depend on the order the
            // database returns them in.
            var pageRows = await query
                .Skip((paging.PageNumber - 1) * paging.PageSize)
                .Take(paging.PageSize)
                .ToListAsync();

            // Extract plus for batch join
            var pluList = pageRows.Select(x => x.EffectivePLU).ToList();

            // Plu, Quantity and Location are read for every location row of the branch. The PLU
            // filter is applied in memory afterwards, so this step's cost grows with the branch's
            // rows, not with the page size.
            var locData = (await _context.Stocklocations
                .Where(s => s.Branchcode == branchcode)
                .Select(s => new { s.Plu, s.Quantity, Location = s.Loccode })
                .ToListAsync())
                .Where(x => pluList.Contains(x.Plu))
                .ToList();

            // Compute items for the page
            List<ProductListDto> items = pageRows
                .Select(x =>
                {
                    // Only the first location row for the PLU is used; quantities across several
                    // locations are not added up. For example, rows (A1, 5, SHOP) and (A1, 3,
                    // STORE) show Qty 5 and Location SHOP when SHOP comes first. With no location
                    // row, the result is Qty 0 and Location "". The lookup is a linear scan of
                    // locData for each page row.
                    var loc = locData.FirstOrDefault(l => l.Plu == x.EffectivePLU);
                    // The DTO's Plu is Stock.Plu, while the quantity and location were matched on
                    // EffectivePLU. Where the two differ, the PLU shown is not the code the
                    // quantity was found under.
                    return new ProductListDto
                    {
                        Id = x.Stock.Id,
                        Branchcode = x.Stock.Branchcode,
                        Plu = x.Stock.Plu,
                        Description = x.Stock.Desc,
                        Deptname = x.Deptname,
                        Cost = x.Stock.Cost,
                        Price1 = x.Stock.Price1,
                        Price2 = x.Stock.Price2,
                        Price3 = x.Stock.Price3,
                        StockQty = x.Stock.StockQty,

                        Qty = loc != null ? loc.Quantity : 0,
                        Location = loc != null ? loc.Location : ""
                    };
                })
                .ToList();

            // PageNumber and PageSize are echoed back unchanged from the request.
            return new PagedResult<ProductListDto>
            {
                Items = items,
                TotalCount = totalCount,
                PageNumber = paging.PageNumber,
                PageSize = paging.PageSize
            };
        }

    }
}
