/*
 * Plain data holder linking a member, by Custuniqueid and Membershipno, to a beneficiary Guid. It
 * has a nullable whole-number Allocation and a nullable Active flag.
 */
using System;

namespace LanroNia.Models;

public partial class Loymemberbeneficiary
{
    public int Loymemberbeneficiaryid { get; set; }

    public Guid Custuniqueid { get; set; }

    public int Membershipno { get; set; }

    public Guid Beneficiaryid { get; set; }

    public DateTime? Startdate { get; set; }

    public int? Allocation { get; set; }

    public bool? Active { get; set; }
}
