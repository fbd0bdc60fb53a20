/*
 * Declares the same single integer Tranno as Stocktransheader, in its own class.
 */
namespace LanroNia.Models;

public partial class Stocktransheaderdel
{
    public int Tranno { get; set; }
}
