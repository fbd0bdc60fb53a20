/*
 * Holds one adjustment line whose required AdjustId has Stockadjust.AdjustId's type, with separate
 * Quantityin and Quantityout, unit cost, dates, an Updated flag and who updated it.
 */
using System;

namespace LanroNia.Models;

public partial class StockadjustItem
{
    public long Id { get; set; }

    public long AdjustId { get; set; }

    public string Plu { get; set; } = null!;

    public string? Itemdesc { get; set; }

    public decimal? Unitcost { get; set; }

    public decimal? Quantityin { get; set; }

    public decimal? Quantityout { get; set; }

    public DateTime? Datecreated { get; set; }

    public DateTime? Dateupdated { get; set; }

    public bool? Updated { get; set; }

    public string? Updatedby { get; set; }

    public Guid? Cuid { get; set; }
}
