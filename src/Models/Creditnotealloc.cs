/*
 * Holds two optional Guids, Cntransref and Crtransref, with a credit note number, date,
 * transaction number and amount; every field except the long key is nullable.
 */
using System;

namespace LanroNia.Models;

public class Creditnotealloc
{
    public long Cuid { get; set; }

    public Guid? Cntransref { get; set; }

    public decimal? Creditnotenum { get; set; }

    public Guid? Crtransref { get; set; }

    public DateTime? Ddate { get; set; }

    public decimal? Transno { get; set; }

    public decimal? Amount { get; set; }
}
