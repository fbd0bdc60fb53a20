/*
 * Holds one Plu within a stock take identified by the Guid Stkid, with current stock and count.
 */
using System;

namespace LanroNia.Models;

public partial class Stocktakedet
{
    public Guid Stkid { get; set; }

    public string Plu { get; set; } = null!;

    public decimal? Currentstock { get; set; }

    public decimal? Stkcount { get; set; }
}
