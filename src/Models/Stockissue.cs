/*
 * Records one stock movement from Plu at Loccode and Bin, with optional Loccode2 and Bin2, and a
 * required Pluto with its own Quantityto, so source and target codes and quantities are held
 * separately.
 */
using System;

namespace LanroNia.Models;

public partial class Stockissue
{
    public long Id { get; set; }

    public string Branch { get; set; } = null!;

    public DateTime? IssueDate { get; set; }

    public string? Plu { get; set; }

    public string Loccode { get; set; } = null!;

    public string Bin { get; set; } = null!;

    public string Issueunit { get; set; } = null!;

    public decimal? Quantity { get; set; }

    public string Issuedby { get; set; } = null!;

    public string? Additionalinfo { get; set; }

    public string? Loccode2 { get; set; }

    public string? Bin2 { get; set; }

    public string Pluto { get; set; } = null!;

    public decimal? Quantityto { get; set; }
}
