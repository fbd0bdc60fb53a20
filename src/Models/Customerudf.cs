/*
 * Plain data holder for up to ten free-text values per customer, found by Custuniqueid. Etludfmap
 * has one matching slot for each numbered Udf property here.
 */
using System;

namespace LanroNia.Models;

public partial class Customerudf
{
    public long Id { get; set; }

    public Guid Custuniqueid { get; set; }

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
