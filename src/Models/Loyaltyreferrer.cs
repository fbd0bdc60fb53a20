/*
 * Plain data holder that records who referred a member, with the points due and a nullable
 * Processed flag.
 */
using System;

namespace LanroNia.Models;

public partial class Loyaltyreferrer
{
    public int Loyaltyreferrerid { get; set; }

    public Guid Custuniqueid { get; set; }

    public int Membershipno { get; set; }

    /// <summary>
    /// Required text, declared non-null through null!.
    /// </summary>
    public string Referredby { get; set; } = null!;

    public int? Pointdue { get; set; }

    public bool? Processed { get; set; }
}
