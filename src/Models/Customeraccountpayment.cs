/*
 * Plain data holder for one payment against a customer account, keyed by Cuid and tied to the
 * customer only by Custcode.
 */
using System;

namespace LanroNia.Models;

public partial class Customeraccountpayment
{
    public long Cuid { get; set; }

    public string? Custcode { get; set; }

    public DateTime Transdate { get; set; }

    public string? Ptype { get; set; }

    public string? Tendertype { get; set; }

    public Guid Transuniqueid { get; set; }

    /// <summary>
    /// Non-nullable, so an unassigned payment reads as zero rather than null.
    /// </summary>
    public decimal Amountpaid { get; set; }

    public string? Operatorid { get; set; }

    public string? Comment { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }
}
