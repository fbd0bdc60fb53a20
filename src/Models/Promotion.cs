/*
 * Holds one promotion with required type, code and name strings, up to three quantity and price
 * pairs, a Discount and an Amountoff, a date window, a time window and per-weekday flags.
 */
using System;

namespace LanroNia.Models;

public partial class Promotion
{
    public long Id { get; set; }

    public string Promotype { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string Promoname { get; set; } = null!;

    /// <summary>
    /// Qty1/Price1 to Qty3/Price3 form three nullable quantity and price pairs.
    /// </summary>
    public decimal? Qty1 { get; set; }

    public decimal? Price1 { get; set; }

    public decimal? Qty2 { get; set; }

    public decimal? Price2 { get; set; }

    public decimal? Qty3 { get; set; }

    public decimal? Price3 { get; set; }

    public decimal? Discount { get; set; }

    public decimal? Amountoff { get; set; }

    public DateTime? Startdate { get; set; }

    public DateTime? Enddate { get; set; }

    /// <summary>
    /// Times of day are held as text, unlike the DateTime? dates, so the type does not fix their
    /// format and comparing them needs parsing.
    /// </summary>
    public string? Starttime { get; set; }

    public string? Endtime { get; set; }

    public bool? Monday { get; set; }

    public bool? Tuesday { get; set; }

    public bool? Wednesday { get; set; }

    public bool? Thursday { get; set; }

    public bool? Friday { get; set; }

    public bool? Saturday { get; set; }

    public bool? Sunday { get; set; }

    public bool? Isactive { get; set; }

    public DateTime? Dateadded { get; set; }
}
