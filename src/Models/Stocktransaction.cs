namespace LanroNia.Models;

public partial class Stocktransaction
{
}
