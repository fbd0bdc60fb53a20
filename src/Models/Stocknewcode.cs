/*
 * Holds a Plu with a required department, an optional cost and three prices shaped like Stock's
 * Price1 to Price3.
 */
namespace LanroNia.Models;

public partial class Stocknewcode
{
    public long Id { get; set; }

    public string Plu { get; set; } = null!;

    public string Dept { get; set; } = null!;

    public decimal? Cost { get; set; }

    public decimal? Price1 { get; set; }

    public decimal? Price2 { get; set; }

    public decimal? Price3 { get; set; }
}
