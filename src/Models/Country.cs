/*
 * Holds an int key, a Code, a Country1 string and an optional active flag.
 */
namespace LanroNia.Models;

public class Country
{
    public int Cuid { get; set; }

    public string? Code { get; set; }

    public string? Country1 { get; set; }

    public bool? Active { get; set; }
}
