using System;

namespace LanroNia.Models;

public partial class Drycleancollection
{
    /// <summary>
    /// Dry-cleaning ticket. Ticketno is required, and Collectid and Custuniqueid default to
    /// Guid.Empty.
    /// </summary>
    public long Id { get; set; }

    public Guid Collectid { get; set; }

    public DateTime Datereceived { get; set; }

    public string Ticketno { get; set; } = null!;

    public Guid Custuniqueid { get; set; }

    public DateTime? Collectdate { get; set; }

    public DateTime? Actualcollectdate { get; set; }

    public string? Specialinstr { get; set; }

    /// <summary>
    /// Nullable int with no range enforced here.
    /// </summary>
    public int? Colweekday { get; set; }

    public Guid Ctransref { get; set; }

    /// <summary>
    /// Paid is a string, unlike the bool Paid on Customeraccount.
    /// </summary>
    public string? Paid { get; set; }
}
