/*
 * Holds one note record for a customer code: a summary, the full notes, the operator, branch and
 * terminal codes, and nullable note, update and sync timestamps.
 */
using System;

namespace LanroNia.Models;

public partial class Noteshistory
{
    public long Id { get; set; }

    public string? Custcode { get; set; }

    public string? Summary { get; set; }

    public string? Notes { get; set; }

    public DateTime? Notesdate { get; set; }

    public string? Operatorid { get; set; }

    public string? Branch { get; set; }

    public string? Terminal { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }
}
