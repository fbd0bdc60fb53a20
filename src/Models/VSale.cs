/*
 * Sale line row with one property per column, every one of them nullable, so readers must allow
 * for any value being missing. It carries branch, terminal, transaction and line numbers, the item
 * (PLU, description, quantities, unit, standard and total prices, cost, VAT code and amount),
 * discount, Mixmatch and Mixamount values, customer, account and loyalty data, free texts, and
 * status, printed and export flags.
 */
using System;

namespace LanroNia.Models;

public partial class VSale
{
    public string? Acccode { get; set; }

    public string? Accref { get; set; }

    public string? Branch { get; set; }

    public decimal? Cashback { get; set; }

    public decimal? Change { get; set; }

    public decimal? Charge { get; set; }

    /// <summary>
    /// Condiment1 to Condiment5 are fixed slots, so one sale line holds at most five condiments.
    /// </summary>
    public string? Condiment1 { get; set; }

    public string? Condiment2 { get; set; }

    public string? Condiment3 { get; set; }

    public string? Condiment4 { get; set; }

    public string? Condiment5 { get; set; }

    public decimal? Cost { get; set; }

    public string? Ctaxcodes { get; set; }

    public Guid? Ctransref { get; set; }

    public long? Cuid { get; set; }

    public string? Custcode { get; set; }

    /// <summary>
    /// The time of the sale is not part of this value; it is held separately, as text, in Dtime.
    /// </summary>
    public DateTime? Ddate { get; set; }

    public decimal? Discamount { get; set; }

    public string? Discreason { get; set; }

    public string? Dtime { get; set; }

    public DateTime? Exportdate { get; set; }

    public string? Freetext1 { get; set; }

    public string? Freetext2 { get; set; }

    public string? Freetext3 { get; set; }

    public decimal? Istatus { get; set; }

    public string? Itemdesc { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    public DateTime? Lastupdated { get; set; }

    public bool? Lcompleted { get; set; }

    public bool? Lexport { get; set; }

    public string? Loycode { get; set; }

    public decimal? Loypoints { get; set; }

    public bool? Lprinted { get; set; }

    public bool? Lrecipe { get; set; }

    public decimal? Mixamount { get; set; }

    public decimal? Mixmatch { get; set; }

    public int? Ncourse { get; set; }

    public decimal? Ndeposit { get; set; }

    public decimal? Nlineno { get; set; }

    public decimal? Nredmpts { get; set; }

    public int? Nseat { get; set; }

    public decimal? Nstdprice { get; set; }

    public string? Nvoreason { get; set; }

    public string? Operatorid { get; set; }

    public string? Plu { get; set; }

    public string? Pricechg { get; set; }

    public decimal? Pricelvl { get; set; }

    public bool? Printed { get; set; }

    /// <summary>
    /// Q1 to Q3 are separate nullable decimals, held alongside Qty, Unitqty and Qtydes.
    /// </summary>
    public decimal? Q1 { get; set; }

    public decimal? Q2 { get; set; }

    public decimal? Q3 { get; set; }

    public decimal? Qty { get; set; }

    public string? Qtydes { get; set; }

    public string? Refdreason { get; set; }

    public string? Serialnum { get; set; }

    public decimal? Shiftdisc { get; set; }

    public decimal? Shifttable { get; set; }

    public string? Terminal { get; set; }

    public decimal? Totalprice { get; set; }

    public decimal? Transno { get; set; }

    public string? Type { get; set; }

    public decimal? Unitprice { get; set; }

    public decimal? Unitqty { get; set; }

    public decimal? Vatamount { get; set; }

    public string? Vatcode { get; set; }
}
