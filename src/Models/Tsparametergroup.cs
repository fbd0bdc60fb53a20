/*
 * Parameter group row: an integer Id and a nullable group name.
 */
namespace LanroNia.Models;

public partial class Tsparametergroup
{
    public int Id { get; set; }

    public string? Groupname { get; set; }
}
