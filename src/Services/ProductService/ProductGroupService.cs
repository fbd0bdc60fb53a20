/*
 * Offers create, read, update and delete operations for product groups on the application context,
 * saving each change immediately. Update and delete first look the group up by key, and they
 * report false rather than throwing when no row matches.
 */
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Services.ProductService
{
    public class ProductGroupService
    {
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;
        public ProductGroupService(ApplicationDbContext context, TenantDbContext tenantcontext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        public async Task<IEnumerable<Prodgroup>> GetAllAsync()
        {
            return await _context.ProdGroups.ToListAsync();
        }

        public async Task<Prodgroup?> GetByIdAsync(int id)
        {
            // FindAsync returns the tracked entity if the context already holds one with this key,
            // otherwise it queries the database; it yields null when no group has the id.
            return await _context.ProdGroups.FindAsync(id);
        }
        public async Task<Prodgroup> InsertAsync(Prodgroup dto)
        {
            // Only the code and description are copied from the dto, so any key or other field it
            // carries is ignored.
            var prodGroup = new Prodgroup
            {
                Groupcode = dto.Groupcode,
                Groupdesc = dto.Groupdesc,
            };

            _context.ProdGroups.Add(prodGroup);
            await _context.SaveChangesAsync();

            return prodGroup;
        }

        public async Task<bool> UpdateAsync(int id, Prodgroup dto)
        {
            var prodGroup = await _context.ProdGroups.FindAsync(id);
            if (prodGroup == null) 
                return false;

            // A null field in the dto keeps the stored value: a dto with Groupcode "G2" and a null
            // Groupdesc changes only the code.
            prodGroup.Groupcode = dto.Groupcode ?? prodGroup.Groupcode;
            prodGroup.Groupdesc = dto.Groupdesc ?? prodGroup.Groupdesc;
            await _context.SaveChangesAsync();

            return true;
        }

        public async Task<bool> DeleteAsync(int id)
        {
            var prodGroup = await _context.ProdGroups.FindAsync(id);
            if (prodGroup == null)
                return false;

            _context.ProdGroups.Remove(prodGroup);
            await _context.SaveChangesAsync();

            return true;
        }

    }
}
