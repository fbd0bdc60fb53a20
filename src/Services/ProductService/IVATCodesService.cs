/*
 * Synchronously returns Vatcode records and takes no arguments to narrow the result.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{
    public interface IVATCodesService
    {
        public IEnumerable<Vatcode> GetVATCodes();
    }
}
