/*
 * Holds one order line: a nullable Ponumber, unlike Poheader's required one, ties it to a header,
 * and Polineno, quantity and cost are all nullable.
 */
namespace LanroNia.Models;

public partial class Polineitem
{
    public long Poitemid { get; set; }

    public int? Polineno { get; set; }

    public long? Ponumber { get; set; }

    public string? Plu { get; set; }

    public string? Itemdescription { get; set; }

    public decimal? Quantityordered { get; set; }

    public string? Unit { get; set; }

    public decimal? Cost { get; set; }

    public string? Status { get; set; }

    public string? Comment { get; set; }
}
