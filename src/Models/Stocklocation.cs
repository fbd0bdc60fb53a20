/*
 * Holds the quantity and unit cost of one Plu at one branch, location and bin, with a batch number
 * and default-location flag.
 */
namespace LanroNia.Models;

public partial class Stocklocation
{
    public long Gincuid { get; set; }

    public string Plu { get; set; } = null!;

    public string Batchnumber { get; set; }

    public string Branchcode { get; set; } = null!;

    public string Loccode { get; set; } = null!;

    public string Bin { get; set; } = null!;

    public decimal Quantity { get; set; }

    public decimal Unitcost { get; set; }

    public bool? Defloc { get; set; }
}
