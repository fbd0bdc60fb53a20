/*
 * Schedule row keyed by a required string Id: table name, frequency, next run time, enabled flag,
 * destination folder, delimiter, file format, header flag, last extract value and its column,
 * group and an SQL script.
 */
using System;

namespace LanroNia.Models;

public partial class Tsschedule
{
    public string Id { get; set; } = null!;

    public string? Tablename { get; set; }

    public string? Frequency { get; set; }

    public DateTime? NextRun { get; set; }

    public bool? Enabled { get; set; }

    public string? DestinationFolder { get; set; }

    public string? Delimiter { get; set; }

    public string? FileFormat { get; set; }

    public bool? IncludeHeader { get; set; }

    public string? LastExtract { get; set; }

    public string? LastExtractColumn { get; set; }

    public string? Sgroup { get; set; }

    public string? Sqlscript { get; set; }
}
