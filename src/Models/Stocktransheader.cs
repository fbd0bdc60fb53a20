/*
 * Partial entity class declaring one integer property, Tranno.
 */
namespace LanroNia.Models;

public partial class Stocktransheader
{
    public int Tranno { get; set; }
}
