/*
 * Item import row; ImportItems matches Id to an existing stock, then copies Upc into Plu and Price
 * into Price1.
 */
namespace LanroNia.Models.DTO_s.Item
{
    public class ImportItemDTO
    {
        public long Id { get; set; }
        public string? Upc { get; set; }
        public string? Branchcode { get; set; }
        public string? Description { get; set; }
        public decimal? Price { get; set; }
    }
}
