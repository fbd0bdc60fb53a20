namespace LanroNia.Models;

public partial class VSalestender
{
}
