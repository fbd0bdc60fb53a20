/*
 * Pairs a nullable Groupid with a nullable Parameterid under its own Id.
 */
namespace LanroNia.Models;

public partial class Tsparametergroupitem
{
    public int Id { get; set; }

    public int? Groupid { get; set; }

    public int? Parameterid { get; set; }
}
