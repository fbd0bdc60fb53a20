/*
 * Contract for the master-data repository: insert end-of-day currencies, count a branch's
 * terminals, and import items or suppliers, each import returning one result per input row.
 */
using LanroNia.Models;
using LanroNia.Models.DTO_s.ImportTables;
using LanroNia.Models.DTO_s.Item;
using LanroNia.Models.DTO_s.Supplier;

namespace LanroNia.Data.Repositories
{
    public interface IMasterRepo
    {
        public void ProcessEODCurrenciesInsert(List<TsEodcurrency> currencies);
        public int TerminalCount(string RealP);
        public List<ImportResultDto> ImportItems(List<ImportItemDTO> items);
        public List<ImportResultDto> ImportSupplier(List<ImportSupplierDTO> suppliers, bool updateProducts);
    }
}
