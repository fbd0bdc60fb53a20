/*
 * Pairs an int Id with an optional group code and description.
 */
namespace LanroNia.Models;

public partial class Prodgroup
{
    public int Id { get; set; }

    public string? Groupcode { get; set; }

    public string? Groupdesc { get; set; }
}
