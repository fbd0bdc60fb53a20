/*
 * Row keyed by the Guid Stkid; its date, location code, reference, comments, status, updater and
 * last-updated time are all nullable.
 */
using System;

namespace LanroNia.Models;

public partial class Stocktakehdr
{
    public Guid Stkid { get; set; }

    public DateTime? Ddate { get; set; }

    public string? Loccode { get; set; }

    public string? Stkref { get; set; }

    public string? Comments { get; set; }

    public string? Status { get; set; }

    public string? Updatedby { get; set; }

    public DateTime? Lastupdated { get; set; }
}
