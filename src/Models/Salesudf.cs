/*
 * Holds ten optional text values Udf01 to Udf10 for one Plu under the required Ctransref guid.
 */
using System;

namespace LanroNia.Models;

public partial class Salesudf
{
    public long Id { get; set; }

    /// <summary>
    /// Non-nullable here, while Sale.Ctransref, of the same type, is nullable.
    /// </summary>
    public Guid Ctransref { get; set; }

    public string Plu { get; set; } = null!;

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
