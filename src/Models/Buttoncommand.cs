/*
 * Pairs an int Id with an optional CCommand string.
 */
namespace LanroNia.Models;

public class Buttoncommand
{
    public int Id { get; set; }

    public string? CCommand { get; set; }
}
