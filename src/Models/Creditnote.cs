/*
 * Header record for a credit note: a long key, a non-nullable decimal number, required branch and
 * customer codes set with null!, a Guid Ctransref, and optional order number, date, three
 * comments, operator and status.
 */
using System;

namespace LanroNia.Models;

public class Creditnote
{
    public long Cuid { get; set; }

    public decimal Creditnotenum { get; set; }

    public decimal? Ordnum { get; set; }

    public string Branchcode { get; set; } = null!;

    public DateTime? Ddate { get; set; }

    public string Custcode { get; set; } = null!;

    public Guid Ctransref { get; set; }

    public string? Comment1 { get; set; }

    public string? Comment2 { get; set; }

    public string? Comment3 { get; set; }

    public string? Operatorid { get; set; }

    public string? Status { get; set; }
}
