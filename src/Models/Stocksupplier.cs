/*
 * Links one Plu to one supplier code, with a byte Preforder, case quantity and cost, unit cost,
 * margin and active flag.
 */
namespace LanroNia.Models;

public partial class Stocksupplier
{
    public long Cuid { get; set; }

    public string Plu { get; set; } = null!;

    public string Suppcode { get; set; } = null!;

    public byte Preforder { get; set; }

    public decimal? Caseqty { get; set; }

    public decimal? Casecost { get; set; }

    public decimal? Unitcost { get; set; }

    public decimal? Margin { get; set; }

    public bool? Active { get; set; }
}
