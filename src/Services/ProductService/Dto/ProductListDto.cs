/*
 * Flattened product list row with branch, Plu, description, department name, cost, three prices,
 * stock quantity and location. Qty is a non-nullable decimal defaulting to 0, while StockQty may
 * be null.
 */
namespace LanroNia.Services.ProductService.Dto
{
    public class ProductListDto
    {
        public long Id { get; set; }
        public string? Branchcode { get; set; }
        public string? Plu { get; set; }
        public string? Description { get; set; }
        public string? Deptname { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Price1 { get; set; }
        public decimal? Price2 { get; set; }
        public decimal? Price3 { get; set; }
        public decimal? StockQty { get; set; }
        public decimal Qty { get; set; }
        public string? Location { get; set; }


    }
}
