/*
 * Partial entity class declaring one integer property, Userid.
 */
namespace LanroNia.Models;

public partial class TzCesuser
{
    public int Userid { get; set; }
}
