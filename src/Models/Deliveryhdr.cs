/*
 * Plain data holder for one delivery header keyed by a Guid. Deliveryitem rows carry a nullable
 * Despatchid of the same Guid type.
 */
using System;

namespace LanroNia.Models;

public partial class Deliveryhdr
{
    public Guid Id { get; set; }

    public string? Despatchfile { get; set; }

    public int? Batchnumber { get; set; }

    public string? Sourcelocationcode { get; set; }

    public string? Sourcelocation { get; set; }

    public string? Contactname { get; set; }

    public string? Contactphone { get; set; }
}
