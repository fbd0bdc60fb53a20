/*
 * Declares async list, fetch, insert, update and delete operations for Stock records, keyed here
 * by an int id.
 */
using LanroNia.Models;

namespace LanroNia.Respository
{
    public interface IStockRpository
    {
        public Task<IEnumerable<Stock>> GetStocks();
        public Task<Stock> GetStock(int id);
        public Task<Stock> InsertStockAsync(Stock stock);
        public Task UpdateStock(int id, Stock stock);
        public Task DeleteStock(int id);
    }
}
