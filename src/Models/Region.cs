/*
 * Holds one region keyed by Regionid; its name is in Region1, beside manager, telephone and a
 * Transmit flag.
 */
namespace LanroNia.Models;

public partial class Region
{
    public int Regionid { get; set; }

    public string? Region1 { get; set; }

    public string? RegionManager { get; set; }

    public string? ContactTelephone { get; set; }

    public bool? Transmit { get; set; }
}
