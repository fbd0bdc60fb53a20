/*
 * Describes a button's text lines, colours, font, size, dimensions, page and button numbers, grid
 * row and column, group id and state flags. Every property is nullable except the int Id.
 */
using System;

namespace LanroNia.Models;

public class Button
{
    public int Id { get; set; }

    public string? Info { get; set; }

    public string? Forecolour { get; set; }

    public string? Backcolour { get; set; }

    public string? Line1 { get; set; }

    public string? Line2 { get; set; }

    public string? Line3 { get; set; }

    public string? Font { get; set; }

    public decimal? Size { get; set; }

    public bool? Bold { get; set; }

    public bool? Italic { get; set; }

    public decimal? Height { get; set; }

    public decimal? Width { get; set; }

    public bool? Visible { get; set; }

    public string? Photo { get; set; }

    public string? Password { get; set; }

    public decimal? Nbuttonno { get; set; }

    public decimal? Npageno { get; set; }

    /// <summary>
    /// Nbuttonw and Nbuttonh are decimals, while Buttonsize stores Buttonw and Buttonh as ints, so
    /// copying sizes between the two types needs a conversion.
    /// </summary>
    public decimal? Nbuttonw { get; set; }

    public decimal? Nbuttonh { get; set; }

    public string? Mterminals { get; set; }

    public bool? Lactive { get; set; }

    public bool? LAdmin { get; set; }

    public DateTime? Dupdated { get; set; }

    public string? Cpicture { get; set; }

    public int? Irow { get; set; }

    public int? Icol { get; set; }

    public int? Buttongroupid { get; set; }
}
