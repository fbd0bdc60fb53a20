/*
 * Line record with required Branch and Plu strings and a decimal Creditnotenum, plus optional
 * description, quantity, unit and total price and Ctransref; Totalprice is not computed here from
 * Qty and Unitprice.
 */
using System;

namespace LanroNia.Models;

public class Creditnoteline
{
    public long Cuid { get; set; }

    public string Branch { get; set; } = null!;

    public decimal Creditnotenum { get; set; }

    public string Plu { get; set; } = null!;

    public string? Itemdesc { get; set; }

    public decimal? Qty { get; set; }

    public decimal? Unitprice { get; set; }

    public decimal? Totalprice { get; set; }

    public Guid? Ctransref { get; set; }
}
