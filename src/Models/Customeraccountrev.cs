/*
 * Plain data holder that repeats the Customeraccount columns, adds Comment and Operatorid, and has
 * no Lastsynchdate. Every field but Id is nullable, so any of them may be absent on a row.
 */
using System;

namespace LanroNia.Models;

public partial class Customeraccountrev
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

    public string? Comment { get; set; }

    public DateTime? Lastupdated { get; set; }

    public string? Operatorid { get; set; }
}
