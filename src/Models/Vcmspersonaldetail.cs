namespace LanroNia.Models;

public partial class Vcmspersonaldetail
{
}
