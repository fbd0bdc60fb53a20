/*
 * Variable-weight settings tied to Idstockmain: four required strings (set to null! only to
 * satisfy the compiler, so they are null until assigned), two flags, a count, and minimum and
 * maximum weights.
 */
namespace LanroNia.Models;

public partial class Stockvariableweight
{
    public int Idstockmain { get; set; }

    public string Variabletype { get; set; } = null!;

    public string VariableId { get; set; } = null!;

    public string DeptCode { get; set; } = null!;

    public string SubDeptCode { get; set; } = null!;

    public bool TillRequest { get; set; }

    public bool WeightRequired { get; set; }

    public int NumberOfPlus { get; set; }

    public decimal MinWeight { get; set; }

    public decimal MaxWeight { get; set; }
}
