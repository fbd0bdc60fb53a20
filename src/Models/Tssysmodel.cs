/*
 * Required string Sid plus two nullable strings, Bid and Vid.
 */
namespace LanroNia.Models;

public partial class Tssysmodel
{
    public string Sid { get; set; } = null!;

    public string? Bid { get; set; }

    public string? Vid { get; set; }
}
