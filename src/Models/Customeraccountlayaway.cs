/*
 * Plain data holder for an account layaway row keyed by Cuid. Unlike Customeraccount, Transdate
 * and Transno are non-nullable, so they always hold a value, even when never assigned.
 */
using System;

namespace LanroNia.Models;

public partial class Customeraccountlayaway
{
    public long Cuid { get; set; }

    public string? Custcode { get; set; }

    public string? Branchcode { get; set; }

    public string? Operatorid { get; set; }

    public DateTime Transdate { get; set; }

    public long Transno { get; set; }

    public decimal? Transamount { get; set; }

    public decimal? Amountpaid { get; set; }

    public decimal? Accbalance { get; set; }

    public string? Comment { get; set; }
}
