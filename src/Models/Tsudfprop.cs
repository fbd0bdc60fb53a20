/*
 * Pairs a required table name with a required TsudfName string.
 */
namespace LanroNia.Models;

public partial class Tsudfprop
{
    public string Tablename { get; set; } = null!;

    public string TsudfName { get; set; } = null!;
}
