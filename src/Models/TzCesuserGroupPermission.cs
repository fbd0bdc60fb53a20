/*
 * Gives a user group a permission with nullable read, write, insert and delete flags; both ids are
 * decimals and Transmit is required.
 */
namespace LanroNia.Models;

public partial class TzCesuserGroupPermission
{
    public decimal Usergroupid { get; set; }

    public decimal Permissionid { get; set; }

    public bool? Readaccess { get; set; }

    public bool? Writeaccess { get; set; }

    public bool? Insertaccess { get; set; }

    public bool? Deleteaccess { get; set; }

    public bool Transmit { get; set; }
}
