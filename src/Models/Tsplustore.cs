/*
 * Row holding a PLU string and a nullable session number.
 */
namespace LanroNia.Models;

public partial class Tsplustore
{
    public string? Plu { get; set; }

    public int? Sessionid { get; set; }
}
