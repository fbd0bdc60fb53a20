/*
 * VAT row: Cuid key, code in Vatcode1 (a member cannot share its class's name) and a nullable
 * rate.
 */
namespace LanroNia.Models;

public partial class Vatcode
{
    public long Cuid { get; set; }

    public string? Vatcode1 { get; set; }

    public decimal? Vatrate { get; set; }
}
