/*
 * Maps an int Id to an SSize string and optional integer height and width.
 */
namespace LanroNia.Models;

public class Buttonsize
{
    public int Id { get; set; }

    public string? SSize { get; set; }

    public int? Buttonh { get; set; }

    public int? Buttonw { get; set; }
}
