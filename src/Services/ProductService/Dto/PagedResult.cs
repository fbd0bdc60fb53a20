using System.Collections.Generic;

namespace LanroNia.Services.ProductService.Dto
{
    /// <summary>
    /// ProductListDto here is a generic type parameter that shadows the class of the same name, so
    /// Items can hold any type.
    /// </summary>
    public class PagedResult<ProductListDto>
    {
        /// <summary>
        /// Items has no initialiser, so it stays null until assigned.
        /// </summary>
        public List<ProductListDto> Items { get; set; }
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// Category starts as an empty string although its type allows null.
        /// </summary>
        public string? Category { get; set; } = "";
    }
}
