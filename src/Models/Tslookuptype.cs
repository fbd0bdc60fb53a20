/*
 * Lookup type row keyed by SLtypeId; Tslookupvalue carries a matching nullable SLtypeId column.
 */
namespace LanroNia.Models;

public partial class Tslookuptype
{
    public int SLtypeId { get; set; }

    public string? SLtype { get; set; }

    public int? SLmainType { get; set; }

    public string? SLxtype { get; set; }

    public bool? SLtactive { get; set; }

    public int? SLtnextSubSeq { get; set; }
}
