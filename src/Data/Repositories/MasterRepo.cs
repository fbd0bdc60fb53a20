/*
 * Each import looks up an existing row by key or code, creates and tracks a new one when none is
 * found, overwrites the imported fields, and returns for each row its key, its code and whether it
 * was created; the results are built only after the single save.
 */
using LanroNia.Models;
using LanroNia.Models.DTO_s.ImportTables;
using LanroNia.Models.DTO_s.Item;
using LanroNia.Models.DTO_s.Supplier;

namespace LanroNia.Data.Repositories
{
    /// <summary>
    /// Imports master data (items, suppliers, end-of-day currencies) and reads terminals through
    /// the MayneposJcContext; each import is saved once, after all its rows.
    /// </summary>
    public class MasterRepo : IMasterRepo
    {
        private readonly MayneposJcContext _context;
        public MasterRepo(MayneposJcContext context)
        {
            _context = context;
        }

        public void ProcessEODCurrenciesInsert(List<TsEodcurrency> currencies)
        {
            _context.TsEodcurrencies.AddRange(currencies);
            _context.SaveChanges();
        }

        public int TerminalCount(string RealP)
        {
            return _context.Terminals.Count(t => t.Branch == RealP);
        }

        public List<ImportResultDto> ImportItems(List<ImportItemDTO> items)
        {
            var stocks = new List<(Stock Stock, bool IsNew)>();
            foreach (var item in items)
            {
                // Id is used only to find an existing stock; it is never copied onto a new one.
                var stock = _context.Stocks.FirstOrDefault(s => s.Id == item.Id);
                var isNew = stock == null;
                if (stock == null)
                {
                    stock = new Stock { Dept = "", Suppcode = "", Vatcode = "", Saleslabel = "", Masterplu = "" };
                    _context.Stocks.Add(stock);
                }

                // The ! only silences the compiler; a null Branchcode or Upc is still assigned.
                stock.Branchcode = item.Branchcode!;
                stock.Plu = item.Upc!;
                stock.Desc = item.Description;
                stock.Price1 = item.Price;
                stocks.Add((stock, isNew));
            }

            // If this save throws, nothing from the batch is written and no results are returned.
            _context.SaveChanges();
            return stocks.Select(x => new ImportResultDto { Id = x.Stock.Id, Code = x.Stock.Plu, IsNew = x.IsNew }).ToList();
        }

        public List<ImportResultDto> ImportSupplier(List<ImportSupplierDTO> suppliers, bool updateProducts)
        {
            var imported = new List<(Supplier Supplier, bool IsNew)>();
            foreach (var dto in suppliers)
            {
                // Local is searched first so that a code repeated in one batch reuses the supplier
                // added for its first row: rows A, A give one supplier, reported with IsNew true
                // and then false; the database query alone would not see the unsaved add.
                var supplier = _context.Suppliers.Local.FirstOrDefault(s => s.Suppcode == dto.Suppcode)
                    ?? _context.Suppliers.FirstOrDefault(s => s.Suppcode == dto.Suppcode);
                var isNew = supplier == null;
                if (supplier == null)
                {
                    supplier = new Supplier { Suppcode = dto.Suppcode! };
                    _context.Suppliers.Add(supplier);
                }

                supplier.Suppname = dto.Suppname;
                if (updateProducts && !string.IsNullOrEmpty(dto.Plu))
                {
                    // Every stock with this PLU gets Supp set to the row's code; ToList loads them
                    // all before the loop changes them.
                    foreach (var stock in _context.Stocks.Where(s => s.Plu == dto.Plu).ToList())
                    {
                        stock.Supp = dto.Suppcode;
                    }
                }
                imported.Add((supplier, isNew));
            }

            _context.SaveChanges();
            // Cuid is read after the save, so any key the database generates for a new supplier is
            // already filled in.
            return imported.Select(x => new ImportResultDto { Id = x.Supplier.Cuid, Code = x.Supplier.Suppcode, IsNew = x.IsNew }).ToList();
        }
    }
}
