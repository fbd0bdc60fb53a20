/*
 * Names one permission type by an int Id, the same type as Operatorpermission.Permissiontypeid.
 */
namespace LanroNia.Models;

public partial class Permissiontype
{
    public int Id { get; set; }

    public string Permissiontype1 { get; set; } = null!;
}
