/*
 * Paging input that defaults to page 1 with 20 items; no lower or upper bound is enforced here.
 */
namespace LanroNia.Services.ProductService.Dto
{
    public class PagingParams
    {
        public int PageNumber { get; set; } = 1;
        public int PageSize { get; set; } = 20;
    }
}
