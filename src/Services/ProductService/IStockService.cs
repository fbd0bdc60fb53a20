/*
 * Declares stock lookups and changes. It mixes synchronous and async branch-scoped queries, async
 * create, read, update and delete keyed by a long id, and a filtered, paged product listing with
 * quantities.
 */
using Microsoft.AspNetCore.Mvc;
using LanroNia.Models;
using LanroNia.Services.ProductService.Dto;

namespace LanroNia.Services.ProductService
{
    public interface IStockService
    {
        public IEnumerable<Stock> GetAllProducts(string branchcode);
        /// <summary>
        /// Finds a Stock by stock code within a branch and passes the two flags through to the
        /// implementation. Unlike GetStock below, the return type is not nullable.
        /// </summary>
        public Task<Stock> GetProductByStockCode(string stockcode, string branchcode,bool usealtplu,bool defloc);
        public Task<Stock> InsertStockAsync(Stock dto);
        /// <summary>
        /// No separate id is taken, so the Stock passed in must identify the row. The bool reports
        /// the outcome.
        /// </summary>
        public Task<bool> UpdateStockAsync([FromBody] Stock dto);
        public Task<bool> DeleteStockAsync(long id);

        public Task<IEnumerable<Stock>> GetAllStocksAsync();
        public Task<Stock?> GetStockByIdAsync(long id);
        public Task<Stock?> GetStock(string stockcode,string branchcode);


        /// <summary>
        /// Returns one page of ProductListDto rows for a branch, filtered by ProductQuery and
        /// sliced by PagingParams.
        /// </summary>
        Task<PagedResult<ProductListDto>> GetProductsWithQtyAsync(
                                                    string branchcode,
                                                    ProductQuery q,
                                                    PagingParams paging);
    }
}
