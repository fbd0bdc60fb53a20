/*
 * Partial entity class declaring one integer property, Id.
 */
namespace LanroNia.Models;

public partial class TenantUser
{
    public int Id { get; set; }
}
