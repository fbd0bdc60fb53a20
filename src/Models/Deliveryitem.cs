/*
 * Plain data holder for one delivered product line, keyed by its own Guid and able to point at a
 * Deliveryhdr through Despatchid. Every other field is nullable, so any column can be missing on a
 * row.
 */
using System;

namespace LanroNia.Models;

public partial class Deliveryitem
{
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so an item can exist with no header at all.
    /// </summary>
    public Guid? Despatchid { get; set; }

    public string? Branchcode { get; set; }

    public string? Plu { get; set; }

    public string? Desc { get; set; }

    public string? Dept { get; set; }

    public string? Supp { get; set; }

    public string? Suppcode { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatrate { get; set; }

    /// <summary>
    /// Qty1 pairs with Price1, Qty2 with Price2 and Qty3 with Price3 only by their numbering, and
    /// no code here orders or checks the pairs.
    /// </summary>
    public decimal? Qty1 { get; set; }

    public decimal? Price1 { get; set; }

    public decimal? Qty2 { get; set; }

    public decimal? Price2 { get; set; }

    public decimal? Qty3 { get; set; }

    public decimal? Price3 { get; set; }

    public decimal? Stock { get; set; }

    public decimal? Caseqty { get; set; }

    /// <summary>
    /// Min and Max are separate nullable decimals, with no check here that Min stays at or below
    /// Max.
    /// </summary>
    public decimal? Min { get; set; }

    public decimal? Max { get; set; }

    public decimal? Mixmatch { get; set; }

    public decimal? Pshift1 { get; set; }

    public decimal? Pshift2 { get; set; }

    public decimal? Pshift3 { get; set; }

    public decimal? Kitchen { get; set; }

    public string? Comment1 { get; set; }

    public string? Comment2 { get; set; }

    public string? Comment3 { get; set; }

    public string? Location { get; set; }

    /// <summary>
    /// Condiment1 to Condiment5 are decimals here, while Layaway keeps its five Condiment fields as
    /// strings, so copying between the two needs a conversion.
    /// </summary>
    public decimal? Condiment1 { get; set; }

    public decimal? Condiment2 { get; set; }

    public decimal? Condiment3 { get; set; }

    public decimal? Condiment4 { get; set; }

    public decimal? Condiment5 { get; set; }

    /// <summary>
    /// Five separate description slots, whereas Layaway keeps a single Qtydes.
    /// </summary>
    public string? Qtydes1 { get; set; }

    public string? Qtydes2 { get; set; }

    public string? Qtydes3 { get; set; }

    public string? Qtydes4 { get; set; }

    public string? Qtydes5 { get; set; }

    /// <summary>
    /// Serialtrack is a nullable flag, and Serialmin and Serialmax are independent decimals with no
    /// link between them enforced here.
    /// </summary>
    public bool? Serialtrack { get; set; }

    public decimal? Serialmin { get; set; }

    public decimal? Serialmax { get; set; }

    public string? Opcomment { get; set; }

    public decimal? Question1 { get; set; }

    public decimal? Question2 { get; set; }

    public decimal? Question3 { get; set; }

    public decimal? Avgcost { get; set; }

    public decimal? Maxdisc { get; set; }

    public decimal? Loypoints { get; set; }

    public decimal? Custpts { get; set; }

    public string? Photo { get; set; }

    public bool? Loyalty { get; set; }

    public decimal? Casecost { get; set; }

    public string? Saleslabel { get; set; }

    public string? Labelprn { get; set; }

    public decimal? Nweight { get; set; }

    public bool? Lweighable { get; set; }

    public string? Groupid { get; set; }

    public string? Masterplu { get; set; }

    public bool? Recipe { get; set; }

    /// <summary>
    /// The colour values are decimals here, while Department stores its Nwsfcolour and Nwsbcolour
    /// as strings of up to 20 characters.
    /// </summary>
    public decimal? Nwsfcolour { get; set; }

    public decimal? Nwsbcolour { get; set; }

    public bool? Nontaxable { get; set; }

    public bool? Noreturn { get; set; }

    public bool? Expiry { get; set; }

    /// <summary>
    /// The only date on the item; it is nullable, so an item can exist without one.
    /// </summary>
    public DateTime? ImportDate { get; set; }
}
