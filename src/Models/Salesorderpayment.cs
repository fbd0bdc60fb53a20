/*
 * Records one payment against an order: required customer code, decimal order number, date, tender
 * type, Guid Transuniqueid, Amountpaid and operator, with optional ptype, comment and sync dates.
 */
using System;

namespace LanroNia.Models;

public partial class Salesorderpayment
{
    public long Cuid { get; set; }

    public string Custcode { get; set; } = null!;

    public decimal Ordnum { get; set; }

    public DateTime Transdate { get; set; }

    public string? Ptype { get; set; }

    public string Tendertype { get; set; } = null!;

    public Guid Transuniqueid { get; set; }

    public decimal Amountpaid { get; set; }

    public string Operatorid { get; set; } = null!;

    public string? Comment { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }
}
