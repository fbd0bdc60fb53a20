/*
 * Plain data holder for one loyalty period of a customer, found by the Custuniqueid Guid. It holds
 * the same four point fields as Customer.
 */
using System;

namespace LanroNia.Models;

public partial class Customerloyalty
{
    public long Id { get; set; }

    public Guid Custuniqueid { get; set; }

    public string? Loyaltycardnum { get; set; }

    public DateTime? Startdate { get; set; }

    public DateTime? Enddate { get; set; }

    public decimal? Loypoints { get; set; }

    public decimal? Pointstod { get; set; }

    public decimal? Redeemtod { get; set; }

    public decimal? Redeemval { get; set; }

    /// <summary>
    /// Non-nullable, so a new instance starts as false.
    /// </summary>
    public bool Active { get; set; }
}
