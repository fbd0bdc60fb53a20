/*
 * Entity pairing the integer Idstockmain with nullable Note1 and Note4 strings.
 */
namespace LanroNia.Models;

public partial class Stockudf
{
    public int Idstockmain { get; set; }

    public string? Note1 { get; set; }

    public string? Note4 { get; set; }
}
