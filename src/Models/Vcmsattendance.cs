namespace LanroNia.Models;

public partial class Vcmsattendance
{
}
