/*
 * Names one location code within a branch, with an optional description.
 */
namespace LanroNia.Models;

public partial class Stocklocationmaster
{
    public long Id { get; set; }

    public string Branch { get; set; } = null!;

    public string Loccode { get; set; } = null!;

    public string? Location { get; set; }
}
