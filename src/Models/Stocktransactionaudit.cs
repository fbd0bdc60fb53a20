namespace LanroNia.Models;

public partial class Stocktransactionaudit
{
}
