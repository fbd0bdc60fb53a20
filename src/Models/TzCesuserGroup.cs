/*
 * Partial entity class declaring one integer property, Groupid.
 */
namespace LanroNia.Models;

public partial class TzCesuserGroup
{
    public int Groupid { get; set; }
}
