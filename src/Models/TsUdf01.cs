/*
 * Partial entity class with a single nullable string column, F001.
 */
namespace LanroNia.Models;

public partial class TsUdf01
{
    public string? F001 { get; set; }
}
