/*
 * Holds one item record with required Branchcode and Plu, plus description, department, supplier,
 * cost, vat code and rate, three quantity and price pairs, stock levels, condiment, question,
 * serial, loyalty, label, weight and display settings. Every stored member but Id, Branchcode and
 * Plu is nullable, and EffectivePLU is worked out from Masterplu and Plu on each read.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace LanroNia.Models;

public partial class Stock
{
    public long Id { get; set; }

    public string Branchcode { get; set; } = null!;

    public string Plu { get; set; } = null!;

    public string? Desc { get; set; }

    public string? Dept { get; set; }

    public string? Supp { get; set; }

    public string? Suppcode { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatrate { get; set; }

    /// <summary>
    /// Qty1/Price1 to Qty3/Price3 form three quantity and price pairs, laid out like those on
    /// Promotion.
    /// </summary>
    public decimal? Qty1 { get; set; }

    public decimal? Price1 { get; set; }

    public decimal? Qty2 { get; set; }

    public decimal? Price2 { get; set; }

    public decimal? Qty3 { get; set; }

    public decimal? Price3 { get; set; }

    /// <summary>
    /// StockQty is held on the item record itself, apart from the Quantity on Stocklocation rows.
    /// </summary>
    public decimal? StockQty { get; set; }

    public decimal? Caseqty { get; set; }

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
    /// Condiments are decimal? here but required strings on Sale, so copying them onto a sale line
    /// needs a conversion.
    /// </summary>
    public decimal? Condiment1 { get; set; }

    public decimal? Condiment2 { get; set; }

    public decimal? Condiment3 { get; set; }

    public decimal? Condiment4 { get; set; }

    public decimal? Condiment5 { get; set; }

    public string? Qtydes1 { get; set; }

    public string? Qtydes2 { get; set; }

    public string? Qtydes3 { get; set; }

    public string? Qtydes4 { get; set; }

    public string? Qtydes5 { get; set; }

    /// <summary>
    /// Serialtrack, Serialmin and Serialmax are all nullable, so a null flag is a third state, not
    /// false.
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

    /// <summary>
    /// Feeds EffectivePLU: with Plu "A1" and Masterplu null it gives "A1"; with Masterplu "M9" it
    /// gives "M9". Stockplubase also pairs a Masterplu with an Alternativeplu.
    /// </summary>
    public string? Masterplu { get; set; }

    public bool? Recipe { get; set; }

    public decimal? Nwsfcolour { get; set; }

    public decimal? Nwsbcolour { get; set; }

    public bool? Nontaxable { get; set; }

    public bool? Noreturn { get; set; }

    public bool? Expiry { get; set; }

    public DateTime? Importdate { get; set; }

    public bool? Varitem { get; set; }

    /// <summary>
    /// The code whose stocklocation rows hold this item's quantity: Masterplu when it is set,
    /// otherwise Plu. Worked out in memory; there is no such column.
    /// </summary>
    [NotMapped]
    public string EffectivePLU => string.IsNullOrEmpty(Masterplu) ? Plu : Masterplu;
}
