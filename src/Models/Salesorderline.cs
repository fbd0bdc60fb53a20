/*
 * Holds one line of an order, mirroring many Sale line fields such as item, quantity, price, tax,
 * discount, free text, loyalty, serial, line number, price level, deposit and sync dates. Every
 * member except Cuid is nullable, including the ones Sale declares as required.
 */
using System;

namespace LanroNia.Models;

public partial class Salesorderline
{
    public long Cuid { get; set; }

    public string? Branch { get; set; }

    /// <summary>
    /// Ordnum is decimal? here; a line whose Ordnum is null cannot equal any Salesorder.Ordnumber,
    /// which is non-nullable.
    /// </summary>
    public decimal? Ordnum { get; set; }

    public string? Operatorid { get; set; }

    public DateTime? Orddate { get; set; }

    public string? Plu { get; set; }

    public string? Itemdesc { get; set; }

    public decimal? Qty { get; set; }

    public decimal? Unitqty { get; set; }

    public string? Qtydes { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatamount { get; set; }

    public decimal? Unitprice { get; set; }

    public decimal? Totalprice { get; set; }

    public string? Refdreason { get; set; }

    public decimal? Discamount { get; set; }

    public string? Discreason { get; set; }

    public string? Freetext1 { get; set; }

    public string? Freetext2 { get; set; }

    public string? Freetext3 { get; set; }

    public string? Custcode { get; set; }

    public string? Loycode { get; set; }

    public decimal? Loypoints { get; set; }

    public string? Serialnum { get; set; }

    public string? Nvoreason { get; set; }

    public Guid? Ctransref { get; set; }

    public decimal? Nlineno { get; set; }

    public decimal? Pricelvl { get; set; }

    public bool? Lcompleted { get; set; }

    public decimal? Ndeposit { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    public string? Sotype { get; set; }

    /// <summary>
    /// Istatus is text here but decimal? on Sale, so copying it between the two needs a conversion.
    /// </summary>
    public string? Istatus { get; set; }
}
