/*
 * Holds one payment button: a required Buttonid, an optional decimal Buttonvalue, a description
 * and an active flag.
 */
namespace LanroNia.Models;

public partial class Paymentbutton
{
    public int Cuid { get; set; }

    public string Buttonid { get; set; } = null!;

    public decimal? Buttonvalue { get; set; }

    public string? Buttondesc { get; set; }

    public bool? Active { get; set; }
}
