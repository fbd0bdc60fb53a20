/*
 * Holds a Plu, a batch number and an optional expiry date, and declares no Id or Cuid property.
 */
using System;

namespace LanroNia.Models;

public class Batchexpiry
{
    public string? Plu { get; set; }

    public string? Batchnumber { get; set; }

    public DateTime? Expirydate { get; set; }
}
