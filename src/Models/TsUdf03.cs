/*
 * Same shape as TsUdf01: a single nullable string column, F001.
 */
namespace LanroNia.Models;

public partial class TsUdf03
{
    public string? F001 { get; set; }
}
