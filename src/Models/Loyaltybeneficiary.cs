/*
 * Plain data holder for one beneficiary, with an int key and a Beneficiaryid Guid that
 * Loymemberbeneficiary and Loybeneficiaryredeem also carry. Its point counts are ints.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltybeneficiary
{
    public int Loyaltybeneficiaryid { get; set; }

    public Guid Beneficiaryid { get; set; }

    /// <summary>
    /// Declared non-null through null!, so it must be set before the object is stored.
    /// </summary>
    public string Beneficiaryname { get; set; } = null!;

    public string? Addressline1 { get; set; }

    public string? Addressline2 { get; set; }

    public string? Addressline3 { get; set; }

    public string? Postcode { get; set; }

    public string? Emailaddress { get; set; }

    public string? Orgtype { get; set; }

    public int? Pointstod { get; set; }

    public int? Currbalance { get; set; }
}
