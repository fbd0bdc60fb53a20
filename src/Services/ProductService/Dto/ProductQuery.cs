/*
 * Carries an optional search text and an optional department filter; either may be null.
 */
namespace LanroNia.Services.ProductService.Dto
{
    public class ProductQuery
    {
        public string? Search { get; set; }
        public string? Dept { get; set; }
    }
}
