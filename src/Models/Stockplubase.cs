/*
 * Pairs a required Masterplu with a required Alternativeplu and an optional price level.
 */
namespace LanroNia.Models;

public partial class Stockplubase
{
    public string Masterplu { get; set; } = null!;

    public string Alternativeplu { get; set; } = null!;

    public int? Pricelevel { get; set; }
}
