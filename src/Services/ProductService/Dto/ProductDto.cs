/*
 * Request shapes for creating a department and a product. Both are plain property bags with no
 * validation attributes, so nearly every field can arrive null. Apart from Id,
 * CreateProductRequest has the same property names as the fields InsertStockAsync copies into a
 * new Stock.
 */
using System;

namespace LanroNia.Services.ProductService.Dto
{
    // ======================================================
    // REQUEST MODELS (Incoming data)
    // ======================================================

    // CREATE DEPARTMENT
    public class CreateDepartmentRequest
    {
        /// <summary>
        /// The department Id is a nullable string, unlike the non-nullable long Id on
        /// CreateProductRequest.
        /// </summary>
        public string? Id { get; set; }
        public string? Deptname { get; set; }
        public string? Lalo { get; set; }
        public string? Halo { get; set; }
        public decimal? Maxdisc { get; set; }
        public string? Productgroup { get; set; }
        public string? Expcode { get; set; }
        public decimal? Isagedept { get; set; }
        public decimal? Imainstay { get; set; }
        /// <summary>
        /// Colours arrive as strings here but as decimals on CreateProductRequest and Allstock, so
        /// moving a value between these types needs a conversion.
        /// </summary>
        public string? Nwsfcolour { get; set; }
        public string? Nwsbcolour { get; set; }
        public decimal? Nsequence { get; set; }
        /// <summary>
        /// A nullable bool, so null, false and true are three separate states that a reader must
        /// handle.
        /// </summary>
        public bool? Lwsconsol { get; set; }
    }

    // CREATE PRODUCT
    public class CreateProductRequest
    {
        /// <summary>
        /// A non-nullable long that defaults to 0. The field list in InsertStockAsync does not
        /// include Id, so a key set here does not reach a Stock inserted that way.
        /// </summary>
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
        /// Named StockQty here but Stock on Allstock, so name-based mapping between the two types
        /// misses this value.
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
        /// Five decimal condiment slots, against three decimals on Allstock and three strings on
        /// Allsale, so slots 4 and 5 have nowhere to go in either of those types.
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
        public decimal? Nwsfcolour { get; set; }
        public decimal? Nwsbcolour { get; set; }
        public bool? Nontaxable { get; set; }
        public bool? Noreturn { get; set; }
        public bool? Expiry { get; set; }
        /// <summary>
        /// Importdate and Varitem have no counterpart on Allstock, so they are lost when data is
        /// moved into that type.
        /// </summary>
        public DateTime? Importdate { get; set; }
        public bool? Varitem { get; set; }
    }
}
