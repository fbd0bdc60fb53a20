/*
 * Records one serial number against a Plu, with an optional customer code, Ctransref guid and the
 * time it was added.
 */
using System;

namespace LanroNia.Models;

public partial class Saleserial
{
    public long Cuid { get; set; }

    public string Plu { get; set; } = null!;

    public string Serialnum { get; set; } = null!;

    public string? Custcode { get; set; }

    public Guid? Ctransref { get; set; }

    public DateTime? Addedd { get; set; }
}
