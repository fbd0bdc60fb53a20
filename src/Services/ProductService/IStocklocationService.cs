/*
 * Declares async create, read, update and delete operations for stock locations keyed by a long
 * gincuid. Lookup and update may return null, update takes only the model, and delete reports
 * success as a bool.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{
    public interface IStocklocationService
    {
        Task<IEnumerable<Stocklocation>> GetAllAsync();
        Task<Stocklocation?> GetByIdAsync(long gincuid);
        Task<Stocklocation> CreateAsync(Stocklocation model);
        Task<Stocklocation?> UpdateAsync(Stocklocation model);
        Task<bool> DeleteAsync(long gincuid);
    }
}
