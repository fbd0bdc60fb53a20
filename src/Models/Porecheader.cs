/*
 * Holds one header tied by a nullable Ponumber to an order, recording who updated it and when,
 * plus comment, status and supplier code.
 */
using System;

namespace LanroNia.Models;

public partial class Porecheader
{
    public long Id { get; set; }

    public long? Ponumber { get; set; }

    public string? Updatedby { get; set; }

    public DateTime? Updateddate { get; set; }

    public string? Comment { get; set; }

    public string? Status { get; set; }

    public string? Suppliercode { get; set; }
}
