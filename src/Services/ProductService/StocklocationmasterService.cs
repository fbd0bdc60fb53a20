/*
 * Reads and writes stock location rows through the application database context. Create, update
 * and delete each save at once, so callers need no separate commit step. Lookups by an id with no
 * matching row return null or false.
 */
using Microsoft.EntityFrameworkCore;
using LanroNia.Data;
using LanroNia.Models;

namespace LanroNia.Services.ProductService
{
    public class StocklocationmasterService : IStocklocationmasterService
    {
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;
        public StocklocationmasterService(ApplicationDbContext context, TenantDbContext tenantcontext, IConfiguration configuration, IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        public async Task<IEnumerable<Stocklocationmaster>> GetAllAsync()
        {
            // Rows are sorted by branch, then by location code within each branch, so the listing
            // order stays the same between calls.
            return await _context.Stocklocationmasters.OrderBy(x => x.Branch).ThenBy(x => x.Loccode).ToListAsync();
        }

        public async Task<Stocklocationmaster?> GetByIdAsync(long id)
        {
            return await _context.Stocklocationmasters.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<Stocklocationmaster> CreateAsync(Stocklocationmaster model)
        {
            _context.Stocklocationmasters.Add(model);
            await _context.SaveChangesAsync();
            return model;
        }

        public async Task<Stocklocationmaster?> UpdateAsync(Stocklocationmaster model)
        {
            var existing = await _context.Stocklocationmasters.FirstOrDefaultAsync(x => x.Id == model.Id);
            if (existing == null) return null;

            // SetValues copies the incoming model's scalar values onto the tracked row, so only
            // columns whose values differ are marked modified. The tracked entity, not the
            // argument, is returned.
            _context.Entry(existing).CurrentValues.SetValues(model);
            await _context.SaveChangesAsync();
            return existing;
        }

        public async Task<bool> DeleteAsync(long id)
        {
            // Loading the row first lets a missing id return false instead of failing at save.
            var item = await _context.Stocklocationmasters.FirstOrDefaultAsync(x => x.Id == id);
            if (item == null) return false;

            _context.Stocklocationmasters.Remove(item);
            await _context.SaveChangesAsync();
            return true;
        }
    }
}
