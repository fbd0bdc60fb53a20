/*
 * Plain data holder for points a customer redeems towards a beneficiary, with an int point count,
 * a decimal value and an optional date.
 */
using System;

namespace LanroNia.Models;

public partial class Loybeneficiaryredeem
{
    public int Loybeneficiaryredeemid { get; set; }

    public Guid Custuniqueid { get; set; }

    public Guid Beneficiaryid { get; set; }

    public decimal? Redeemvalue { get; set; }

    public int? Redeempoints { get; set; }

    public DateTime? Redeemdate { get; set; }
}
