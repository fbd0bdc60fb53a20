namespace LanroNia.Models;

public partial class Vcmspayment
{
}
