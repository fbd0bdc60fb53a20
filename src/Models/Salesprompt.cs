/*
 * Ties one required prompt text to a Plu, with an Enabled flag.
 */
namespace LanroNia.Models;

public partial class Salesprompt
{
    public long Id { get; set; }

    public string Plu { get; set; } = null!;

    public string Prompt { get; set; } = null!;

    /// <summary>
    /// Udf01 to Udf10 are ten bool? flags whose names match the ten string fields on Salesudf.
    /// </summary>
    public bool? Udf01 { get; set; }

    public bool? Udf02 { get; set; }

    public bool? Udf03 { get; set; }

    public bool? Udf04 { get; set; }

    public bool? Udf05 { get; set; }

    public bool? Udf06 { get; set; }

    public bool? Udf07 { get; set; }

    public bool? Udf08 { get; set; }

    public bool? Udf09 { get; set; }

    public bool? Udf10 { get; set; }

    public bool? Enabled { get; set; }
}
