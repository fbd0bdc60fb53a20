/*
 * Declares async create, read, update and delete operations for product groups by int id. A lookup
 * may yield null, and update and delete report success as a bool.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{

    public interface IProductGroupService
    {
        Task<IEnumerable<Prodgroup>> GetAllAsync();
        Task<Prodgroup?> GetByIdAsync(int id);
        Task<Prodgroup> InsertAsync(Prodgroup dto);
        Task<bool> UpdateAsync(int id, Prodgroup dto);
        Task<bool> DeleteAsync(int id);
    }
}
