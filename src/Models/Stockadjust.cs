/*
 * Holds one stock adjustment header keyed by AdjustId, with reference, date, status, creator, an
 * optional Guid and a location code.
 */
using System;

namespace LanroNia.Models;

public partial class Stockadjust
{
    public long AdjustId { get; set; }

    public string? AdjustRef { get; set; }

    public DateTime? DateAdded { get; set; }

    public string? Status { get; set; }

    public string? CreatedBy { get; set; }

    public Guid? Adjustguid { get; set; }

    public string? Loccode { get; set; }
}
