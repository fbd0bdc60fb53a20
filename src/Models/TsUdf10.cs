/*
 * Unlike TsUdf01 to TsUdf09, this row has an integer Id, code, description, entity name and a
 * nullable active flag.
 */
namespace LanroNia.Models;

public partial class TsUdf10
{
    public int Id { get; set; }

    public string? Code { get; set; }

    public string? Description { get; set; }

    public string? Entity { get; set; }

    public bool? Isactive { get; set; }
}
