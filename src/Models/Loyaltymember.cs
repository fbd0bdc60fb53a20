/*
 * Plain data holder for one membership, linking Custuniqueid to Membershipno and an optional
 * Planid of the same int type as Customerloyplan.Planid. Its balances are whole-number ints.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltymember
{
    public int Loyaltymemberid { get; set; }

    public Guid Custuniqueid { get; set; }

    public int Membershipno { get; set; }

    public DateTime? Startdate { get; set; }

    public int? Planid { get; set; }

    public int? Pointstod { get; set; }

    public int? Currbalance { get; set; }

    public int? Redemptiontod { get; set; }

    public bool? Active { get; set; }
}
