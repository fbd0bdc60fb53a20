/*
 * Describes one branch: a required BranchNumber string, initialised with null! so the compiler
 * accepts it without a constructor, plus optional company, four address lines, phone, fax,
 * website, region id and active flag.
 */
namespace LanroNia.Models;

public class Branchinfo
{
    public string BranchNumber { get; set; } = null!;

    public string? Company { get; set; }

    public string? Addressline1 { get; set; }

    public string? Addressline2 { get; set; }

    public string? Addressline3 { get; set; }

    public string? Addressline4 { get; set; }

    public string? Phone { get; set; }

    public string? Fax { get; set; }

    public string? Website { get; set; }

    public int? Regionid { get; set; }

    public bool? Active { get; set; }
}
