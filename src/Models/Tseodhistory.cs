/*
 * History row per branch and terminal: the report and last-sales moments are each split into a
 * nullable date and a time held as text, plus Ecount and an operator id.
 */
using System;

namespace LanroNia.Models;

public partial class Tseodhistory
{
    public string? Branchcode { get; set; }

    public string? Terminalnumber { get; set; }

    public DateTime? Reportdate { get; set; }

    public string? Reporttime { get; set; }

    public DateTime? Lastsalesdate { get; set; }

    public string? Lastsalestime { get; set; }

    public decimal? Ecount { get; set; }

    public string? Operatorid { get; set; }
}
