/*
 * Pairs a Plu string, empty rather than null by default, with a decimal quantity.
 */
namespace LanroNia.Services.ProductService.Dto
{
    public class PluQtyDto
    {
        public string Plu { get; set; } = string.Empty;
        public decimal Qty { get; set; }
      
    }
}
