/*
 * Product row whose Quantity and Price are non-nullable decimals defaulting to 0, alongside
 * nullable Plu, description, category and branch code.
 */
namespace LanroNia.Services.ProductService.Dto
{
    public class ProductWithQtyDto
    {
        public long Id { get; set; }
        public string? Plu { get; set; }
        public string? Description { get; set; }
        public string? Category { get; set; }
        public string? Branchcode { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
