using LanroNia.Models;

namespace LanroNia.Respository
{
    public interface IDepartmentRepository
    {
        public Task<IEnumerable<Department>> GetDeparments();
        public Task<Department> GetDepartment(int id);
        public Task<Department> InsertDepartmentAsync(Stock stock);
        public Task UpdateDepartment(int id, Stock stock);
        public Task DeleteDepartment(int id);
    }
}
