/*
 * Holds one alert entry: a long key, an alert type, a message, a recipient address, a processed
 * flag with its date, the date it was added, and an optional Guid.
 */
using System;

namespace LanroNia.Models;

public class Alertdoc
{
    public long Cuid { get; set; }

    public string? Alerttype { get; set; }

    public string? Alertmessage { get; set; }

    public string? Recipientaddress { get; set; }

    public bool? Processed { get; set; }

    public DateTime? Processdate { get; set; }

    public DateTime? Addeddate { get; set; }

    public Guid? Alertuniqueid { get; set; }
}
