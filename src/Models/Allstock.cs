/*
 * Flat stock item record with a long Id and nullable branch, Plu, description, department,
 * supplier, cost, VAT, quantity, price, stock-level, condiment, question, loyalty, label, weight
 * and display fields; no logic is attached.
 */
namespace LanroNia.Models;

public class Allstock
{
    public long Id { get; set; }

    public string? Branchcode { get; set; }

    public string? Plu { get; set; }

    public string? Desc { get; set; }

    public string? Dept { get; set; }

    public string? Supp { get; set; }

    public string? Suppcode { get; set; }

    public decimal? Cost { get; set; }

    public string? Vatcode { get; set; }

    public decimal? Vatrate { get; set; }

    public decimal? Qty1 { get; set; }

    public decimal? Price1 { get; set; }

    public decimal? Qty2 { get; set; }

    public decimal? Price2 { get; set; }

    public decimal? Qty3 { get; set; }

    public decimal? Price3 { get; set; }

    /// <summary>
    /// The stock quantity property is named Stock here, while CreateProductRequest calls it
    /// StockQty, so copying between them by property name misses this value and it has to be mapped
    /// by hand.
    /// </summary>
    public decimal? Stock { get; set; }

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
    /// There are three decimal condiment slots here, against five on CreateProductRequest, and
    /// Allstock also has no Importdate or Varitem.
    /// </summary>
    public decimal? Condiment1 { get; set; }

    public decimal? Condiment2 { get; set; }

    public decimal? Condiment3 { get; set; }

    public string? Qtydes1 { get; set; }

    public string? Qtydes2 { get; set; }

    public string? Qtydes3 { get; set; }

    public string? Qtydes4 { get; set; }

    public string? Qtydes5 { get; set; }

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
    /// The colour values are decimals here and on CreateProductRequest but strings on
    /// CreateDepartmentRequest, so moving a colour between those types needs a conversion.
    /// </summary>
    public decimal? Nwsfcolour { get; set; }

    public decimal? Nwsbcolour { get; set; }

    public bool? Nontaxable { get; set; }

    public bool? Noreturn { get; set; }

    public bool? Expiry { get; set; }
}
