/*
 * Lookup value row: SLtypeId link, code, description, main type, a parent id held as text,
 * sequence, active flag and SLxtype; CTs is a string here but a byte array in Tsparameter.
 */
namespace LanroNia.Models;

public partial class Tslookupvalue
{
    public int Id { get; set; }

    public int? SLtypeId { get; set; }

    public string? SLvcode { get; set; }

    public string? SLvdescription { get; set; }

    public int? SLvmainType { get; set; }

    public string? SLvparentId { get; set; }

    public int? SLvsequence { get; set; }

    public bool? SLvactive { get; set; }

    public string? SLxtype { get; set; }

    public string? CTs { get; set; }
}
