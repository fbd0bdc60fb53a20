/*
 * Synchronously returns Supplier records and takes no arguments to narrow the result.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{
    public interface ISupplierService
    {
        public IEnumerable<Supplier> GetSuppliers();
    }
}
