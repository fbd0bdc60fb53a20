/*
 * Declares async create, read, update and delete operations for stock location master records
 * keyed by a long id. Update takes the whole model and may return null, and delete reports success
 * as a bool.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{

    public interface IStocklocationmasterService
    {
        Task<IEnumerable<Stocklocationmaster>> GetAllAsync();
        Task<Stocklocationmaster?> GetByIdAsync(long id);
        Task<Stocklocationmaster> CreateAsync(Stocklocationmaster model);
        Task<Stocklocationmaster?> UpdateAsync(Stocklocationmaster model);
        Task<bool> DeleteAsync(long id);
    }

}
