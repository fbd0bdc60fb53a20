namespace LanroNia.Models;

public partial class Department
{
    /// <summary>
    /// The key is a string, and both Id and Deptname are declared non-null through a null!
    /// initializer.
    /// </summary>
    public string Id { get; set; } = null!;

    public string Deptname { get; set; } = null!;

    public string? Lalo { get; set; }

    public string? Halo { get; set; }

    public decimal? Maxdisc { get; set; }

    public string? Productgroup { get; set; }

    public string? Expcode { get; set; }

    /// <summary>
    /// These look like flags but are stored as nullable decimals, not bools.
    /// </summary>
    public decimal? Isagedept { get; set; }

    public decimal? Imainstay { get; set; }

    public string? Nwsfcolour { get; set; }

    public string? Nwsbcolour { get; set; }

    public decimal? Nsequence { get; set; }

    public bool? Lwsconsol { get; set; }
}
