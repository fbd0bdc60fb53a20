/*
 * Holds one currency: a long Cuid, code, description and active flag.
 */
namespace LanroNia.Models;

public partial class Salcurrency
{
    public long Cuid { get; set; }

    public string? Curcode { get; set; }

    public string? Currencydesc { get; set; }

    public bool? Active { get; set; }
}
