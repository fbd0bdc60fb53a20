/*
 * Entity Framework Core repository for the Stocks set. Every method works through the injected
 * ApplicationDbContext, and each write calls SaveChangesAsync itself, so every insert, update or
 * delete is committed on its own. Lookups use FindAsync, with the int id widened to long first.
 * Update and delete simply return when no row matches, so the caller gets no signal that nothing
 * changed.
 */
using LanroNia.Data;
using LanroNia.Models;
using Microsoft.EntityFrameworkCore;


namespace LanroNia.Respository
{
    public class StockRepository : IStockRpository
    {
        /// <summary>
        /// Shared by all methods. FindAsync returns entities this context already tracks before
        /// querying, so reads and writes made on one instance see each other's tracked state.
        /// </summary>
        private readonly ApplicationDbContext _context;
        public StockRepository(ApplicationDbContext context)
        {
            _context = context;
        }
        //insert stock
        public async Task<Stock> InsertStockAsync(Stock dto)
        {
            // Convert DTO → Entity
            var stock = new Stock
            {
                Branchcode = dto.Branchcode,
                Plu = dto.Plu,
                Desc = dto.Desc,
                Dept = dto.Dept,
                Supp = dto.Supp,
                Suppcode = dto.Suppcode,
                Cost = dto.Cost,
                Vatcode = dto.Vatcode,
                Vatrate = dto.Vatrate,
                Qty1 = dto.Qty1,
                Price1 = dto.Price1,
                Qty2 = dto.Qty2,
                Price2 = dto.Price2,
                Qty3 = dto.Qty3,
                Price3 = dto.Price3,
                StockQty = dto.StockQty,
                Caseqty = dto.Caseqty,
                Min = dto.Min,
                Max = dto.Max,
                Mixmatch = dto.Mixmatch,
                Pshift1 = dto.Pshift1,
                Pshift2 = dto.Pshift2,
                Pshift3 = dto.Pshift3,
                Kitchen = dto.Kitchen,
                Comment1 = dto.Comment1,
                Comment2 = dto.Comment2,
                Comment3 = dto.Comment3,
                Location = dto.Location,
                Condiment1 = dto.Condiment1,
                Condiment2 = dto.Condiment2,
                Condiment3 = dto.Condiment3,
                Condiment4 = dto.Condiment4,
                Condiment5 = dto.Condiment5,
                Qtydes1 = dto.Qtydes1,
                Qtydes2 = dto.Qtydes2,
                Qtydes3 = dto.Qtydes3,
                Qtydes4 = dto.Qtydes4,
                Qtydes5 = dto.Qtydes5,
                Serialtrack = dto.Serialtrack,
                Serialmin = dto.Serialmin,
                Serialmax = dto.Serialmax,
                Opcomment = dto.Opcomment,
                Question1 = dto.Question1,
                Question2 = dto.Question2,
                Question3 = dto.Question3,
                Avgcost = dto.Avgcost,
                Maxdisc = dto.Maxdisc,
                Loypoints = dto.Loypoints,
                Custpts = dto.Custpts,
                Photo = dto.Photo,
                Loyalty = dto.Loyalty,
                Casecost = dto.Casecost,
                Saleslabel = dto.Saleslabel,
                Labelprn = dto.Labelprn,
                Nweight = dto.Nweight,
                Lweighable = dto.Lweighable,
                Groupid = dto.Groupid,
                Masterplu = dto.Masterplu,
                Recipe = dto.Recipe,
                Nwsfcolour = dto.Nwsfcolour,
                Nwsbcolour = dto.Nwsbcolour,
                Nontaxable = dto.Nontaxable,
                Noreturn = dto.Noreturn,
                Expiry = dto.Expiry,
                Importdate = dto.Importdate,
                Varitem = dto.Varitem
            };

            // The new Stock is built field by field from dto and leaves out Id, so the entity
            // keeps its default key. Any Stock property not named in the initializer also stays at
            // its default before Add marks the entity as Added.
            _context.Stocks.Add(stock);
            // After saving, stock carries any values the store generated on insert, which is why
            // stock rather than dto is returned.
            await _context.SaveChangesAsync();

            return stock;
        }

        //insert stock end

        public async Task<IEnumerable<Stock>> GetStocks()
        {
            // Loads the whole table into memory with no filter or paging; an empty table gives an
            // empty list.
            return await _context.Stocks.ToListAsync();
        }

        public async Task<Stock> GetStock(int id)
        {
            // The int id is cast to long before lookup. When no row matches, FindAsync yields
            // null, and that null is passed straight to the caller.
            return await _context.Stocks.FindAsync((long)id);
        }

        public async Task UpdateStock(int id, Stock dto)
        {
            var stock = await _context.Stocks.FindAsync((long)id);
            if (stock == null) return;

            // Copying the stored key onto dto keeps SetValues from trying to change the tracked
            // entity's primary key, which EF Core rejects. As a side effect, the caller's dto
            // object is modified.
            dto.Id = stock.Id;
            // SetValues copies every dto property whose name matches a Stock property, nulls
            // included, so a value left unset on dto overwrites the stored one. Only values that
            // actually differ are marked modified for the update.
            _context.Entry(stock).CurrentValues.SetValues(dto);
            await _context.SaveChangesAsync();
        }

        public async Task DeleteStock(int id)
        {
            var stock = await _context.Stocks.FindAsync((long)id);
            if (stock == null) return;

            // Remove only marks the entity as Deleted; the DELETE is sent by the SaveChangesAsync
            // that follows.
            _context.Stocks.Remove(stock);
            await _context.SaveChangesAsync();
        }
    }
}
