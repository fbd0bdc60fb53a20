/*
 * Holds one line of a sale, carrying branch, terminal, operator, item, quantity, price, tax,
 * discount, customer, loyalty, condiment, serial and export fields. Its required strings are
 * declared with null!, so a freshly built instance holds null in them until each is set. Ctransref
 * is a guid of the same type as the Ctransref carried by Salestender, Salesudf, Saleserial and
 * Salesorderline.
 */
using System;

namespace LanroNia.Models;

public partial class Sale
{
    public long Cuid { get; set; }

    public string Type { get; set; } = null!;

    public string Branch { get; set; } = null!;

    public string Terminal { get; set; } = null!;

    /// <summary>
    /// Transno is a nullable decimal, not an integer, so code reading it as a number of
    /// transactions must convert it and handle null.
    /// </summary>
    public decimal? Transno { get; set; }

    public string Operatorid { get; set; } = null!;

    public DateTime? Ddate { get; set; }

    /// <summary>
    /// Date and time are split: Ddate is a DateTime? while Dtime is required text, so the type does
    /// not fix the time's format.
    /// </summary>
    public string Dtime { get; set; } = null!;

    public string Plu { get; set; } = null!;

    public string Itemdesc { get; set; } = null!;

    public decimal? Qty { get; set; }

    public decimal? Unitqty { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatamount { get; set; }

    public decimal? Unitprice { get; set; }

    public decimal? Totalprice { get; set; }

    public string? Refdreason { get; set; }

    public decimal? Discamount { get; set; }

    /// <summary>
    /// Discreason is required text, while Refdreason above it is nullable.
    /// </summary>
    public string Discreason { get; set; } = null!;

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
    /// The five condiments are required strings here, whereas Stock declares Condiment1 to
    /// Condiment5 as decimal?, so moving values between them needs a conversion.
    /// </summary>
    public string Condiment1 { get; set; } = null!;

    public string Condiment2 { get; set; } = null!;

    public string Condiment3 { get; set; } = null!;

    public string Condiment4 { get; set; } = null!;

    public string Condiment5 { get; set; } = null!;

    public bool? Printed { get; set; }

    public string? Serialnum { get; set; }

    public int? Q1 { get; set; }

    public int? Q2 { get; set; }

    public int? Q3 { get; set; }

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
    /// Nullable here, while Salestender.Ctransref, Salesudf.Ctransref and Salesorder.Ctransref are
    /// non-nullable Guid.
    /// </summary>
    public Guid? Ctransref { get; set; }

    public decimal? Nlineno { get; set; }

    public decimal? Pricelvl { get; set; }

    public bool? Lcompleted { get; set; }

    public decimal? Ndeposit { get; set; }

    public bool? Lrecipe { get; set; }

    public int? Nseat { get; set; }

    public int? Ncourse { get; set; }

    /// <summary>
    /// Ctaxcodes is required text; unlike Vatcode, it cannot be left null by design of the
    /// declaration.
    /// </summary>
    public string Ctaxcodes { get; set; } = null!;

    public decimal? Nredmpts { get; set; }

    /// <summary>
    /// Lastupdated and Lastsynchdate are both nullable, so a line that was never synced reads null
    /// here.
    /// </summary>
    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    public bool? Rewardadded { get; set; }
}
