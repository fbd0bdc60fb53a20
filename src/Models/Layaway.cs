/*
 * Plain data holder for one layaway line keyed by Cuid. It carries the sale line details, customer
 * and loyalty links, print and export state, and update and sync times. Every field but Cuid is
 * nullable.
 */
using System;

namespace LanroNia.Models;

public partial class Layaway
{
    public long Cuid { get; set; }

    public string? Type { get; set; }

    public string? Branch { get; set; }

    public string? Terminal { get; set; }

    /// <summary>
    /// Transno is a nullable decimal here, while Customeraccountlayaway keeps Transno as a long, so
    /// matching the two needs a conversion.
    /// </summary>
    public decimal? Transno { get; set; }

    public string? Operatorid { get; set; }

    /// <summary>
    /// Date and time are split: Ddate is a DateTime while Dtime is held as text.
    /// </summary>
    public DateTime? Ddate { get; set; }

    public string? Dtime { get; set; }

    public string? Plu { get; set; }

    public string? Itemdesc { get; set; }

    /// <summary>
    /// Qty, Unitprice and Totalprice are stored apart, and nothing in this class derives Totalprice
    /// from the other two.
    /// </summary>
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

    /// <summary>
    /// The five Condiment fields are strings here, unlike the decimals of the same names on
    /// Deliveryitem.
    /// </summary>
    public string? Condiment1 { get; set; }

    public string? Condiment2 { get; set; }

    public string? Condiment3 { get; set; }

    public string? Condiment4 { get; set; }

    public string? Condiment5 { get; set; }

    /// <summary>
    /// Printed and Lprinted are two separate nullable flags, and setting one does not change the
    /// other.
    /// </summary>
    public bool? Printed { get; set; }

    public string? Serialnum { get; set; }

    public decimal? Q1 { get; set; }

    public decimal? Q2 { get; set; }

    public decimal? Q3 { get; set; }

    public string? Qtydes { get; set; }

    public string? Pricechg { get; set; }

    /// <summary>
    /// Exportdate and Lexport are independent, so a row can carry a date with the flag unset, or
    /// the reverse.
    /// </summary>
    public DateTime? Exportdate { get; set; }

    public bool? Lexport { get; set; }

    public decimal? Nstdprice { get; set; }

    public decimal? Istatus { get; set; }

    public decimal? Cashback { get; set; }

    public string? Nvoreason { get; set; }

    public bool? Lprinted { get; set; }

    /// <summary>
    /// Same name and Guid type as the Ctransref carried by Customerdeposit, Drycleancollection and
    /// several loyalty models.
    /// </summary>
    public Guid? Ctransref { get; set; }

    /// <summary>
    /// The line number is held as a nullable decimal rather than an integer.
    /// </summary>
    public decimal? Nlineno { get; set; }

    public decimal? Pricelvl { get; set; }

    public bool? Lcompleted { get; set; }

    public decimal? Ndeposit { get; set; }

    public bool? Lrecipe { get; set; }

    public int? Nseat { get; set; }

    public int? Ncourse { get; set; }

    public string? Ctaxcodes { get; set; }

    public decimal? Nredmpts { get; set; }

    /// <summary>
    /// Lastupdated and Lastsynchdate are separate stamps, and nothing in this class sets either of
    /// them.
    /// </summary>
    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    /// <summary>
    /// Nullable, so a row may hold true, false or no value.
    /// </summary>
    public bool? Rewardadded { get; set; }
}
