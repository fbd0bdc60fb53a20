/*
 * Plain data holder for the points earned on one transaction, identified by branch, card,
 * membership number and Ctransref. Beneficiaryid is optional.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltytran
{
    public int Loyaltytransid { get; set; }

    /// <summary>
    /// Branchcode, Cardnumber and TransactionType are all declared non-null through null!, so each
    /// must be set before use.
    /// </summary>
    public string Branchcode { get; set; } = null!;

    public string? Terminal { get; set; }

    public Guid Custuniqueid { get; set; }

    public int Membershipno { get; set; }

    public string Cardnumber { get; set; } = null!;

    public Guid Ctransref { get; set; }

    public string? Receiptnum { get; set; }

    /// <summary>
    /// Points are whole-number ints, while Amount is a decimal.
    /// </summary>
    public int? Loyaltypoint { get; set; }

    public DateTime? Earneddate { get; set; }

    public decimal? Amount { get; set; }

    public Guid? Beneficiaryid { get; set; }

    public string TransactionType { get; set; } = null!;

    public bool? Processed { get; set; }
}
