/*
 * Generic wrapper for one page of results: the items, the total count, the page number and size,
 * and a Category string that defaults to empty.
 */
using System.Collections.Generic;

namespace LanroNia.Services.ProductService.Dto
{
    public class PagedResult<T>
    {
        public List<T> Items { get; set; }
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string? Category { get; set; } = "";
    }
}
