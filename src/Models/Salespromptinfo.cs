/*
 * Ties a prompt to a Plu for a nullable date window, with an optional Guid Cuid and an Isactive
 * flag.
 */
using System;

namespace LanroNia.Models;

public partial class Salespromptinfo
{
    public long Id { get; set; }

    public Guid? Cuid { get; set; }

    public string Plu { get; set; } = null!;

    public string Prompt { get; set; } = null!;

    public DateTime? Startdate { get; set; }

    public DateTime? Enddate { get; set; }

    public bool? Isactive { get; set; }
}
