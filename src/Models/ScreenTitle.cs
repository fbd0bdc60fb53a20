/*
 * Holds one screen title, with a button count as decimal?, row and column counts, and an active
 * flag.
 */
namespace LanroNia.Models;

public partial class ScreenTitle
{
    public int Id { get; set; }

    public string? Title { get; set; }

    public decimal? Nnobuttons { get; set; }

    public bool? Lactive { get; set; }

    public int? Nrows { get; set; }

    public int? Ncols { get; set; }
}
