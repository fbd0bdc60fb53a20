/*
 * Synchronously returns Department records, and its signature takes no filter or paging arguments.
 */
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{
    public interface IDepartmentService
    {
        public IEnumerable<Department> GetDepartments();
    }
}
