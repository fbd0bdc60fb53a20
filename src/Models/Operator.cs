/*
 * Holds one operator keyed by the required Operatorid, with password, hotcode, title and group
 * ids, and bool? flags that read as null, not false, when unset.
 */
namespace LanroNia.Models;

public partial class Operator
{
    public string Operatorid { get; set; } = null!;

    public string? Password { get; set; }

    public string? Hotcode { get; set; }

    public bool? Active { get; set; }

    public bool? Report { get; set; }

    public bool? Backoffice { get; set; }

    public bool? Training { get; set; }

    public string? Signon { get; set; }

    public string? Ctitle { get; set; }

    public string? Cwsempid { get; set; }

    public string? Cwsgrpid { get; set; }

    public bool? Ltrainee { get; set; }

    public bool? Ldisable { get; set; }
}
