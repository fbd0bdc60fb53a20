/*
 * Declares async repository operations for Department records keyed by a string id: list all,
 * fetch one, insert returning a Department, update and delete.
 */
using LanroNia.Models;

namespace LanroNia.Respository
{
    public interface IDepartmentRepository
    {
        public Task<IEnumerable<Department>> GetDeparments();
        public Task<Department> GetDepartment(string id);
        public Task<Department> InsertDepartmentAsync(Department department);
        public Task UpdateDepartment(string id, Department department);
        public Task DeleteDepartment(string id);
    }
}
