/*
 * Parameter row keyed by SParameterId: name, value and text, nullable flags for UseText, Numeric,
 * InList and Active, an integer mask, a group number and a byte-array CTs.
 */
namespace LanroNia.Models;

public partial class Tsparameter
{
    public int SParameterId { get; set; }

    public string? SParameter { get; set; }

    public string? SParameterValue { get; set; }

    public string? SParameterText { get; set; }

    public bool? SParameterUseText { get; set; }

    public bool? SParameterNumeric { get; set; }

    public int? SParameterMask { get; set; }

    public bool? SParameterInList { get; set; }

    public bool? SParameterActive { get; set; }

    public int? SParametergroup { get; set; }

    public byte[]? CTs { get; set; }
}
