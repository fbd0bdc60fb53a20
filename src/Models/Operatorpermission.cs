/*
 * Links one Operatorid to one Permissiontypeid, an int like Permissiontype.Id.
 */
namespace LanroNia.Models;

public partial class Operatorpermission
{
    public long Id { get; set; }

    public int Permissiontypeid { get; set; }

    public string Operatorid { get; set; } = null!;
}
