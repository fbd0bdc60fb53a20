/*
 * Records one serial number for a Plu, with a Guid Id, an optional despatch Guid, an int batch
 * number, a description and a source location.
 */
using System;

namespace LanroNia.Models;

public partial class Stockserial
{
    public Guid Id { get; set; }

    public Guid? Despatchid { get; set; }

    public int? Batchnumber { get; set; }

    public string Plu { get; set; } = null!;

    public string? Serialnumber { get; set; }

    public string? Desc { get; set; }

    public string? Sourcelocation { get; set; }
}
