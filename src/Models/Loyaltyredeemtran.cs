/*
 * Plain data holder for one redemption, pairing a customer Guid and Ctransref with a decimal value
 * and an int point count.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltyredeemtran
{
    public int Loyaltyredeemtransid { get; set; }

    public Guid Custuniqueid { get; set; }

    public Guid Ctransref { get; set; }

    public decimal? Redeemvalue { get; set; }

    public int? Redeempoints { get; set; }

    public DateTime? Redeemdate { get; set; }
}
