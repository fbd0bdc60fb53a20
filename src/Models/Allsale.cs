/*
 * Flat record for one sale entry. It holds branch, terminal, transaction number, operator, date
 * and time, item, quantities, prices, VAT, discount, account, loyalty, condiment, export and print
 * fields, plus update and sync timestamps. Every property is nullable except the int Salesuid, so
 * a new instance holds nulls everywhere and a Salesuid of 0.
 */
using System;

namespace LanroNia.Models;

public class Allsale
{
    public string? Type { get; set; }

    public string? Branch { get; set; }

    public string? Terminal { get; set; }

    public decimal? Transno { get; set; }

    public string? Operatorid { get; set; }

    public DateTime? Ddate { get; set; }

    /// <summary>
    /// The time is kept as a string apart from the DateTime? Ddate, so no time format is enforced
    /// here and combining the two is left to callers.
    /// </summary>
    public string? Dtime { get; set; }

    public string? Plu { get; set; }

    public string? Itemdesc { get; set; }

    public decimal? Qty { get; set; }

    public decimal? Unitqty { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatamount { get; set; }

    public decimal? Unitprice { get; set; }

    public decimal? Totalprice { get; set; }

    public string? Refdreason { get; set; }

    public decimal? Discamount { get; set; }

    public string? Discreason { get; set; }

    public decimal? Mixamount { get; set; }

    public decimal? Mixmatch { get; set; }

    public decimal? Shiftdisc { get; set; }

    public decimal? Shifttable { get; set; }

    public string? Freetext1 { get; set; }

    public string? Freetext2 { get; set; }

    public string? Freetext3 { get; set; }

    public decimal? Change { get; set; }

    public string? Acccode { get; set; }

    public string? Accref { get; set; }

    public string? Custcode { get; set; }

    public string? Loycode { get; set; }

    public decimal? Loypoints { get; set; }

    public decimal? Charge { get; set; }

    public string? Condiment1 { get; set; }

    public string? Condiment2 { get; set; }

    public string? Condiment3 { get; set; }

    public bool? Printed { get; set; }

    public string? Serialnum { get; set; }

    public decimal? Q1 { get; set; }

    public decimal? Q2 { get; set; }

    public decimal? Q3 { get; set; }

    public string? Qtydes { get; set; }

    public string? Pricechg { get; set; }

    public DateTime? Exportdate { get; set; }

    public bool? Lexport { get; set; }

    public decimal? Nstdprice { get; set; }

    public decimal? Istatus { get; set; }

    public decimal? Cashback { get; set; }

    public string? Nvoreason { get; set; }

    public bool? Lprinted { get; set; }

    /// <summary>
    /// A nullable Guid, while Allsalestender, Allsalestender1 and Creditnote declare a non-nullable
    /// Guid property of the same name.
    /// </summary>
    public Guid? Ctransref { get; set; }

    public decimal? Nlineno { get; set; }

    public decimal? Pricelvl { get; set; }

    public bool? Lcompleted { get; set; }

    public decimal? Ndeposit { get; set; }

    public bool? Lrecipe { get; set; }

    public int? Nseat { get; set; }

    public int? Ncourse { get; set; }

    public string? Ctaxcodes { get; set; }

    public decimal? Nredmpts { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    /// <summary>
    /// Nullable here, unlike the non-nullable long Cuid on Allsalestender and Creditnote.
    /// </summary>
    public long? Cuid { get; set; }

    public int Salesuid { get; set; }
}
