/*
 * Row holding only a required table name, set to null! for the compiler.
 */
namespace LanroNia.Models;

public partial class Tsscheduletable
{
    public string Tablename { get; set; } = null!;
}
