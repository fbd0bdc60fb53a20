/*
 * Plain data holder for one card, tied to a customer Guid and a membership number.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltycard
{
    public int Loyaltycardid { get; set; }

    public Guid Custuniqueid { get; set; }

    public int Membershipno { get; set; }

    /// <summary>
    /// Non-null through null!, so a card must get its number before it is stored. Primarycard and
    /// Active are nullable flags.
    /// </summary>
    public string Cardnumber { get; set; } = null!;

    public string? Title { get; set; }

    public string? Firstname { get; set; }

    public string? Lastname { get; set; }

    public DateTime? DateOfBirth { get; set; }

    public bool? Primarycard { get; set; }

    public bool? Active { get; set; }

    public string? Gender { get; set; }
}
