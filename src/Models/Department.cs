using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models;

[Table("department")]
public partial class Department
{
    /// <summary>
    /// The key is a string, and both Id and Deptname are declared non-null through a null!
    /// initializer.
    /// Non-nullable key. It is initialised with null! only to silence the compiler, so it must be
    /// set before saving.
    /// </summary>
    [Column("id")]
    [StringLength(10)]
    [Unicode(false)]
    public string Id { get; set; } = null!;

    [Column("deptname")]
    [StringLength(50)]
    [Unicode(false)]
    public string Deptname { get; set; } = null!;

    [Column("lalo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Lalo { get; set; }

    /// <summary>
    /// Unicode(false) maps to varchar. Characters outside the database code page are not kept.
    /// </summary>
    [Column("halo")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Halo { get; set; }

    /// <summary>
    /// Two decimal places, so at most 99999999.99. For example, 12.345 is stored as 12.35 by SQL
    /// Server rounding.
    /// </summary>
    [Column("maxdisc", TypeName = "numeric(10, 2)")]
    public decimal? Maxdisc { get; set; }

    [Column("productgroup")]
    [StringLength(10)]
    [Unicode(false)]
    public string? Productgroup { get; set; }

    [Column("expcode")]
    [StringLength(15)]
    [Unicode(false)]
    public string? Expcode { get; set; }

    /// <summary>
    /// These look like flags but are stored as nullable decimals, not bools.
    /// </summary>
    [Column("isagedept", TypeName = "numeric(10, 2)")]
    public decimal? Isagedept { get; set; }

    /// <summary>
    /// Whole numbers only, up to 10 digits.
    /// </summary>
    [Column("imainstay", TypeName = "numeric(10, 0)")]
    public decimal? Imainstay { get; set; }

    [Column("nwsfcolour")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Nwsfcolour { get; set; }

    [Column("nwsbcolour")]
    [StringLength(20)]
    [Unicode(false)]
    public string? Nwsbcolour { get; set; }

    [Column("nsequence", TypeName = "numeric(18, 0)")]
    public decimal? Nsequence { get; set; }

    [Column("lwsconsol")]
    public bool? Lwsconsol { get; set; }
}
