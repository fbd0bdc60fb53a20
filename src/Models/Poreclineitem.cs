/*
 * Holds one received line with three required long keys, Ponumber, Polineid and Porecid, plus
 * quantity, cost, batch, a stock-update flag, location and bin.
 */
namespace LanroNia.Models;

public partial class Poreclineitem
{
    public long Cuid { get; set; }

    public long Ponumber { get; set; }

    public long Polineid { get; set; }

    public long Porecid { get; set; }

    public string? Plu { get; set; }

    public decimal? Qtyreceived { get; set; }

    public string? Caseunit { get; set; }

    public decimal? Unitcost { get; set; }

    /// <summary>
    /// Declared without ? and with no initializer, so a new instance holds null here until
    /// assigned.
    /// </summary>
    public string Batchref { get; set; }

    public string? Comment { get; set; }

    public bool? Stockupdate { get; set; }

    public string? Loccode { get; set; }

    public string? Bin { get; set; }
}
