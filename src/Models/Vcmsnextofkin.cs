namespace LanroNia.Models;

public partial class Vcmsnextofkin
{
}
