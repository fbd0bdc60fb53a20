/*
 * Describes one receipt line's layout: its number, font name and size, boldness, alignment, text,
 * line type and spacing, all nullable apart from Id.
 */
namespace LanroNia.Models;

public partial class Receiptheadertrailer
{
    public int Id { get; set; }

    public int? Reclineno { get; set; }

    public string? Recfontname { get; set; }

    public int? Recfontsize { get; set; }

    public bool? Recbold { get; set; }

    public string? Recalignment { get; set; }

    public string? RecText { get; set; }

    public int? ReclineType { get; set; }

    public string? ReclineSpace { get; set; }
}
