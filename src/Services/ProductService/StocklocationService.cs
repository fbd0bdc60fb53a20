/*
 * Reads and writes stock location rows through the application database context, keyed by Gincuid.
 * Each write method saves at once with a single SaveChangesAsync call. Lookups by key that match
 * nothing return null or false instead of throwing.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.Extensions.Options;

namespace LanroNia.Services.ProductService
{
    public class StocklocationService : IStocklocationService
    {
        private readonly ApplicationDbContext _context;
        private readonly TenantDbContext _tenantContext;
        private readonly IConfiguration _configuration;
        private readonly IServiceProvider _serviceProvider;

        public StocklocationService(ApplicationDbContext context
            , TenantDbContext tenantcontext
            , IConfiguration configuration
            , IServiceProvider serviceProvider)
        {
            _context = context;
            _tenantContext = tenantcontext;
            _configuration = configuration;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Loads the whole table into a list sorted by Plu; an empty table yields an empty list.
        /// </summary>
        public async Task<IEnumerable<Stocklocation>> GetAllAsync()
        {
            return await _context.Stocklocations
                .OrderBy(x => x.Plu)
                .ToListAsync();
        }

        public async Task<Stocklocation?> GetByIdAsync(long gincuid)
        {
            return await _context.Stocklocations
                .FirstOrDefaultAsync(x => x.Gincuid == gincuid);
        }

        /// <summary>
        /// Returns the same instance it was given; after saving, EF sets any store-generated key
        /// values on it.
        /// </summary>
        public async Task<Stocklocation> CreateAsync(Stocklocation model)
        {
            _context.Stocklocations.Add(model);
            await _context.SaveChangesAsync();
            return model;
        }

        public async Task<Stocklocation?> UpdateAsync(Stocklocation model)
        {
            var existing = await _context.Stocklocations
                .FirstOrDefaultAsync(x => x.Gincuid == model.Gincuid);

            if (existing == null)
            {
                // A missing key means nothing is saved and the caller gets null.
                return null;
            }

            // Copies the incoming model's scalar values onto the tracked row, so EF marks only
            // properties whose values differ as modified.
            _context.Entry(existing).CurrentValues.SetValues(model);
            await _context.SaveChangesAsync();
            return existing;
        }

        public async Task<bool> DeleteAsync(long gincuid)
        {
            var existing = await _context.Stocklocations
                .FirstOrDefaultAsync(x => x.Gincuid == gincuid);

            if (existing == null)
            {
                return false;
            }

            // Removal needs the tracked row loaded above, so each delete costs one query first.
            _context.Stocklocations.Remove(existing);
            await _context.SaveChangesAsync();
            return true;
        }
    }
}
