/*
 * Plain data holder for one customer deposit keyed by Cuid, where Ctransref is required and
 * Transuniqueid is optional.
 */
using System;

namespace LanroNia.Models;

public partial class Customerdeposit
{
    public long Cuid { get; set; }

    public DateTime Invdate { get; set; }

    public string? Custcode { get; set; }

    public Guid Ctransref { get; set; }

    public decimal Amount { get; set; }

    public decimal Invamount { get; set; }

    /// <summary>
    /// Declared non-null but initialised with null!, so Status must be set before it is read or
    /// stored.
    /// </summary>
    public string Status { get; set; } = null!;

    public Guid? Transuniqueid { get; set; }

    public DateTime? Lastupdated { get; set; }
}
