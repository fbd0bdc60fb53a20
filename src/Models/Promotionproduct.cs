/*
 * Links a Promocode to a Plu, with an int Id and a Guid Cuid.
 */
using System;

namespace LanroNia.Models;

public partial class Promotionproduct
{
    public int Id { get; set; }

    public Guid Cuid { get; set; }

    public string? Promocode { get; set; }

    public string? Plu { get; set; }
}
