/*
 * Holds one order header keyed by a long Ponumber; DateRaised is required, while Datereceived
 * stays null until set and status, reference and approver are free text.
 */
using System;

namespace LanroNia.Models;

public partial class Poheader
{
    public long Ponumber { get; set; }

    public DateTime DateRaised { get; set; }

    public string? Suppliercode { get; set; }

    public DateTime? Datereceived { get; set; }

    public string? Comment { get; set; }

    public string? Addedby { get; set; }

    public string? Postatus { get; set; }

    public string? Poreference { get; set; }

    public string? Approvedby { get; set; }
}
