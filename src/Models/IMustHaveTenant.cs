/*
 * A class rather than an interface, holding one TenantId string that defaults to empty rather than
 * null.
 */
namespace LanroNia.Models;

public partial class IMustHaveTenant
{
    public string TenantId { get; set; } = string.Empty;
}
