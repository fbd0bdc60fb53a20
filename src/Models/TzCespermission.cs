/*
 * Partial entity class with two integers, Permissionid and Scopeid.
 */
namespace LanroNia.Models;

public partial class TzCespermission
{
    public int Permissionid { get; set; }

    public int Scopeid { get; set; }
}
