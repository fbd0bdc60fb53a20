/*
 * Entity holding one set of ten short labels, each mapped to a lowercase udf column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models;

[Table("etludfmap")]
public partial class Etludfmap
{
    /// <summary>
    /// Holds the names for the ten Customerudf slots, matched by the number in each property name.
    /// The key, filled by the database on insert.
    /// </summary>
    [Column("id")]
    public long Id { get; set; }

    /// <summary>
    /// Every slot is a nullable, non-Unicode string limited to 20 characters, so a slot with no
    /// label reads as null.
    /// </summary>
    [Column("udf01")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf01 { get; set; }

    [Column("udf02")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf02 { get; set; }

    [Column("udf03")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf03 { get; set; }

    [Column("udf04")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf04 { get; set; }

    [Column("udf05")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf05 { get; set; }

    [Column("udf06")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf06 { get; set; }

    [Column("udf07")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf07 { get; set; }

    [Column("udf08")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf08 { get; set; }

    [Column("udf09")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf09 { get; set; }

    /// <summary>
    /// The last slot. Adding an eleventh would need a new column here and a matching Udf property
    /// on Customerudf.
    /// </summary>
    [Column("udf10")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Udf10 { get; set; }
}
