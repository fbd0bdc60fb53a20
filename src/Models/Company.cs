/*
 * Holds a required Company1 string plus Licence, Days and Licdate, all three kept as text rather
 * than numbers or dates.
 */
namespace LanroNia.Models;

public class Company
{
    public string Company1 { get; set; } = null!;

    public string? Licence { get; set; }

    public string? Days { get; set; }

    public string? Licdate { get; set; }
}
