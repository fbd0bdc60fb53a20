/*
 * Plain data holder for one customer account ledger row, linked to a customer only through the
 * Custcode string. Customeraccountrev repeats these columns, adds Comment and Operatorid, and
 * drops Lastsynchdate.
 */
using System;

namespace LanroNia.Models;

public partial class Customeraccount
{
    public long Id { get; set; }

    public string? Custcode { get; set; }

    public string? Branchcode { get; set; }

    public Guid? Ctransref { get; set; }

    public long? Transno { get; set; }

    public DateTime? Transdate { get; set; }

    public string? Transtype { get; set; }

    public decimal? Transamount { get; set; }

    public decimal? Amountpaid { get; set; }

    public decimal? Accbalance { get; set; }

    public bool? Paid { get; set; }

    public Guid? Tranxref { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }
}
