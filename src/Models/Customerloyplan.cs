/*
 * Plain data holder for one loyalty plan, with an integer point multiplier and an optional
 * description.
 */
namespace LanroNia.Models;

public partial class Customerloyplan
{
    public int Customerloyplanid { get; set; }

    public int Planid { get; set; }

    public string? Plandescription { get; set; }

    public int Pointmultiplier { get; set; }
}
