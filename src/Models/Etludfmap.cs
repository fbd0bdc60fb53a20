namespace LanroNia.Models;

public partial class Etludfmap
{
    /// <summary>
    /// Holds the names for the ten Customerudf slots, matched by the number in each property name.
    /// </summary>
    public long Id { get; set; }

    public string? Udf01 { get; set; }

    public string? Udf02 { get; set; }

    public string? Udf03 { get; set; }

    public string? Udf04 { get; set; }

    public string? Udf05 { get; set; }

    public string? Udf06 { get; set; }

    public string? Udf07 { get; set; }

    public string? Udf08 { get; set; }

    public string? Udf09 { get; set; }

    public string? Udf10 { get; set; }
}
