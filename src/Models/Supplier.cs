/*
 * Supplier row; MasterRepo finds it by Suppcode and reports Cuid as its key.
 */
namespace LanroNia.Models;

public partial class Supplier
{
    public long Cuid { get; set; }

    public string? Suppcode { get; set; }

    public string? Suppname { get; set; }

    public int? Idsupplier { get; set; }
}
