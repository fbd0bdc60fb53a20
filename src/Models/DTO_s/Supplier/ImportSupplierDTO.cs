/*
 * Supplier import row; Suppcode finds or creates a supplier, and Plu can relink stocks.
 */
namespace LanroNia.Models.DTO_s.Supplier
{
    public class ImportSupplierDTO
    {
        public string? Suppcode { get; set; }
        public string? Suppname { get; set; }
        public string? Plu { get; set; }
    }
}
